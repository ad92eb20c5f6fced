/*
 * Performs the action of a menu button, chosen by the name of the button's parent object. The
 * IKHane, IKTsubasa and IKHAM cases spend GSD.SOUL to raise a counter toward its IKTable limit.
 * The IKTTamashi and IKTTamashi2 cases give back one unit of PL_RC_VCOUNT or PL_RC_VCOUNT2 for 30
 * or 40 SOUL. A case that passes its check updates GSD, refreshes the matching Text labels and
 * plays the buy sound; otherwise it plays the cancel sound and changes nothing. Only a passing
 * case sets FLG_GO, which runs the SD save calls and SD.MagicSet at the end.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class IKPlusButtonScript : MonoBehaviour
{

    static Dictionary<string, int> cc;

    public void IKPlusFunc()
    {
        GameObject targetObj;
        GameObject mio, mio2, ua;
        string nameHiki = string.Empty;
        int icount = 0;
        float boxScroll = 0;
        int TAKASA;
        bool FLG_GO = false;

        // The button must sit directly under an object named after one of the cases; any other
        // parent name reaches default, so the press has no effect, no sound and no save.
        nameHiki = this.gameObject.transform.parent.name.ToString();

        switch (nameHiki)
        {
            case "IKHane":
                TAKASA = IKTable.IK_HANE_SOUL;
                // Both the price and the cap are checked. SOUL equal to the price is enough (50
                // SOUL at price 50 leaves 0). The count must be below IK_HANE_LIMIT before the
                // increment, so it stops at 999.
                if (TAKASA <= GSD.SOUL && GSD.PL_RC_VCOUNT < IKTable.IK_HANE_LIMIT)
                {
                    // Find looks up an active object by that name across the scene, so the labels
                    // come from the first match, not necessarily from this button's parent.
                    targetObj = GameObject.Find(nameHiki);

                    // The counter is raised before icount is read, so the label shows the new
                    // value, e.g. 4 becomes "5 / 999".
                    GSD.PL_RC_VCOUNT += 1;
                    icount = GSD.PL_RC_VCOUNT;

                    // Each value appears in a pair of labels, the second found as a child of the
                    // first, and both get the same text; moving GoldValue2 or LvValue2 out from
                    // under its partner breaks these lookups.
                    mio = targetObj.transform.FindChild("GoldValue").gameObject;
                    mio.GetComponent<Text>().text = IKTable.IK_HANE_SOUL.ToString();
                    mio2 = mio.transform.FindChild("GoldValue2").gameObject;
                    mio2.GetComponent<Text>().text = IKTable.IK_HANE_SOUL.ToString();

                    mio = targetObj.transform.FindChild("LvValue").gameObject;
                    mio.GetComponent<Text>().text = icount.ToString() + " / " + IKTable.IK_HANE_LIMIT.ToString();
                    mio2 = mio.transform.FindChild("LvValue2").gameObject;
                    mio2.GetComponent<Text>().text = icount.ToString() + " / " + IKTable.IK_HANE_LIMIT.ToString();
                    
                    GSD.SOUL -= TAKASA;
                    // PL_RC_VCOUNT is also shown by RC_Value and by IKTTamashi's GoldValue pair,
                    // and the IKTTamashi case spends that same counter, so all three are refreshed
                    // here.
                    GameObject.Find("RC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT.ToString();
                    GameObject.Find("IKTTamashi").transform.FindChild("GoldValue").GetComponent<Text>().text = GSD.PL_RC_VCOUNT.ToString();
                    GameObject.Find("IKTTamashi").transform.FindChild("GoldValue").transform.FindChild("GoldValue2").GetComponent<Text>().text = GSD.PL_RC_VCOUNT.ToString();
                    GameObject.Find("SoulText").GetComponent<Text>().text = GSD.SOUL.ToString();
                    SD.BuyAudio.Play();
                    FLG_GO = true;
                }
                else {
                    SD.CanselAudio.Play();
                    FLG_GO = false;
                }
                break;
            case "IKTsubasa":
                // The price comes from the last condition that holds, so the order sets
                // precedence: with MOB30_RItemLv at 3 and MOB30_R3DXF2 at 1 the price ends at 90.
                // If none hold, whatever the field already holds (120 initially) is kept. The
                // result is written into the static IKTable field and stays for later presses.
                // SetIkeni in IkenieOpen repeats this chain for display, so both must change
                // together.
                if (MI.MOB30_RItemLv >= 3) { IKTable.IK_TSUBASA_SOUL = 110; }
                if (MI.MOB30_R3DXF == 1) { IKTable.IK_TSUBASA_SOUL = 100; }
                if (MI.MOB30_R3DXF2 == 1) { IKTable.IK_TSUBASA_SOUL = 90; }
                if (MI.MOB30_R3DXF3 == 1) { IKTable.IK_TSUBASA_SOUL = 85; }
                
                TAKASA = IKTable.IK_TSUBASA_SOUL;
                if (TAKASA <= GSD.SOUL && GSD.PL_RC_VCOUNT2 < IKTable.IK_TSUBASA_LIMIT)
                {
                    targetObj = GameObject.Find(nameHiki);
                    GSD.PL_RC_VCOUNT2 += 1;
                    icount = GSD.PL_RC_VCOUNT2;

                    mio = targetObj.transform.FindChild("GoldValue").gameObject;
                    mio.GetComponent<Text>().text = IKTable.IK_TSUBASA_SOUL.ToString();
                    mio2 = mio.transform.FindChild("GoldValue2").gameObject;
                    mio2.GetComponent<Text>().text = IKTable.IK_TSUBASA_SOUL.ToString();

                    mio = targetObj.transform.FindChild("LvValue").gameObject;
                    mio.GetComponent<Text>().text = icount.ToString() + " / " + IKTable.IK_TSUBASA_LIMIT.ToString();
                    mio2 = mio.transform.FindChild("LvValue2").gameObject;
                    mio2.GetComponent<Text>().text = icount.ToString() + " / " + IKTable.IK_TSUBASA_LIMIT.ToString();


                    GSD.SOUL -= TAKASA;
                    // ZRC_Value mirrors PL_RC_VCOUNT2, the counter IKTTamashi2 spends.
                    GameObject.Find("ZRC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT2.ToString();
                    GameObject.Find("SoulText").GetComponent<Text>().text = GSD.SOUL.ToString();
                    SD.BuyAudio.Play();
                    FLG_GO = true;
                }
                else {
                    SD.CanselAudio.Play();
                    FLG_GO = false;
                }
                break;
            case "IKHAM":
                TAKASA = IKTable.IK_HAM_SOUL;
                if (TAKASA <= GSD.SOUL && GSD.PL_HAM < IKTable.IK_HAM_LIMIT)
                {
                    targetObj = GameObject.Find(nameHiki);
                    GSD.PL_HAM += 1;
                    // HAM_ALL rises alongside PL_HAM on every successful purchase.
                    GSD.HAM_ALL += 1;
                    icount = GSD.PL_HAM;

                    mio = targetObj.transform.FindChild("GoldValue").gameObject;
                    mio.GetComponent<Text>().text = IKTable.IK_HAM_SOUL.ToString();
                    mio2 = mio.transform.FindChild("GoldValue2").gameObject;
                    mio2.GetComponent<Text>().text = IKTable.IK_HAM_SOUL.ToString();

                    mio = targetObj.transform.FindChild("LvValue").gameObject;
                    mio.GetComponent<Text>().text = icount.ToString() + " / " + IKTable.IK_HAM_LIMIT.ToString();
                    mio2 = mio.transform.FindChild("LvValue2").gameObject;
                    mio2.GetComponent<Text>().text = icount.ToString() + " / " + IKTable.IK_HAM_LIMIT.ToString();
                    
                    GSD.SOUL -= TAKASA;
                    GameObject.Find("SoulText").GetComponent<Text>().text = GSD.SOUL.ToString();
                    SD.BuyAudio.Play();
                    FLG_GO = true;
                }
                else {
                    SD.CanselAudio.Play();
                    FLG_GO = false;
                }
                break;

            case "IKTTamashi":
                TAKASA = 1;
                // Needs at least one unit of PL_RC_VCOUNT and makes no SOUL check. A press at
                // count 2 leaves 1 and adds 30 to both SOUL and the running SOUL_ALL.
                if (TAKASA <= GSD.PL_RC_VCOUNT)
                        {
                        targetObj = GameObject.Find(nameHiki);
                        GSD.PL_RC_VCOUNT -= 1;
                        GSD.SOUL += 30;
                        GSD.SOUL_ALL += 30;
                        icount = GSD.PL_HAM;

                        mio = targetObj.transform.FindChild("GoldValue").gameObject;
                        mio.GetComponent<Text>().text = GSD.PL_RC_VCOUNT.ToString();
                        mio2 = mio.transform.FindChild("GoldValue2").gameObject;
                        mio2.GetComponent<Text>().text = GSD.PL_RC_VCOUNT.ToString();

                        GameObject.Find("SoulText").GetComponent<Text>().text = GSD.SOUL.ToString();

                        // IKHane's level labels show the same counter, so they are rewritten with
                        // the lowered value, e.g. "1 / 999".
                        GameObject.Find("IKHane").transform.FindChild("LvValue").GetComponent<Text>().text = GSD.PL_RC_VCOUNT.ToString() + " / " + IKTable.IK_HANE_LIMIT.ToString();
                        GameObject.Find("IKHane").transform.FindChild("LvValue").transform.FindChild("LvValue2").GetComponent<Text>().text = GSD.PL_RC_VCOUNT.ToString() + " / " + IKTable.IK_HANE_LIMIT.ToString();
                        GameObject.Find("RC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT.ToString();
                                                
                        SD.BuyAudio.Play();
                        FLG_GO = true;
                    }
                    else {
                        SD.CanselAudio.Play();
                        FLG_GO = false;
                    }
                break;

            case "IKTTamashi2":
                TAKASA = 1;
                // Same exchange as IKTTamashi, but against PL_RC_VCOUNT2 and for 40 SOUL, with
                // IKTsubasa's labels and ZRC_Value refreshed afterward.
                if (TAKASA <= GSD.PL_RC_VCOUNT2)
                {
                    targetObj = GameObject.Find(nameHiki);
                    GSD.PL_RC_VCOUNT2 -= 1;
                    GSD.SOUL += 40;
                    GSD.SOUL_ALL += 40;
                    icount = GSD.PL_HAM;

                    mio = targetObj.transform.FindChild("GoldValue").gameObject;
                    mio.GetComponent<Text>().text = GSD.PL_RC_VCOUNT2.ToString();
                    mio2 = mio.transform.FindChild("GoldValue2").gameObject;
                    mio2.GetComponent<Text>().text = GSD.PL_RC_VCOUNT2.ToString();

                    GameObject.Find("SoulText").GetComponent<Text>().text = GSD.SOUL.ToString();

                    GameObject.Find("IKTsubasa").transform.FindChild("LvValue").GetComponent<Text>().text = GSD.PL_RC_VCOUNT2.ToString() + " / " + IKTable.IK_TSUBASA_LIMIT.ToString();
                    GameObject.Find("IKTsubasa").transform.FindChild("LvValue").transform.FindChild("LvValue2").GetComponent<Text>().text = GSD.PL_RC_VCOUNT2.ToString() + " / " + IKTable.IK_TSUBASA_LIMIT.ToString();
                    GameObject.Find("ZRC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT2.ToString();
                    
                    SD.BuyAudio.Play();
                    FLG_GO = true;
                }
                else {
                    SD.CanselAudio.Play();
                    FLG_GO = false;
                }
                break;

            default:
                break;
        }
        // Saving and SD.MagicSet run only after a passing case, when the GSD values have already
        // been changed, so a refused press writes nothing.
        if (FLG_GO)
        {
            SD.DSAVE_SHOP();
            SD.DSAVE_ALL();
            SD.MagicSet();
            FLG_GO = false;
        }

    }
}
