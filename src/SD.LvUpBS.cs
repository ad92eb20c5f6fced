/*
 * Puts each listed mob panel into its level-up view: it collapses the level-down button groups,
 * sets the H and G labels to "+", and writes into Hysk and Gysk how much each mob's HP and GOLD
 * tables rise from the current level to the next. The panels are the scene objects MOB1 to MOB32
 * without MOB16 and MOB27, each found by name at call time, with its children looked up by name
 * under it. Levels are read from LVD and per-level values from the MOB arrays, so both must
 * already hold the current state when this runs. Nothing is returned or stored; all effects are on
 * UI components.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public static partial class SD
{
    /// <summary>
    /// Takes no arguments and caches nothing, so each call makes 195 GameObject.Find scene
    /// searches. GameObject.Find only returns active objects, so every MOB panel must be active
    /// when this is called. If any panel or named child is missing, the chained call throws
    /// NullReferenceException. Every line after it is then skipped, while the lines before it stay
    /// applied.
    /// </summary>
    public static void LvUpBS()
    {
        // Scale (0, 0) converts to a Vector3 whose z is also 0, so the group draws at zero size
        // while its GameObject stays active. Bringing it back only needs a nonzero localScale, not
        // SetActive. This first group covers the same 30 panels as the label and value blocks.
        GameObject.Find("MOB1").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB2").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB3").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        // transform.Find with a plain name searches only the panel's direct children, so
        // LvDownButtons must sit right under each MOB object, not deeper.
        GameObject.Find("MOB4").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB5").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        // Each line does its own scene-wide search by name; if two active objects share a name
        // such as MOB6, GameObject.Find returns one of them and the other panel is left untouched.
        GameObject.Find("MOB6").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB7").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB8").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB9").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB10").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB11").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB12").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB13").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB14").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB15").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        // The list jumps from MOB15 to MOB17, so no MOB16 panel is looked up here or in any later
        // block, and a MOB16 object in the scene keeps whatever state it has.
        GameObject.Find("MOB17").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB18").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB19").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB20").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB21").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB22").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB23").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB24").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB25").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB26").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        // In the same way, MOB27 is skipped between MOB26 and MOB28 in every block of this method.
        GameObject.Find("MOB28").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB29").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB30").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB31").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB32").transform.Find("LvDownButtons").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        //レベルダウン非表示
        GameObject.Find("MOB1").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        // These are the same 30 panels as the first group, now for the LvDownButtons2 child; each
        // panel needs both children, or the chain throws at the first one that is missing.
        GameObject.Find("MOB2").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB3").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB4").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB5").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        // Collapsing a group here does not depend on the first group's result; each line stands
        // alone, and only their order decides how far the method gets if one throws.
        GameObject.Find("MOB6").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB7").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB8").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB9").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB10").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB11").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB12").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB13").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB14").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB15").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB17").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB18").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB19").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB20").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB21").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB22").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB23").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB24").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB25").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB26").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB28").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB29").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB30").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB31").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB32").transform.Find("LvDownButtons2").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        // The third group is collapsed only on MOB1 to MOB15. MOB17 onward are never asked for an
        // LvDownButtons3 child, so they need not have one, and any such child they do have keeps
        // its current scale.
        GameObject.Find("MOB1").transform.Find("LvDownButtons3").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB2").transform.Find("LvDownButtons3").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB3").transform.Find("LvDownButtons3").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB4").transform.Find("LvDownButtons3").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB5").transform.Find("LvDownButtons3").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB6").transform.Find("LvDownButtons3").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB7").transform.Find("LvDownButtons3").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB8").transform.Find("LvDownButtons3").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB9").transform.Find("LvDownButtons3").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB10").transform.Find("LvDownButtons3").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB11").transform.Find("LvDownButtons3").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB12").transform.Find("LvDownButtons3").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB13").transform.Find("LvDownButtons3").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        GameObject.Find("MOB14").transform.Find("LvDownButtons3").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        // This is the last scale change; no button group is touched again in the rest of the
        // method.
        GameObject.Find("MOB15").transform.Find("LvDownButtons3").GetComponent<RectTransform>().localScale = new Vector2(0, 0);
        
        // Each Hlab text is replaced outright with "+", not appended to, so calling the method
        // twice leaves the same text. Unlike LvDownButtons3, Hlab is set on all 30 panels, and
        // each needs a Text component, or GetComponent gives null and the assignment throws.
        GameObject.Find("MOB1").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB2").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB3").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB4").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB5").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB6").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB7").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB8").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB9").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB10").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB11").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB12").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB13").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB14").transform.Find("Hlab").GetComponent<Text>().text = "+";
        // MOB15's label is set like all the others; the label blocks make no split between MOB1 to
        // MOB15 and MOB17 onward, unlike the LvDownButtons3 group.
        GameObject.Find("MOB15").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB17").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB18").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB19").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB20").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB21").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB22").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB23").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB24").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB25").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB26").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB28").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB29").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB30").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB31").transform.Find("Hlab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB32").transform.Find("Hlab").GetComponent<Text>().text = "+";

        // Glab gets the same "+" on the same 30 panels. The H and G labels are set in separate
        // blocks, so an exception in the Hlab block leaves every Glab as it was.
        GameObject.Find("MOB1").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB2").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB3").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB4").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB5").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB6").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB7").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB8").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB9").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB10").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB11").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB12").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB13").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB14").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB15").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB17").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB18").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB19").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB20").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB21").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB22").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB23").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB24").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB25").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB26").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB28").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB29").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB30").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB31").transform.Find("Glab").GetComponent<Text>().text = "+";
        GameObject.Find("MOB32").transform.Find("Glab").GetComponent<Text>().text = "+";

        //次のレベルのHP表記
        GameObject.Find("MOB1").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB1HP[LVD.Ch_LvMob1 + 1] - MOB.MOB1HP[LVD.Ch_LvMob1]).ToString("N0");
        // Like the MOB1 line before it, this reads MOB2's level from LVD and subtracts the HP
        // entry at that level from the entry at level + 1, so the label shows the step to the next
        // level, not the total. The level must lie between 0 and the array's last index minus one.
        // At the last index, the + 1 read throws IndexOutOfRangeException and the rest of the
        // method is skipped, including the whole GOLD block.
        GameObject.Find("MOB2").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB2HP[LVD.Ch_LvMob2 + 1] - MOB.MOB2HP[LVD.Ch_LvMob2]).ToString("N0");
        GameObject.Find("MOB3").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB3HP[LVD.Ch_LvMob3 + 1] - MOB.MOB3HP[LVD.Ch_LvMob3]).ToString("N0");
        GameObject.Find("MOB4").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB4HP[LVD.Ch_LvMob4 + 1] - MOB.MOB4HP[LVD.Ch_LvMob4]).ToString("N0");
        GameObject.Find("MOB5").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB5HP[LVD.Ch_LvMob5 + 1] - MOB.MOB5HP[LVD.Ch_LvMob5]).ToString("N0");
        GameObject.Find("MOB6").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB6HP[LVD.Ch_LvMob6 + 1] - MOB.MOB6HP[LVD.Ch_LvMob6]).ToString("N0");
        GameObject.Find("MOB7").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB7HP[LVD.Ch_LvMob7 + 1] - MOB.MOB7HP[LVD.Ch_LvMob7]).ToString("N0");
        GameObject.Find("MOB8").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB8HP[LVD.Ch_LvMob8 + 1] - MOB.MOB8HP[LVD.Ch_LvMob8]).ToString("N0");
        GameObject.Find("MOB9").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB9HP[LVD.Ch_LvMob9 + 1] - MOB.MOB9HP[LVD.Ch_LvMob9]).ToString("N0");
        // For example, if Ch_LvMob10 is 3, MOB10HP[3] is 1200 and MOB10HP[4] is 2450, the
        // difference is 1250. Under a culture that groups digits with commas, "N0" formats this as
        // "1,250". "N0" also rounds away any fraction, and shows a minus sign if the next entry is
        // smaller.
        GameObject.Find("MOB10").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB10HP[LVD.Ch_LvMob10 + 1] - MOB.MOB10HP[LVD.Ch_LvMob10]).ToString("N0");
        GameObject.Find("MOB11").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB11HP[LVD.Ch_LvMob11 + 1] - MOB.MOB11HP[LVD.Ch_LvMob11]).ToString("N0");
        GameObject.Find("MOB12").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB12HP[LVD.Ch_LvMob12 + 1] - MOB.MOB12HP[LVD.Ch_LvMob12]).ToString("N0");
        GameObject.Find("MOB13").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB13HP[LVD.Ch_LvMob13 + 1] - MOB.MOB13HP[LVD.Ch_LvMob13]).ToString("N0");
        GameObject.Find("MOB14").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB14HP[LVD.Ch_LvMob14 + 1] - MOB.MOB14HP[LVD.Ch_LvMob14]).ToString("N0");
        GameObject.Find("MOB15").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB15HP[LVD.Ch_LvMob15 + 1] - MOB.MOB15HP[LVD.Ch_LvMob15]).ToString("N0");
        // MOB17 follows MOB15 here too. Each line pairs the panel name, the HP array and the level
        // field by the same number, so editing one of the three without the others would show
        // another mob's values.
        GameObject.Find("MOB17").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB17HP[LVD.Ch_LvMob17 + 1] - MOB.MOB17HP[LVD.Ch_LvMob17]).ToString("N0");
        GameObject.Find("MOB18").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB18HP[LVD.Ch_LvMob18 + 1] - MOB.MOB18HP[LVD.Ch_LvMob18]).ToString("N0");
        GameObject.Find("MOB19").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB19HP[LVD.Ch_LvMob19 + 1] - MOB.MOB19HP[LVD.Ch_LvMob19]).ToString("N0");
        GameObject.Find("MOB20").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB20HP[LVD.Ch_LvMob20 + 1] - MOB.MOB20HP[LVD.Ch_LvMob20]).ToString("N0");
        GameObject.Find("MOB21").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB21HP[LVD.Ch_LvMob21 + 1] - MOB.MOB21HP[LVD.Ch_LvMob21]).ToString("N0");
        GameObject.Find("MOB22").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB22HP[LVD.Ch_LvMob22 + 1] - MOB.MOB22HP[LVD.Ch_LvMob22]).ToString("N0");
        GameObject.Find("MOB23").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB23HP[LVD.Ch_LvMob23 + 1] - MOB.MOB23HP[LVD.Ch_LvMob23]).ToString("N0");
        GameObject.Find("MOB24").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB24HP[LVD.Ch_LvMob24 + 1] - MOB.MOB24HP[LVD.Ch_LvMob24]).ToString("N0");
        GameObject.Find("MOB25").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB25HP[LVD.Ch_LvMob25 + 1] - MOB.MOB25HP[LVD.Ch_LvMob25]).ToString("N0");
        GameObject.Find("MOB26").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB26HP[LVD.Ch_LvMob26 + 1] - MOB.MOB26HP[LVD.Ch_LvMob26]).ToString("N0");
        // From MOB28 on, the level fields are spelled Ch_LvMOB28 to Ch_LvMOB32 in capitals, unlike
        // Ch_LvMob1 to Ch_LvMob26. C# names are case-sensitive, so these exact fields are the ones
        // read.
        GameObject.Find("MOB28").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB28HP[LVD.Ch_LvMOB28 + 1] - MOB.MOB28HP[LVD.Ch_LvMOB28]).ToString("N0");
        GameObject.Find("MOB29").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB29HP[LVD.Ch_LvMOB29 + 1] - MOB.MOB29HP[LVD.Ch_LvMOB29]).ToString("N0");
        GameObject.Find("MOB30").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB30HP[LVD.Ch_LvMOB30 + 1] - MOB.MOB30HP[LVD.Ch_LvMOB30]).ToString("N0");
        GameObject.Find("MOB31").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB31HP[LVD.Ch_LvMOB31 + 1] - MOB.MOB31HP[LVD.Ch_LvMOB31]).ToString("N0");
        // This is the last HP line. Every HP label is written before any GOLD label, so a throw
        // anywhere in the HP block leaves every Gysk text unchanged.
        GameObject.Find("MOB32").transform.Find("Hysk").GetComponent<Text>().text = (MOB.MOB32HP[LVD.Ch_LvMOB32 + 1] - MOB.MOB32HP[LVD.Ch_LvMOB32]).ToString("N0");

        //次のレベルのGOLD表記
        GameObject.Find("MOB1").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB1GOLD[LVD.Ch_LvMob1 + 1] - MOB.MOB1GOLD[LVD.Ch_LvMob1]).ToString("N0");
        // The GOLD block repeats the HP arithmetic on the MOB GOLD arrays, using the same level
        // fields. Each GOLD array therefore needs an entry at the current level + 1, whatever the
        // length of the matching HP array.
        GameObject.Find("MOB2").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB2GOLD[LVD.Ch_LvMob2 + 1] - MOB.MOB2GOLD[LVD.Ch_LvMob2]).ToString("N0");
        GameObject.Find("MOB3").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB3GOLD[LVD.Ch_LvMob3 + 1] - MOB.MOB3GOLD[LVD.Ch_LvMob3]).ToString("N0");
        GameObject.Find("MOB4").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB4GOLD[LVD.Ch_LvMob4 + 1] - MOB.MOB4GOLD[LVD.Ch_LvMob4]).ToString("N0");
        GameObject.Find("MOB5").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB5GOLD[LVD.Ch_LvMob5 + 1] - MOB.MOB5GOLD[LVD.Ch_LvMob5]).ToString("N0");
        GameObject.Find("MOB6").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB6GOLD[LVD.Ch_LvMob6 + 1] - MOB.MOB6GOLD[LVD.Ch_LvMob6]).ToString("N0");
        GameObject.Find("MOB7").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB7GOLD[LVD.Ch_LvMob7 + 1] - MOB.MOB7GOLD[LVD.Ch_LvMob7]).ToString("N0");
        GameObject.Find("MOB8").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB8GOLD[LVD.Ch_LvMob8 + 1] - MOB.MOB8GOLD[LVD.Ch_LvMob8]).ToString("N0");
        GameObject.Find("MOB9").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB9GOLD[LVD.Ch_LvMob9 + 1] - MOB.MOB9GOLD[LVD.Ch_LvMob9]).ToString("N0");
        // For example, with Ch_LvMob10 at 0, MOB10GOLD[0] at 50 and MOB10GOLD[1] at 80, Gysk shows
        // "30". At level 0, the array needs at least two entries.
        GameObject.Find("MOB10").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB10GOLD[LVD.Ch_LvMob10 + 1] - MOB.MOB10GOLD[LVD.Ch_LvMob10]).ToString("N0");
        GameObject.Find("MOB11").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB11GOLD[LVD.Ch_LvMob11 + 1] - MOB.MOB11GOLD[LVD.Ch_LvMob11]).ToString("N0");
        GameObject.Find("MOB12").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB12GOLD[LVD.Ch_LvMob12 + 1] - MOB.MOB12GOLD[LVD.Ch_LvMob12]).ToString("N0");
        GameObject.Find("MOB13").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB13GOLD[LVD.Ch_LvMob13 + 1] - MOB.MOB13GOLD[LVD.Ch_LvMob13]).ToString("N0");
        GameObject.Find("MOB14").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB14GOLD[LVD.Ch_LvMob14 + 1] - MOB.MOB14GOLD[LVD.Ch_LvMob14]).ToString("N0");
        GameObject.Find("MOB15").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB15GOLD[LVD.Ch_LvMob15 + 1] - MOB.MOB15GOLD[LVD.Ch_LvMob15]).ToString("N0");
        // MOB17's GOLD line reads Ch_LvMob17, the lowercase spelling, which is used from MOB1
        // through MOB26.
        GameObject.Find("MOB17").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB17GOLD[LVD.Ch_LvMob17 + 1] - MOB.MOB17GOLD[LVD.Ch_LvMob17]).ToString("N0");
        GameObject.Find("MOB18").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB18GOLD[LVD.Ch_LvMob18 + 1] - MOB.MOB18GOLD[LVD.Ch_LvMob18]).ToString("N0");
        GameObject.Find("MOB19").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB19GOLD[LVD.Ch_LvMob19 + 1] - MOB.MOB19GOLD[LVD.Ch_LvMob19]).ToString("N0");
        GameObject.Find("MOB20").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB20GOLD[LVD.Ch_LvMob20 + 1] - MOB.MOB20GOLD[LVD.Ch_LvMob20]).ToString("N0");
        GameObject.Find("MOB21").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB21GOLD[LVD.Ch_LvMob21 + 1] - MOB.MOB21GOLD[LVD.Ch_LvMob21]).ToString("N0");
        GameObject.Find("MOB22").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB22GOLD[LVD.Ch_LvMob22 + 1] - MOB.MOB22GOLD[LVD.Ch_LvMob22]).ToString("N0");
        GameObject.Find("MOB23").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB23GOLD[LVD.Ch_LvMob23 + 1] - MOB.MOB23GOLD[LVD.Ch_LvMob23]).ToString("N0");
        GameObject.Find("MOB24").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB24GOLD[LVD.Ch_LvMob24 + 1] - MOB.MOB24GOLD[LVD.Ch_LvMob24]).ToString("N0");
        GameObject.Find("MOB25").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB25GOLD[LVD.Ch_LvMob25 + 1] - MOB.MOB25GOLD[LVD.Ch_LvMob25]).ToString("N0");
        GameObject.Find("MOB26").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB26GOLD[LVD.Ch_LvMob26 + 1] - MOB.MOB26GOLD[LVD.Ch_LvMob26]).ToString("N0");
        // This uses the same capitalized Ch_LvMOB28 field as the MOB28 HP line, so both labels on
        // this panel describe the same level step.
        GameObject.Find("MOB28").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB28GOLD[LVD.Ch_LvMOB28 + 1] - MOB.MOB28GOLD[LVD.Ch_LvMOB28]).ToString("N0");
        GameObject.Find("MOB29").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB29GOLD[LVD.Ch_LvMOB29 + 1] - MOB.MOB29GOLD[LVD.Ch_LvMOB29]).ToString("N0");
        GameObject.Find("MOB30").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB30GOLD[LVD.Ch_LvMOB30 + 1] - MOB.MOB30GOLD[LVD.Ch_LvMOB30]).ToString("N0");
        GameObject.Find("MOB31").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB31GOLD[LVD.Ch_LvMOB31 + 1] - MOB.MOB31GOLD[LVD.Ch_LvMOB31]).ToString("N0");
        // The method ends here without restoring any scale it set to zero; a collapsed group only
        // shows again after some later code assigns it a nonzero localScale.
        GameObject.Find("MOB32").transform.Find("Gysk").GetComponent<Text>().text = (MOB.MOB32GOLD[LVD.Ch_LvMOB32 + 1] - MOB.MOB32GOLD[LVD.Ch_LvMOB32]).ToString("N0");
    }
}
