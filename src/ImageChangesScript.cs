/*
 * Flips one of the numbered SD.InstN_FLG fields between 0 and 1 and shows the result as the colour
 * of the Image on the same GameObject: white after switching to 1, black after switching to 0. The
 * public NO field picks the number. ONOROFF turns NO into a string and matches it against the
 * listed cases. For every number except 1, it first requires the matching LVD level field to be at
 * least 1. Each flip that goes through ends with a call to SD.InstSave, while a blocked or
 * unmatched number changes nothing at all.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;


/// <summary>
/// Each instance reads and writes only the fields carrying its own NO, so several toggles with
/// different NO values do not touch each other's flags.
/// </summary>
public class ImageChangesScript : MonoBehaviour {

    /// <summary>
    /// Chooses the slot. Unity serializes public fields, so a value set in the Inspector replaces
    /// the default 1. Only numbers that appear as cases below do anything: 1 to 15, 17 to 26 and 28
    /// to 32.
    /// </summary>
    public int NO =1;

    /// <summary>
    /// Takes no arguments and returns nothing, so its only inputs are NO and the LVD and SD fields.
    /// Its only effects are the Image colour, one flag write and the SD.InstSave call.
    /// </summary>
    public void ONOROFF()
    {
        // The int is matched as text: NO = 7 becomes "7" and hits case "7". NO = 16, 27, 0, 33 or
        // a negative such as -1 gives a string that no case lists, so the switch exits without
        // changing anything.
        switch (NO.ToString())
        {
            // Slot 1 is the only one with no level check, so every call toggles it.
            case "1":
                // Only an exact 1 counts as on. A stored 0, or any other value such as 2, takes
                // the else branch and is rewritten to 1, so after one call the field holds 0 or 1.
                if (SD.Inst1_FLG == 1)
                {
                    // The Image must sit on this same GameObject, because GetComponent looks only
                    // there; it is fetched again on every call rather than cached.
                    gameObject.GetComponent<Image>().color = Color.black;
                    // After writing 0, the next call takes the else branch and turns the image
                    // white again.
                    SD.Inst1_FLG = 0;
                }
                else
                {
                    // Example: SD.Inst1_FLG = 0 leads here, the image turns white and the field
                    // becomes 1; a second call turns it black and back to 0.
                    gameObject.GetComponent<Image>().color = Color.white;
                    SD.Inst1_FLG = 1;
                }
                // Runs after the field write, so SD.InstSave sees the new value. For slot 1 it
                // runs on every call, because nothing can block this toggle.
                SD.InstSave();
                break;
            case "2":
                // From slot 2 on, a toggle needs the matching level field at 1 or more. With
                // LVD.Ch_LvMob2 = 0 the block is skipped, and the colour, SD.Inst2_FLG and the
                // save all stay as they were. With Ch_LvMob2 = 3 it proceeds, since any positive
                // value passes.
                if (LVD.Ch_LvMob2 >= 1)
                {
                    // Same flip as slot 1: a value of 1 goes to 0 and black, and anything else
                    // goes to 1 and white.
                    if (SD.Inst2_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst2_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst2_FLG = 1;
                    }
                    // Sits inside the level check, so SD.InstSave is called only when a flip
                    // actually happened.
                    SD.InstSave();
                }
                // A blocked slot leaves the switch here too, with no visible change; C# does not
                // let it fall into the next case.
                break;
            case "3":
                // Slot 3 is gated only by its own LVD.Ch_LvMob3, so a positive Ch_LvMob2 does not
                // unlock it.
                if (LVD.Ch_LvMob3 >= 1)
                {
                    if (SD.Inst3_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst3_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst3_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "4":
                // Example: Ch_LvMob4 = 1 and SD.Inst4_FLG = 1 gives black and 0; calling again
                // gives white and 1.
                if (LVD.Ch_LvMob4 >= 1)
                {
                    if (SD.Inst4_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst4_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst4_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "5":
                // Only fields numbered 5 are read or written here, so toggling this slot leaves
                // every other slot's flag unchanged.
                if (LVD.Ch_LvMob5 >= 1)
                {
                    if (SD.Inst5_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst5_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst5_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "6":
                // Example: Ch_LvMob6 = 0 blocks the toggle even when SD.Inst6_FLG is 1, so the
                // image keeps whatever colour it already had.
                if (LVD.Ch_LvMob6 >= 1)
                {
                    if (SD.Inst6_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst6_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst6_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "7":
                // The gate is checked before the flag is read, so a blocked slot never has its
                // field rewritten to 0 or 1.
                if (LVD.Ch_LvMob7 >= 1)
                {
                    if (SD.Inst7_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst7_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst7_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "8":
                if (LVD.Ch_LvMob8 >= 1)
                {
                    if (SD.Inst8_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst8_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst8_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "9":
                // Every gated case repeats the same pattern: level check, flip, colour change,
                // then SD.InstSave. A change to one case has to be repeated in each.
                if (LVD.Ch_LvMob9 >= 1)
                {
                    if (SD.Inst9_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst9_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst9_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "10":
                // Two-digit numbers match as whole strings, so NO = 10 hits "10" and never "1".
                if (LVD.Ch_LvMob10 >= 1)
                {
                    if (SD.Inst10_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst10_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst10_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "11":
                if (LVD.Ch_LvMob11 >= 1)
                {
                    if (SD.Inst11_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst11_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst11_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "12":
                if (LVD.Ch_LvMob12 >= 1)
                {
                    if (SD.Inst12_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst12_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst12_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "13":
                if (LVD.Ch_LvMob13 >= 1)
                {
                    if (SD.Inst13_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst13_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst13_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "14":
                // Example: SD.Inst14_FLG = 5 with Ch_LvMob14 = 2 takes the else branch, sets 1 and
                // turns the image white.
                if (LVD.Ch_LvMob14 >= 1)
                {
                    if (SD.Inst14_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst14_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst14_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "15":
                if (LVD.Ch_LvMob15 >= 1)
                {
                    if (SD.Inst15_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst15_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst15_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            // Case 17 follows case 15 directly, so NO = 16 matches nothing and a click changes no
            // colour and no field.
            case "17":
                if (LVD.Ch_LvMob17 >= 1)
                {
                    if (SD.Inst17_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst17_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst17_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "18":
                if (LVD.Ch_LvMob18 >= 1)
                {
                    if (SD.Inst18_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst18_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst18_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "19":
                if (LVD.Ch_LvMob19 >= 1)
                {
                    if (SD.Inst19_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst19_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst19_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "20":
                // Slot 20 follows the same rule as the others: a level field of 1 or more is
                // enough, whatever its exact value.
                if (LVD.Ch_LvMob20 >= 1)
                {
                    if (SD.Inst20_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst20_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst20_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "21":
                if (LVD.Ch_LvMob21 >= 1)
                {
                    if (SD.Inst21_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst21_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst21_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "22":
                if (LVD.Ch_LvMob22 >= 1)
                {
                    if (SD.Inst22_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst22_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst22_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "23":
                if (LVD.Ch_LvMob23 >= 1)
                {
                    if (SD.Inst23_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst23_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst23_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "24":
                if (LVD.Ch_LvMob24 >= 1)
                {
                    if (SD.Inst24_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst24_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst24_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "25":
                if (LVD.Ch_LvMob25 >= 1)
                {
                    if (SD.Inst25_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst25_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst25_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "26":
                // Last slot of the 17 to 26 run; NO = 27 matches no case.
                if (LVD.Ch_LvMob26 >= 1)
                {
                    if (SD.Inst26_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst26_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst26_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "28":
                // Slots 28 to 32 read fields spelled LVD.Ch_LvMOB with capital MOB rather than
                // Ch_LvMob. The gate works the same way.
                if (LVD.Ch_LvMOB28 >= 1)
                {
                    if (SD.Inst28_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst28_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst28_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "29":
                if (LVD.Ch_LvMOB29 >= 1)
                {
                    if (SD.Inst29_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst29_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst29_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "30":
                // Example: Ch_LvMOB30 = 1 and SD.Inst30_FLG = 0 turns the image white and sets 1,
                // then calls SD.InstSave.
                if (LVD.Ch_LvMOB30 >= 1)
                {
                    if (SD.Inst30_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst30_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst30_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "31":
                if (LVD.Ch_LvMOB31 >= 1)
                {
                    if (SD.Inst31_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst31_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst31_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
            case "32":
                // Highest listed slot; any NO above 32 goes through the switch without effect.
                if (LVD.Ch_LvMOB32 >= 1)
                {
                    if (SD.Inst32_FLG == 1)
                    {
                        gameObject.GetComponent<Image>().color = Color.black;
                        SD.Inst32_FLG = 0;
                    }
                    else
                    {
                        gameObject.GetComponent<Image>().color = Color.white;
                        SD.Inst32_FLG = 1;
                    }
                    SD.InstSave();
                }
                break;
        }
    }

    static Dictionary<string, int> cd;
}
