/*
 * Runs a chance-based enhancement attempt for the item code held in SD.RARE_NO. The plus and minus
 * buttons move stones one at a time between SD.STONE_BUFFGL and SD.Kyoukap. Each time, they
 * rewrite the KyoukaPercent label as the tier-adjusted SD.PercentF plus 5 per committed stone. The
 * OK button locks the screen and starts KyoukaIE, which reads the chance back from that label,
 * rolls once and plays a short gauge. It then charges stones and GSD.PL_HAM, resets the selection
 * and saves, all before showing the result. On success, one of RareKFCheck, RareKFCheck2 or
 * RareKFCheck3 (picked by SD.KyoukaLv) sets an MI flag, adds fixed GSD stat bonuses, saves again
 * and calls Dummys.RareItemCheck.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Holds a single instance field; everything else it reads or writes lives in static members of SD,
/// GSD, SHOP_DATA and MI, or in UI objects looked up by name with GameObject.Find each time, so
/// those objects must be active in the scene when a method runs.
/// </summary>
public class KyoukaPMScript : MonoBehaviour
{

    /// <summary>
    /// Holds the last percent written by KyoukaPlusScript or KyoukaMinusScript, capped at 100.
    /// KyoukaIE never reads this field; it parses the KyoukaPercent label text instead, so the
    /// label is what the roll uses.
    /// </summary>
    private float kakuritsubuff;

    /// <summary>
    /// Commits one more stone while fewer than five are committed and SD.STONE_BUFFGL still has
    /// one. It then shows base plus 5 per stone. Example: SD.PercentF 60 at tier 2 gives base 30,
    /// and going from two to three stones shows 30 + 15 = 45, written as 45.0. At five stones or
    /// with no spare stone, nothing changes, labels included.
    /// </summary>
    public void KyoukaPlusScript()
    {
        // Base before stones: tier 2 halves SD.PercentF, tier 3 subtracts 35, and tier 1 or any
        // other value leaves it as is.
        float percentf = SD.PercentF;
        if (SD.KyoukaLv == 2)
        {
            percentf /= 2;
        }
        // At tier 3 a base below 35 becomes negative, e.g. 20 turns into -15. The cap further down
        // only limits values from above, so a low base with few stones can still show a negative
        // percent.
        if (SD.KyoukaLv == 3)
        {
            percentf -= 35;
        }
        // Both limits are checked before anything changes, so this method never takes
        // SD.STONE_BUFFGL below zero or SD.Kyoukap above five.
        if (SD.Kyoukap < 5 && SD.STONE_BUFFGL > 0)
        {
            // Moves one stone from the spare pool into the committed count and shows the new spare
            // total. Together with KyoukaMinusScript, this keeps SD.STONE_BUFFGL + SD.Kyoukap
            // unchanged while stones are being chosen.
            SD.STONE_BUFFGL--; GameObject.Find("KyoukaStoneValue").GetComponent<Text>().text = SD.STONE_BUFFGL.ToString();
            SD.Kyoukap++;
            // Kyoukap * 5 is an int, and turning it into a string and parsing it back gives the
            // same whole number as a float. The sum is therefore base + 5 per stone, e.g. 37.5 +
            // 20 = 57.5.
            kakuritsubuff = (percentf) + (float.Parse((SD.Kyoukap * 5).ToString()));
            // The cap matters because KyoukaIE multiplies the shown value by 10. At 100 that gives
            // 1000, the highest possible roll, so a capped chance always succeeds.
            if (kakuritsubuff > 100) { kakuritsubuff = 100; }
            // The label keeps one decimal. KyoukaIE parses this text back, so the chance actually
            // rolled against is this rounded value, not the float held in the field.
            GameObject.Find("KyoukaPercent").GetComponent<Text>().text = kakuritsubuff.ToString("F1");
            GameObject.Find("KyoukaStoneLabel").GetComponent<Text>().text = SD.Kyoukap.ToString();
            // Red marks the five-stone limit. Any smaller count paints the label white again, and
            // KyoukaMinusScript does the same when a stone is removed.
            if (SD.Kyoukap == 5) { GameObject.Find("KyoukaStoneLabel").GetComponent<Text>().color = Color.red; }
            else { GameObject.Find("KyoukaStoneLabel").GetComponent<Text>().color = Color.white; }
        }
    }

    /// <summary>
    /// Returns one committed stone to the spare pool and recomputes the percent with one stone
    /// fewer; with none committed it does nothing. Example: base 30 with three stones shows 45.0
    /// and drops to 40.0.
    /// </summary>
    public void KyoukaMinusScript()
    {
        // Applies the same tier adjustment as KyoukaPlusScript, so both buttons show the same
        // percent for the same stone count.
        float percentf = SD.PercentF;
        if (SD.KyoukaLv == 2)
        {
            percentf /= 2;
        }
        if (SD.KyoukaLv == 3)
        {
            percentf -= 35;
        }
        // Only needs a committed stone; the spare pool is raised without any upper check.
        if (SD.Kyoukap > 0)
        {
            SD.STONE_BUFFGL++; GameObject.Find("KyoukaStoneValue").GetComponent<Text>().text = SD.STONE_BUFFGL.ToString();
            SD.Kyoukap--;
            // Uses the new, smaller count, so taking out every stone shows the bare tier-adjusted
            // base, e.g. 30.0.
            kakuritsubuff = (percentf) + (float.Parse((SD.Kyoukap * 5).ToString()));
            if (kakuritsubuff > 100) { kakuritsubuff = 100; }
            GameObject.Find("KyoukaPercent").GetComponent<Text>().text = kakuritsubuff.ToString("F1");
            GameObject.Find("KyoukaStoneLabel").GetComponent<Text>().text = SD.Kyoukap.ToString();
            // Clears the red colour set when the count reached five.
            if (SD.Kyoukap < 5) { GameObject.Find("KyoukaStoneLabel").GetComponent<Text>().color = Color.white; }
        }
    }

    /// <summary>
    /// Starts an attempt. It locks input first and then starts KyoukaIE, which undoes these three
    /// changes only after the result has been on screen for half a second.
    /// </summary>
    public void KyoukaOKButtonFunction()
    {
        // Stays 1 for the whole attempt; KyoukaIE sets it back to 0 as its final step.
        SD.KyoukaActive = 1;
        // With the Button component disabled, the OK button ignores clicks, so a second attempt
        // cannot start while this one runs.
        GameObject.Find("KyoukaOKButton").GetComponent<Button>().enabled = false;
        // Kept hidden during the attempt and shown again at the end of KyoukaIE.
        SD.KyoukaCloseWindowGO.SetActive(false);
        StartCoroutine(KyoukaIE());
    }

    /// <summary>
    /// Runs one attempt over several frames. It decides the result first, then plays the gauge,
    /// charges costs and saves, then shows and applies the result, and finally unlocks the screen.
    /// The roll is taken before the gauge starts, so the animation has no effect on the result.
    /// Costs are saved before the result appears, so they are spent on success and on failure
    /// alike.
    /// </summary>
    IEnumerator KyoukaIE()
    {
        // Starts as the unadjusted base. It gets the tier adjustment further down and is then
        // written to the label as the zero-stone percent after the reset.
        float parbuff = SD.PercentF;

        // Reads the chance from the label text, not from kakuritsubuff or SD values, so whatever
        // the plus or minus button last wrote is what counts. If the text does not parse as a
        // float, float.Parse throws here and the attempt stops before any cost is charged.
        float KyoukaBuff_f = float.Parse(GameObject.Find("KyoukaPercent").GetComponent<Text>().text);
        // Converts the percent to tenths: 45.0 becomes 450 and 100 becomes 1000. FloorToInt drops
        // anything smaller than a tenth.
        int KyoukaBuff_i = Mathf.FloorToInt(KyoukaBuff_f * 10);
        // Random.Range with int arguments excludes the maximum, so the roll is one of the 1001
        // values from 0 to 1000.
        int rrbuffi = UnityEngine.Random.Range(0, 1001);

        // The gauge runs ten steps of 0.08 seconds, about 0.8 seconds in total. The slider shows
        // 0, 0.1 and so on up to 0.9 and is hidden before it would reach 1.
        SD.KyoukaGageGO.SetActive(true);
        for (int n = 0; n < 10; n++)
        {
            // Looked up again on every step. The KyoukaGage object must have a child named Slider
            // that carries a Slider component.
            GameObject.Find("KyoukaGage").transform.FindChild("Slider").GetComponent<Slider>().value = (float)n * 0.1f;
            yield return new WaitForSeconds(0.08f);
        }
        SD.KyoukaGageGO.SetActive(false);

        // Committed stones leave the stored total only at this point. SD.STONE_BUFFGL was already
        // lowered while choosing, and it is resynced to this total a few lines down.
        SHOP_DATA.SHOP_KSTONE_COUNT = SHOP_DATA.SHOP_KSTONE_COUNT - SD.Kyoukap;
        // Charges GSD.PL_HAM by tier: 1 at tier 1 and 3 at tiers 2 and 3. Those two tiers also
        // adjust parbuff like the buttons do, so the reset label shows the zero-stone percent.
        // Example: SD.PercentF 60 at tier 3 resets the label to 25.00.
        if (SD.KyoukaLv == 1) { GSD.PL_HAM--; }
        if (SD.KyoukaLv == 2) { GSD.PL_HAM -= 3; parbuff /= 2; }
        if (SD.KyoukaLv == 3) { GSD.PL_HAM -= 3; parbuff -= 35; }
        // The same GSD.PL_HAM value is written to both KHamValues and HamValues so the two
        // displays agree.
        GameObject.Find("KHamValues").GetComponent<Text>().text = GSD.PL_HAM.ToString();
        GameObject.Find("KyoukaStoneValue").GetComponent<Text>().text = SHOP_DATA.SHOP_KSTONE_COUNT.ToString();
        // Makes the spare pool equal the stored stone count again. This matches the pool left by
        // the buttons as long as the pool equalled the stored count when choosing began.
        SD.STONE_BUFFGL = SHOP_DATA.SHOP_KSTONE_COUNT;
        // Resets the stone label text and colour to match the SD.Kyoukap reset below.
        GameObject.Find("KyoukaStoneLabel").GetComponent<Text>().text = "0";
        GameObject.Find("HamValues").GetComponent<Text>().text = GSD.PL_HAM.ToString();
        GameObject.Find("KyoukaStoneLabel").GetComponent<Text>().color = Color.white;
        // Clears the selection so the next attempt starts at zero stones.
        SD.Kyoukap = 0;
        // Writes two decimals, while the buttons write one; KyoukaIE parses either form, e.g.
        // 25.00 reads back as 25.
        GameObject.Find("KyoukaPercent").GetComponent<Text>().text = parbuff.ToString("F2");
        // Shop data is saved first, then everything, and both saves happen before the result is
        // shown.
        SD.DSAVE_SHOP();
        SD.DSAVE_ALL();


        // Succeeds when the roll does not exceed the chance in tenths. With 450, rolls 0 to 450
        // win, which is 451 of 1001 outcomes, about 45 percent. With 1000 every roll wins, a
        // chance of 0 still wins on a roll of 0, and a negative chance never wins.
        if (KyoukaBuff_i >= rrbuffi)
        {
            // Shows the success window and plays its sound before any reward is applied.
            SD.KyoukaOKWindowGO.SetActive(true);
            SD.KyoukaOKAudio.Play();
            // Each tier has its own method that writes its own set of MI flags. With a tier other
            // than 1 to 3, the success window appears but nothing is granted.
            if (SD.KyoukaLv == 1) { RareKFCheck(SD.RARE_NO); }
            if (SD.KyoukaLv == 2) { RareKFCheck2(SD.RARE_NO); }
            if (SD.KyoukaLv == 3) { RareKFCheck3(SD.RARE_NO); }
        }
        else
        {
            // On failure nothing is granted, and the stones and GSD.PL_HAM charged and saved above
            // stay spent.
            SD.KyoukaNGWindowGO.SetActive(true);
            SD.KyoukaNGAudio.Play();
        }

        // Keeps the screen locked for half a second after the result appears before the OK button
        // and close control come back.
        yield return new WaitForSeconds(0.5f);
        GameObject.Find("KyoukaOKButton").GetComponent<Button>().enabled = true;
        SD.KyoukaCloseWindowGO.SetActive(true);
        // SD.KyoukaActive is 1 from KyoukaOKButtonFunction until this line.
        SD.KyoukaActive = 0;
    }


    public void KyoukaNGButtonFunction() { }



    /// <summary>
    /// Applies the tier 1 result for the code RNO: the first two characters pick the group and the
    /// rest give the slot number. Example: 1K3 reads as group 1K, slot 3, which sets MI.MOB11_R3DXF
    /// and adds 276 to GSD.PL_EndDamage. A code shorter than two characters makes Substring throw.
    /// A remainder that is not an integer, including an empty one, makes Int32.Parse throw. Either
    /// way nothing is flagged or saved.
    /// </summary>
    public void RareKFCheck(string RNO)
    {

        string btype = string.Empty;
        string bnum = string.Empty;
        int iii = 0;

        // Groups 1A to 1O map to MOB1 to MOB15, 2A to 2J to MOB17 to MOB26, and 3A to 3E to MOB28
        // to MOB32. No code here reaches MOB16 or MOB27.
        btype = RNO.Substring(0, 2);
        bnum = RNO.Substring(2);
        iii = Int32.Parse(bnum);

        // At most one test per case matches, because each checks a different slot. Slots outside 1
        // to 6 and unknown groups change nothing but still reach the saves below. No flag is
        // checked before adding a bonus, so applying the same code twice adds its bonus twice.
        switch (btype)
        {
            // In 1A, slots 3 and 6 only set their flag; slot 1 adds 7 attack and slot 5 adds 8 end
            // damage.
            case "1A":
                if (iii == 1) { MI.MOB1_R1DXF = 1; GSD.PL_ATK += 7; }
                if (iii == 2) { MI.MOB1_R2DXF = 1; GSD.PL_HIT += 5; }
                if (iii == 3) { MI.MOB1_R3DXF = 1; }
                if (iii == 4) { MI.MOB1_R4DXF = 1; GSD.PL_EndDamage += 6; }
                if (iii == 5) { MI.MOB1_R5DXF = 1; GSD.PL_EndDamage += 8; }
                if (iii == 6) { MI.MOB1_R6DXF = 1; }
                break;
            // In 1B, slot 3 raises attack by 13, which groups like 1A leave without a bonus; 1H
            // and 1O do the same.
            case "1B":
                if (iii == 1) { MI.MOB2_R1DXF = 1; GSD.PL_ATK += 9; }
                if (iii == 2) { MI.MOB2_R2DXF = 1; GSD.PL_ATK += 15; }
                if (iii == 3) { MI.MOB2_R3DXF = 1; GSD.PL_ATK += 13; }
                if (iii == 4) { MI.MOB2_R4DXF = 1; GSD.PL_KT += 5; }
                if (iii == 5) { MI.MOB2_R5DXF = 1; GSD.PL_EndDamage += 4; }
                if (iii == 6) { MI.MOB2_R6DXF = 1; }
                break;
            case "1C":
                if (iii == 1) { MI.MOB3_R1DXF = 1; GSD.PL_ATK += 10; }
                if (iii == 2) { MI.MOB3_R2DXF = 1; GSD.PL_ATK += 20; }
                if (iii == 3) { MI.MOB3_R3DXF = 1; }
                if (iii == 4) { MI.MOB3_R4DXF = 1; GSD.PL_EndDamage += 9; }
                if (iii == 5) { MI.MOB3_R5DXF = 1; GSD.PL_EndDamage += 4; }
                if (iii == 6) { MI.MOB3_R6DXF = 1; }
                break;
            case "1D":
                if (iii == 1) { MI.MOB4_R1DXF = 1; GSD.PL_ATK += 12; }
                if (iii == 2) { MI.MOB4_R2DXF = 1; GSD.PL_ATK += 21; }
                if (iii == 3) { MI.MOB4_R3DXF = 1; }
                if (iii == 4) { MI.MOB4_R4DXF = 1; GSD.PL_HIT += 8; }
                if (iii == 5) { MI.MOB4_R5DXF = 1; GSD.PL_EndDamage += 3; }
                if (iii == 6) { MI.MOB4_R6DXF = 1; }
                break;
            case "1E":
                if (iii == 1) { MI.MOB5_R1DXF = 1; GSD.PL_ATK += 14; }
                if (iii == 2) { MI.MOB5_R2DXF = 1; GSD.PL_ATK += 26; }
                if (iii == 3) { MI.MOB5_R3DXF = 1; }
                if (iii == 4) { MI.MOB5_R4DXF = 1; GSD.PL_EndDamage += 12; }
                if (iii == 5) { MI.MOB5_R5DXF = 1; GSD.PL_EndDamage += 3; }
                if (iii == 6) { MI.MOB5_R6DXF = 1; }
                break;
            case "1F":
                if (iii == 1) { MI.MOB6_R1DXF = 1; GSD.PL_ATK += 16; }
                if (iii == 2) { MI.MOB6_R2DXF = 1; GSD.PL_HIT += 11; }
                if (iii == 3) { MI.MOB6_R3DXF = 1; }
                if (iii == 4) { MI.MOB6_R4DXF = 1; GSD.PL_EndDamage += 15; }
                if (iii == 5) { MI.MOB6_R5DXF = 1; GSD.PL_EndDamage += 4; }
                if (iii == 6) { MI.MOB6_R6DXF = 1; }
                break;
            case "1G":
                if (iii == 1) { MI.MOB7_R1DXF = 1; GSD.PL_ATK += 18; }
                if (iii == 2) { MI.MOB7_R2DXF = 1; GSD.PL_KT += 8; }
                if (iii == 3) { MI.MOB7_R3DXF = 1; }
                if (iii == 4) { MI.MOB7_R4DXF = 1; GSD.PL_HIT += 11; }
                if (iii == 5) { MI.MOB7_R5DXF = 1; GSD.PL_EndDamage += 7; }
                if (iii == 6) { MI.MOB7_R6DXF = 1; }
                break;
            case "1H":
                if (iii == 1) { MI.MOB8_R1DXF = 1; GSD.PL_ATK += 17; }
                if (iii == 2) { MI.MOB8_R2DXF = 1; GSD.PL_ATK += 32; }
                if (iii == 3) { MI.MOB8_R3DXF = 1; GSD.PL_ATK += 20; }
                if (iii == 4) { MI.MOB8_R4DXF = 1; GSD.PL_KT += 12; }
                if (iii == 5) { MI.MOB8_R5DXF = 1; GSD.PL_EndDamage += 8; }
                if (iii == 6) { MI.MOB8_R6DXF = 1; }
                break;
            case "1I":
                if (iii == 1) { MI.MOB9_R1DXF = 1; GSD.PL_ATK += 17; }
                if (iii == 2) { MI.MOB9_R2DXF = 1; GSD.PL_HIT += 16; }
                if (iii == 3) { MI.MOB9_R3DXF = 1; }
                if (iii == 4) { MI.MOB9_R4DXF = 1; GSD.PL_EndDamage += 21; }
                if (iii == 5) { MI.MOB9_R5DXF = 1; GSD.PL_EndDamage += 8; }
                if (iii == 6) { MI.MOB9_R6DXF = 1; }
                break;
            case "1J":
                if (iii == 1) { MI.MOB10_R1DXF = 1; GSD.PL_ATK += 15; }
                if (iii == 2) { MI.MOB10_R2DXF = 1; GSD.PL_KT += 15; }
                if (iii == 3) { MI.MOB10_R3DXF = 1; }
                if (iii == 4) { MI.MOB10_R4DXF = 1; GSD.PL_HIT += 19; }
                if (iii == 5) { MI.MOB10_R5DXF = 1; GSD.PL_EndDamage += 14; }
                if (iii == 6) { MI.MOB10_R6DXF = 1; }
                break;
            // 1K is the only group from 1A to 1O in which all six slots add something. This
            // includes one extra GSD.PL_ATK_KAISU for slot 6.
            case "1K":
                if (iii == 1) { MI.MOB11_R1DXF = 1; GSD.PL_ATK += 14; }
                if (iii == 2) { MI.MOB11_R2DXF = 1; GSD.PL_ATK += 51; }
                if (iii == 3) { MI.MOB11_R3DXF = 1; GSD.PL_EndDamage += 276; }
                if (iii == 4) { MI.MOB11_R4DXF = 1; GSD.PL_EndDamage += 41; }
                if (iii == 5) { MI.MOB11_R5DXF = 1; GSD.PL_EndDamage += 21; }
                if (iii == 6) { MI.MOB11_R6DXF = 1; GSD.PL_ATK_KAISU += 1; }
                break;
            case "1L":
                if (iii == 1) { MI.MOB12_R1DXF = 1; GSD.PL_ATK += 14; }
                if (iii == 2) { MI.MOB12_R2DXF = 1; GSD.PL_KT += 18; }
                if (iii == 3) { MI.MOB12_R3DXF = 1; }
                if (iii == 4) { MI.MOB12_R4DXF = 1; GSD.PL_HIT += 25; }
                if (iii == 5) { MI.MOB12_R5DXF = 1; GSD.PL_EndDamage += 12; }
                if (iii == 6) { MI.MOB12_R6DXF = 1; }
                break;
            case "1M":
                if (iii == 1) { MI.MOB13_R1DXF = 1; GSD.PL_ATK += 8; }
                if (iii == 2) { MI.MOB13_R2DXF = 1; GSD.PL_ATK += 61; }
                if (iii == 3) { MI.MOB13_R3DXF = 1; }
                if (iii == 4) { MI.MOB13_R4DXF = 1; GSD.PL_KT += 22; }
                if (iii == 5) { MI.MOB13_R5DXF = 1; GSD.PL_EndDamage += 16; }
                if (iii == 6) { MI.MOB13_R6DXF = 1; }
                break;
            // Slot 3 of 1N adds one GSD.PL_ATK_KAISU, and it does so in all three tier methods.
            case "1N":
                if (iii == 1) { MI.MOB14_R1DXF = 1; GSD.PL_ATK += 20; }
                if (iii == 2) { MI.MOB14_R2DXF = 1; GSD.PL_KT += 34; }
                if (iii == 3) { MI.MOB14_R3DXF = 1; GSD.PL_ATK_KAISU += 1; }
                if (iii == 4) { MI.MOB14_R4DXF = 1; GSD.PL_HIT += 45; }
                if (iii == 5) { MI.MOB14_R5DXF = 1; GSD.PL_EndDamage += 14; }
                if (iii == 6) { MI.MOB14_R6DXF = 1; }
                break;
            case "1O":
                if (iii == 1) { MI.MOB15_R1DXF = 1; GSD.PL_ATK += 11; }
                if (iii == 2) { MI.MOB15_R2DXF = 1; GSD.PL_ATK += 90; }
                if (iii == 3) { MI.MOB15_R3DXF = 1; GSD.PL_ATK += 50; }
                if (iii == 4) { MI.MOB15_R4DXF = 1; GSD.PL_EndDamage += 46; }
                if (iii == 5) { MI.MOB15_R5DXF = 1; GSD.PL_EndDamage += 29; }
                if (iii == 6) { MI.MOB15_R6DXF = 1; }
                break;
            // Groups 2A to 2J mostly leave slots 5 and 6 without a bonus; 2D, 2E, 2H and 2I each
            // give one of those two slots a bonus.
            case "2A":
                if (iii == 1) { MI.MOB17_R1DXF = 1; GSD.PL_ATK += 58; }
                if (iii == 2) { MI.MOB17_R2DXF = 1; GSD.PL_EndDamage += 38; }
                if (iii == 3) { MI.MOB17_R3DXF = 1; GSD.PL_HIT += 19; }
                if (iii == 4) { MI.MOB17_R4DXF = 1; GSD.PL_ATK += 80; }
                if (iii == 5) { MI.MOB17_R5DXF = 1; }
                if (iii == 6) { MI.MOB17_R6DXF = 1; }
                break;
            case "2B":
                if (iii == 1) { MI.MOB18_R1DXF = 1; GSD.PL_ATK += 60; }
                if (iii == 2) { MI.MOB18_R2DXF = 1; GSD.PL_EndDamage += 25; }
                if (iii == 3) { MI.MOB18_R3DXF = 1; GSD.PL_EndDamage += 33; }
                if (iii == 4) { MI.MOB18_R4DXF = 1; GSD.PL_ATK += 80; }
                if (iii == 5) { MI.MOB18_R5DXF = 1; }
                if (iii == 6) { MI.MOB18_R6DXF = 1; }
                break;
            case "2C":
                if (iii == 1) { MI.MOB19_R1DXF = 1; GSD.PL_ATK += 100; }
                if (iii == 2) { MI.MOB19_R2DXF = 1; GSD.PL_HIT += 20; }
                if (iii == 3) { MI.MOB19_R3DXF = 1; GSD.PL_EndDamage += 30; }
                if (iii == 4) { MI.MOB19_R4DXF = 1; GSD.PL_ATK += 61; }
                if (iii == 5) { MI.MOB19_R5DXF = 1; }
                if (iii == 6) { MI.MOB19_R6DXF = 1; }
                break;
            case "2D":
                if (iii == 1) { MI.MOB20_R1DXF = 1; GSD.PL_ATK += 107; }
                if (iii == 2) { MI.MOB20_R2DXF = 1; GSD.PL_EndDamage += 36; }
                if (iii == 3) { MI.MOB20_R3DXF = 1; GSD.PL_EndDamage += 30; }
                if (iii == 4) { MI.MOB20_R4DXF = 1; GSD.PL_ATK += 130; }
                if (iii == 5) { MI.MOB20_R5DXF = 1; GSD.PL_HIT += 50; }
                if (iii == 6) { MI.MOB20_R6DXF = 1; }
                break;
            case "2E":
                if (iii == 1) { MI.MOB21_R1DXF = 1; GSD.PL_ATK += 150; }
                if (iii == 2) { MI.MOB21_R2DXF = 1; GSD.PL_EndDamage += 35; }
                if (iii == 3) { MI.MOB21_R3DXF = 1; GSD.PL_EndDamage += 37; }
                if (iii == 4) { MI.MOB21_R4DXF = 1; GSD.PL_HIT += 25; }
                if (iii == 5) { MI.MOB21_R5DXF = 1; GSD.PL_ATK_KAISU += 1; }
                if (iii == 6) { MI.MOB21_R6DXF = 1; }
                break;
            // 2F only sets flags; no slot changes a GSD stat, here or in the other two tier
            // methods.
            case "2F":
                if (iii == 1) { MI.MOB22_R1DXF = 1; }
                if (iii == 2) { MI.MOB22_R2DXF = 1; }
                if (iii == 3) { MI.MOB22_R3DXF = 1; }
                if (iii == 4) { MI.MOB22_R4DXF = 1; }
                if (iii == 5) { MI.MOB22_R5DXF = 1; }
                if (iii == 6) { MI.MOB22_R6DXF = 1; }
                break;
            case "2G":
                if (iii == 1) { MI.MOB23_R1DXF = 1; GSD.PL_ATK += 140; }
                if (iii == 2) { MI.MOB23_R2DXF = 1; GSD.PL_EndDamage += 32; }
                if (iii == 3) { MI.MOB23_R3DXF = 1; GSD.PL_EndDamage += 49; }
                if (iii == 4) { MI.MOB23_R4DXF = 1; GSD.PL_HIT += 30; }
                if (iii == 5) { MI.MOB23_R5DXF = 1; }
                if (iii == 6) { MI.MOB23_R6DXF = 1; }
                break;
            case "2H":
                if (iii == 1) { MI.MOB24_R1DXF = 1; GSD.PL_ATK += 110; }
                if (iii == 2) { MI.MOB24_R2DXF = 1; GSD.PL_EndDamage += 30; }
                if (iii == 3) { MI.MOB24_R3DXF = 1; GSD.PL_EndDamage += 30; }
                if (iii == 4) { MI.MOB24_R4DXF = 1; GSD.PL_ATK += 110; }
                if (iii == 5) { MI.MOB24_R5DXF = 1; }
                if (iii == 6) { MI.MOB24_R6DXF = 1; GSD.PL_KT += 15; }
                break;
            case "2I":
                if (iii == 1) { MI.MOB25_R1DXF = 1; GSD.PL_ATK += 140; }
                if (iii == 2) { MI.MOB25_R2DXF = 1; GSD.PL_EndDamage += 43; }
                if (iii == 3) { MI.MOB25_R3DXF = 1; GSD.PL_EndDamage += 60; }
                if (iii == 4) { MI.MOB25_R4DXF = 1; GSD.PL_ATK += 129; }
                if (iii == 5) { MI.MOB25_R5DXF = 1; GSD.PL_HIT += 36; }
                if (iii == 6) { MI.MOB25_R6DXF = 1; }
                break;
            // Only slots 1 and 2 of 2J add a bonus: 140 attack and 100 end damage.
            case "2J":
                if (iii == 1) { MI.MOB26_R1DXF = 1; GSD.PL_ATK += 140; }
                if (iii == 2) { MI.MOB26_R2DXF = 1; GSD.PL_EndDamage += 100; }
                if (iii == 3) { MI.MOB26_R3DXF = 1; }
                if (iii == 4) { MI.MOB26_R4DXF = 1; }
                if (iii == 5) { MI.MOB26_R5DXF = 1; }
                if (iii == 6) { MI.MOB26_R6DXF = 1; }
                break;
            // Slots 5 and 6 of 3A raise GSD.MT_ADD and GSD.TG_ADD, which no other group changes.
            case "3A":
                if (iii == 1) { MI.MOB28_R1DXF = 1; GSD.PL_ATK += 119; }
                if (iii == 2) { MI.MOB28_R2DXF = 1; GSD.PL_ATK += 434; }
                if (iii == 3) { MI.MOB28_R3DXF = 1; GSD.PL_EndDamage += 28; }
                if (iii == 4) { MI.MOB28_R4DXF = 1; GSD.PL_KT += 130; }
                if (iii == 5) { MI.MOB28_R5DXF = 1; GSD.MT_ADD += 20; }
                if (iii == 6) { MI.MOB28_R6DXF = 1; GSD.TG_ADD += 100; }
                break;
            // Every slot of 3B adds a bonus; slots 2 and 5 both raise GSD.PL_HIT, by 96 and 28.
            case "3B":
                if (iii == 1) { MI.MOB29_R1DXF = 1; GSD.PL_ATK += 61; }
                if (iii == 2) { MI.MOB29_R2DXF = 1; GSD.PL_HIT += 96; }
                if (iii == 3) { MI.MOB29_R3DXF = 1; GSD.PL_EndDamage += 35; }
                if (iii == 4) { MI.MOB29_R4DXF = 1; GSD.PL_ATK += 492; }
                if (iii == 5) { MI.MOB29_R5DXF = 1; GSD.PL_HIT += 28; }
                if (iii == 6) { MI.MOB29_R6DXF = 1; GSD.PL_EndDamage += 51; }
                break;
            case "3C":
                if (iii == 1) { MI.MOB30_R1DXF = 1; GSD.PL_ATK += 93; }
                if (iii == 2) { MI.MOB30_R2DXF = 1; GSD.PL_ATK += 604; }
                if (iii == 3) { MI.MOB30_R3DXF = 1; }
                if (iii == 4) { MI.MOB30_R4DXF = 1; GSD.PL_EndDamage += 200; }
                if (iii == 5) { MI.MOB30_R5DXF = 1; GSD.PL_HIT += 463; }
                if (iii == 6) { MI.MOB30_R6DXF = 1; }
                break;
            // 3D only sets flags, here and in the other two tier methods.
            case "3D":
                if (iii == 1) { MI.MOB31_R1DXF = 1; }
                if (iii == 2) { MI.MOB31_R2DXF = 1; }
                if (iii == 3) { MI.MOB31_R3DXF = 1; }
                if (iii == 4) { MI.MOB31_R4DXF = 1; }
                if (iii == 5) { MI.MOB31_R5DXF = 1; }
                if (iii == 6) { MI.MOB31_R6DXF = 1; }
                break;
            // 3E holds this method's largest values: 2421 attack for slot 1, 999 end damage for
            // slot 3 and 2000 attack for slot 4. Slots 2, 5 and 6 only set flags.
            case "3E":
                if (iii == 1) { MI.MOB32_R1DXF = 1; GSD.PL_ATK += 2421; }
                if (iii == 2) { MI.MOB32_R2DXF = 1; }
                if (iii == 3) { MI.MOB32_R3DXF = 1; GSD.PL_EndDamage += 999; }
                if (iii == 4) { MI.MOB32_R4DXF = 1; GSD.PL_ATK += 2000; }
                if (iii == 5) { MI.MOB32_R5DXF = 1; }
                if (iii == 6) { MI.MOB32_R6DXF = 1; }
                break;
            default:
                break;
        }
        // The saves run after all flag and stat changes, even when nothing matched. Rare item data
        // is saved first, then everything, and only then is Dummys.RareItemCheck called on the
        // object named DummysO. That object must exist, or the GetComponent call throws.
        SD.DSAVE_RItem();
        SD.DSAVE_ALL();
        GameObject.Find("DummysO").GetComponent<Dummys>().RareItemCheck();

    }

    /// <summary>
    /// Tier 2 counterpart of RareKFCheck. It uses the same parsing and group mapping, and the same
    /// slots carry no bonus, but it writes the DXF2 flags with its own values. Example: 3E4 sets
    /// MI.MOB32_R4DXF2 and adds 5000 attack, against 2000 in RareKFCheck and 3000 in RareKFCheck3.
    /// </summary>
    public void RareKFCheck2(string RNO)
    {

        string btype = string.Empty;
        string bnum = string.Empty;
        int iii = 0;

        // Same parsing rules as RareKFCheck; an empty or non-numeric remainder throws before any
        // save.
        btype = RNO.Substring(0, 2);
        bnum = RNO.Substring(2);
        iii = Int32.Parse(bnum);

        switch (btype)
        {
            // Tier 2 values for 1A: slot 1 adds 37 attack, against 7 at tier 1 and 38 at tier 3.
            case "1A":
                if (iii == 1) { MI.MOB1_R1DXF2 = 1; GSD.PL_ATK += 37; }
                if (iii == 2) { MI.MOB1_R2DXF2 = 1; GSD.PL_HIT += 25; }
                if (iii == 3) { MI.MOB1_R3DXF2 = 1; }
                if (iii == 4) { MI.MOB1_R4DXF2 = 1; GSD.PL_EndDamage += 25; }
                if (iii == 5) { MI.MOB1_R5DXF2 = 1; GSD.PL_EndDamage += 27; }
                if (iii == 6) { MI.MOB1_R6DXF2 = 1; }
                break;
            case "1B":
                if (iii == 1) { MI.MOB2_R1DXF2 = 1; GSD.PL_ATK += 45; }
                if (iii == 2) { MI.MOB2_R2DXF2 = 1; GSD.PL_ATK += 63; }
                if (iii == 3) { MI.MOB2_R3DXF2 = 1; GSD.PL_ATK += 72; }
                if (iii == 4) { MI.MOB2_R4DXF2 = 1; GSD.PL_KT += 25; }
                if (iii == 5) { MI.MOB2_R5DXF2 = 1; GSD.PL_EndDamage += 20; }
                if (iii == 6) { MI.MOB2_R6DXF2 = 1; }
                break;
            case "1C":
                if (iii == 1) { MI.MOB3_R1DXF2 = 1; GSD.PL_ATK += 48; }
                if (iii == 2) { MI.MOB3_R2DXF2 = 1; GSD.PL_ATK += 53; }
                if (iii == 3) { MI.MOB3_R3DXF2 = 1; }
                if (iii == 4) { MI.MOB3_R4DXF2 = 1; GSD.PL_EndDamage += 20; }
                if (iii == 5) { MI.MOB3_R5DXF2 = 1; GSD.PL_EndDamage += 20; }
                if (iii == 6) { MI.MOB3_R6DXF2 = 1; }
                break;
            case "1D":
                if (iii == 1) { MI.MOB4_R1DXF2 = 1; GSD.PL_ATK += 53; }
                if (iii == 2) { MI.MOB4_R2DXF2 = 1; GSD.PL_ATK += 63; }
                if (iii == 3) { MI.MOB4_R3DXF2 = 1; }
                if (iii == 4) { MI.MOB4_R4DXF2 = 1; GSD.PL_HIT += 28; }
                if (iii == 5) { MI.MOB4_R5DXF2 = 1; GSD.PL_EndDamage += 20; }
                if (iii == 6) { MI.MOB4_R6DXF2 = 1; }
                break;
            case "1E":
                if (iii == 1) { MI.MOB5_R1DXF2 = 1; GSD.PL_ATK += 60; }
                if (iii == 2) { MI.MOB5_R2DXF2 = 1; GSD.PL_ATK += 67; }
                if (iii == 3) { MI.MOB5_R3DXF2 = 1; }
                if (iii == 4) { MI.MOB5_R4DXF2 = 1; GSD.PL_EndDamage += 30; }
                if (iii == 5) { MI.MOB5_R5DXF2 = 1; GSD.PL_EndDamage += 30; }
                if (iii == 6) { MI.MOB5_R6DXF2 = 1; }
                break;
            case "1F":
                if (iii == 1) { MI.MOB6_R1DXF2 = 1; GSD.PL_ATK += 62; }
                if (iii == 2) { MI.MOB6_R2DXF2 = 1; GSD.PL_HIT += 30; }
                if (iii == 3) { MI.MOB6_R3DXF2 = 1; }
                if (iii == 4) { MI.MOB6_R4DXF2 = 1; GSD.PL_EndDamage += 40; }
                if (iii == 5) { MI.MOB6_R5DXF2 = 1; GSD.PL_EndDamage += 43; }
                if (iii == 6) { MI.MOB6_R6DXF2 = 1; }
                break;
            case "1G":
                if (iii == 1) { MI.MOB7_R1DXF2 = 1; GSD.PL_ATK += 70; }
                if (iii == 2) { MI.MOB7_R2DXF2 = 1; GSD.PL_KT += 27; }
                if (iii == 3) { MI.MOB7_R3DXF2 = 1; }
                if (iii == 4) { MI.MOB7_R4DXF2 = 1; GSD.PL_HIT += 29; }
                if (iii == 5) { MI.MOB7_R5DXF2 = 1; GSD.PL_EndDamage += 30; }
                if (iii == 6) { MI.MOB7_R6DXF2 = 1; }
                break;
            // Slots 1 and 2 of 1H both add 76 attack here, while tier 1 gives them 17 and 32.
            case "1H":
                if (iii == 1) { MI.MOB8_R1DXF2 = 1; GSD.PL_ATK += 76; }
                if (iii == 2) { MI.MOB8_R2DXF2 = 1; GSD.PL_ATK += 76; }
                if (iii == 3) { MI.MOB8_R3DXF2 = 1; GSD.PL_ATK += 57; }
                if (iii == 4) { MI.MOB8_R4DXF2 = 1; GSD.PL_KT += 28; }
                if (iii == 5) { MI.MOB8_R5DXF2 = 1; GSD.PL_EndDamage += 30; }
                if (iii == 6) { MI.MOB8_R6DXF2 = 1; }
                break;
            case "1I":
                if (iii == 1) { MI.MOB9_R1DXF2 = 1; GSD.PL_ATK += 100; }
                if (iii == 2) { MI.MOB9_R2DXF2 = 1; GSD.PL_HIT += 40; }
                if (iii == 3) { MI.MOB9_R3DXF2 = 1; }
                if (iii == 4) { MI.MOB9_R4DXF2 = 1; GSD.PL_EndDamage += 50; }
                if (iii == 5) { MI.MOB9_R5DXF2 = 1; GSD.PL_EndDamage += 50; }
                if (iii == 6) { MI.MOB9_R6DXF2 = 1; }
                break;
            case "1J":
                if (iii == 1) { MI.MOB10_R1DXF2 = 1; GSD.PL_ATK += 107; }
                if (iii == 2) { MI.MOB10_R2DXF2 = 1; GSD.PL_KT += 35; }
                if (iii == 3) { MI.MOB10_R3DXF2 = 1; }
                if (iii == 4) { MI.MOB10_R4DXF2 = 1; GSD.PL_HIT += 50; }
                if (iii == 5) { MI.MOB10_R5DXF2 = 1; GSD.PL_EndDamage += 30; }
                if (iii == 6) { MI.MOB10_R6DXF2 = 1; }
                break;
            // Slot 6 of 1K adds 2 to GSD.PL_ATK_KAISU here, one more than in the other two tier
            // methods.
            case "1K":
                if (iii == 1) { MI.MOB11_R1DXF2 = 1; GSD.PL_ATK += 113; }
                if (iii == 2) { MI.MOB11_R2DXF2 = 1; GSD.PL_ATK += 102; }
                if (iii == 3) { MI.MOB11_R3DXF2 = 1; GSD.PL_EndDamage += 345; }
                if (iii == 4) { MI.MOB11_R4DXF2 = 1; GSD.PL_EndDamage += 31; }
                if (iii == 5) { MI.MOB11_R5DXF2 = 1; GSD.PL_EndDamage += 32; }
                if (iii == 6) { MI.MOB11_R6DXF2 = 1; GSD.PL_ATK_KAISU += 2; }
                break;
            case "1L":
                if (iii == 1) { MI.MOB12_R1DXF2 = 1; GSD.PL_ATK += 121; }
                if (iii == 2) { MI.MOB12_R2DXF2 = 1; GSD.PL_KT += 27; }
                if (iii == 3) { MI.MOB12_R3DXF2 = 1; }
                if (iii == 4) { MI.MOB12_R4DXF2 = 1; GSD.PL_HIT += 50; }
                if (iii == 5) { MI.MOB12_R5DXF2 = 1; GSD.PL_EndDamage += 40; }
                if (iii == 6) { MI.MOB12_R6DXF2 = 1; }
                break;
            case "1M":
                if (iii == 1) { MI.MOB13_R1DXF2 = 1; GSD.PL_ATK += 130; }
                if (iii == 2) { MI.MOB13_R2DXF2 = 1; GSD.PL_ATK += 104; }
                if (iii == 3) { MI.MOB13_R3DXF2 = 1; }
                if (iii == 4) { MI.MOB13_R4DXF2 = 1; GSD.PL_KT += 33; }
                if (iii == 5) { MI.MOB13_R5DXF2 = 1; GSD.PL_EndDamage += 36; }
                if (iii == 6) { MI.MOB13_R6DXF2 = 1; }
                break;
            case "1N":
                if (iii == 1) { MI.MOB14_R1DXF2 = 1; GSD.PL_ATK += 120; }
                if (iii == 2) { MI.MOB14_R2DXF2 = 1; GSD.PL_KT += 26; }
                if (iii == 3) { MI.MOB14_R3DXF2 = 1; GSD.PL_ATK_KAISU += 1; }
                if (iii == 4) { MI.MOB14_R4DXF2 = 1; GSD.PL_HIT += 32; }
                if (iii == 5) { MI.MOB14_R5DXF2 = 1; GSD.PL_EndDamage += 43; }
                if (iii == 6) { MI.MOB14_R6DXF2 = 1; }
                break;
            case "1O":
                if (iii == 1) { MI.MOB15_R1DXF2 = 1; GSD.PL_ATK += 112; }
                if (iii == 2) { MI.MOB15_R2DXF2 = 1; GSD.PL_ATK += 100; }
                if (iii == 3) { MI.MOB15_R3DXF2 = 1; GSD.PL_ATK += 58; }
                if (iii == 4) { MI.MOB15_R4DXF2 = 1; GSD.PL_EndDamage += 50; }
                if (iii == 5) { MI.MOB15_R5DXF2 = 1; GSD.PL_EndDamage += 40; }
                if (iii == 6) { MI.MOB15_R6DXF2 = 1; }
                break;
            case "2A":
                if (iii == 1) { MI.MOB17_R1DXF2 = 1; GSD.PL_ATK += 130; }
                if (iii == 2) { MI.MOB17_R2DXF2 = 1; GSD.PL_EndDamage += 60; }
                if (iii == 3) { MI.MOB17_R3DXF2 = 1; GSD.PL_HIT += 40; }
                if (iii == 4) { MI.MOB17_R4DXF2 = 1; GSD.PL_ATK += 151; }
                if (iii == 5) { MI.MOB17_R5DXF2 = 1; }
                if (iii == 6) { MI.MOB17_R6DXF2 = 1; }
                break;
            case "2B":
                if (iii == 1) { MI.MOB18_R1DXF2 = 1; GSD.PL_ATK += 151; }
                if (iii == 2) { MI.MOB18_R2DXF2 = 1; GSD.PL_EndDamage += 70; }
                if (iii == 3) { MI.MOB18_R3DXF2 = 1; GSD.PL_EndDamage += 80; }
                if (iii == 4) { MI.MOB18_R4DXF2 = 1; GSD.PL_ATK += 200; }
                if (iii == 5) { MI.MOB18_R5DXF2 = 1; }
                if (iii == 6) { MI.MOB18_R6DXF2 = 1; }
                break;
            case "2C":
                if (iii == 1) { MI.MOB19_R1DXF2 = 1; GSD.PL_ATK += 100; }
                if (iii == 2) { MI.MOB19_R2DXF2 = 1; GSD.PL_HIT += 30; }
                if (iii == 3) { MI.MOB19_R3DXF2 = 1; GSD.PL_EndDamage += 60; }
                if (iii == 4) { MI.MOB19_R4DXF2 = 1; GSD.PL_ATK += 100; }
                if (iii == 5) { MI.MOB19_R5DXF2 = 1; }
                if (iii == 6) { MI.MOB19_R6DXF2 = 1; }
                break;
            case "2D":
                if (iii == 1) { MI.MOB20_R1DXF2 = 1; GSD.PL_ATK += 100; }
                if (iii == 2) { MI.MOB20_R2DXF2 = 1; GSD.PL_EndDamage += 60; }
                if (iii == 3) { MI.MOB20_R3DXF2 = 1; GSD.PL_EndDamage += 60; }
                if (iii == 4) { MI.MOB20_R4DXF2 = 1; GSD.PL_ATK += 200; }
                if (iii == 5) { MI.MOB20_R5DXF2 = 1; GSD.PL_HIT += 100; }
                if (iii == 6) { MI.MOB20_R6DXF2 = 1; }
                break;
            case "2E":
                if (iii == 1) { MI.MOB21_R1DXF2 = 1; GSD.PL_ATK += 100; }
                if (iii == 2) { MI.MOB21_R2DXF2 = 1; GSD.PL_EndDamage += 94; }
                if (iii == 3) { MI.MOB21_R3DXF2 = 1; GSD.PL_EndDamage += 83; }
                if (iii == 4) { MI.MOB21_R4DXF2 = 1; GSD.PL_HIT += 50; }
                if (iii == 5) { MI.MOB21_R5DXF2 = 1; GSD.PL_ATK_KAISU += 1; }
                if (iii == 6) { MI.MOB21_R6DXF2 = 1; }
                break;
            case "2F":
                if (iii == 1) { MI.MOB22_R1DXF2 = 1; }
                if (iii == 2) { MI.MOB22_R2DXF2 = 1; }
                if (iii == 3) { MI.MOB22_R3DXF2 = 1; }
                if (iii == 4) { MI.MOB22_R4DXF2 = 1; }
                if (iii == 5) { MI.MOB22_R5DXF2 = 1; }
                if (iii == 6) { MI.MOB22_R6DXF2 = 1; }
                break;
            case "2G":
                if (iii == 1) { MI.MOB23_R1DXF2 = 1; GSD.PL_ATK += 170; }
                if (iii == 2) { MI.MOB23_R2DXF2 = 1; GSD.PL_EndDamage += 70; }
                if (iii == 3) { MI.MOB23_R3DXF2 = 1; GSD.PL_EndDamage += 57; }
                if (iii == 4) { MI.MOB23_R4DXF2 = 1; GSD.PL_HIT += 40; }
                if (iii == 5) { MI.MOB23_R5DXF2 = 1; }
                if (iii == 6) { MI.MOB23_R6DXF2 = 1; }
                break;
            case "2H":
                if (iii == 1) { MI.MOB24_R1DXF2 = 1; GSD.PL_ATK += 200; }
                if (iii == 2) { MI.MOB24_R2DXF2 = 1; GSD.PL_EndDamage += 130; }
                if (iii == 3) { MI.MOB24_R3DXF2 = 1; GSD.PL_EndDamage += 135; }
                if (iii == 4) { MI.MOB24_R4DXF2 = 1; GSD.PL_ATK += 301; }
                if (iii == 5) { MI.MOB24_R5DXF2 = 1; }
                if (iii == 6) { MI.MOB24_R6DXF2 = 1; GSD.PL_KT += 50; }
                break;
            case "2I":
                if (iii == 1) { MI.MOB25_R1DXF2 = 1; GSD.PL_ATK += 520; }
                if (iii == 2) { MI.MOB25_R2DXF2 = 1; GSD.PL_EndDamage += 120; }
                if (iii == 3) { MI.MOB25_R3DXF2 = 1; GSD.PL_EndDamage += 200; }
                if (iii == 4) { MI.MOB25_R4DXF2 = 1; GSD.PL_ATK += 967; }
                if (iii == 5) { MI.MOB25_R5DXF2 = 1; GSD.PL_HIT += 100; }
                if (iii == 6) { MI.MOB25_R6DXF2 = 1; }
                break;
            // Slot 1 of 2J adds 1304 attack; only 3E slot 4, with 5000, is higher in this method.
            case "2J":
                if (iii == 1) { MI.MOB26_R1DXF2 = 1; GSD.PL_ATK += 1304; }
                if (iii == 2) { MI.MOB26_R2DXF2 = 1; GSD.PL_EndDamage += 266; }
                if (iii == 3) { MI.MOB26_R3DXF2 = 1; }
                if (iii == 4) { MI.MOB26_R4DXF2 = 1; }
                if (iii == 5) { MI.MOB26_R5DXF2 = 1; }
                if (iii == 6) { MI.MOB26_R6DXF2 = 1; }
                break;
            // Here 3A slot 2 adds 79 attack against 434 at tier 1, so tier values do not follow
            // one scale and each must be read from its own method.
            case "3A":
                if (iii == 1) { MI.MOB28_R1DXF2 = 1; GSD.PL_ATK += 74; }
                if (iii == 2) { MI.MOB28_R2DXF2 = 1; GSD.PL_ATK += 79; }
                if (iii == 3) { MI.MOB28_R3DXF2 = 1; GSD.PL_EndDamage += 38; }
                if (iii == 4) { MI.MOB28_R4DXF2 = 1; GSD.PL_KT += 70; }
                if (iii == 5) { MI.MOB28_R5DXF2 = 1; GSD.MT_ADD += 50; }
                if (iii == 6) { MI.MOB28_R6DXF2 = 1; GSD.TG_ADD += 100; }
                break;
            case "3B":
                if (iii == 1) { MI.MOB29_R1DXF2 = 1; GSD.PL_ATK += 129; }
                if (iii == 2) { MI.MOB29_R2DXF2 = 1; GSD.PL_HIT += 30; }
                if (iii == 3) { MI.MOB29_R3DXF2 = 1; GSD.PL_EndDamage += 49; }
                if (iii == 4) { MI.MOB29_R4DXF2 = 1; GSD.PL_ATK += 108; }
                if (iii == 5) { MI.MOB29_R5DXF2 = 1; GSD.PL_HIT += 26; }
                if (iii == 6) { MI.MOB29_R6DXF2 = 1; GSD.PL_EndDamage += 126; }
                break;
            // Slot 5 of 3C adds 550 to GSD.PL_HIT, the largest hit bonus across the three methods;
            // tier 1 gives 463 and tier 3 gives 100.
            case "3C":
                if (iii == 1) { MI.MOB30_R1DXF2 = 1; GSD.PL_ATK += 208; }
                if (iii == 2) { MI.MOB30_R2DXF2 = 1; GSD.PL_ATK += 218; }
                if (iii == 3) { MI.MOB30_R3DXF2 = 1; }
                if (iii == 4) { MI.MOB30_R4DXF2 = 1; GSD.PL_EndDamage += 133; }
                if (iii == 5) { MI.MOB30_R5DXF2 = 1; GSD.PL_HIT += 550; }
                if (iii == 6) { MI.MOB30_R6DXF2 = 1; }
                break;
            case "3D":
                if (iii == 1) { MI.MOB31_R1DXF2 = 1; }
                if (iii == 2) { MI.MOB31_R2DXF2 = 1; }
                if (iii == 3) { MI.MOB31_R3DXF2 = 1; }
                if (iii == 4) { MI.MOB31_R4DXF2 = 1; }
                if (iii == 5) { MI.MOB31_R5DXF2 = 1; }
                if (iii == 6) { MI.MOB31_R6DXF2 = 1; }
                break;
            // 3E at tier 2: 1079 attack for slot 1, 501 end damage for slot 3 and 5000 attack for
            // slot 4.
            case "3E":
                if (iii == 1) { MI.MOB32_R1DXF2 = 1; GSD.PL_ATK += 1079; }
                if (iii == 2) { MI.MOB32_R2DXF2 = 1; }
                if (iii == 3) { MI.MOB32_R3DXF2 = 1; GSD.PL_EndDamage += 501; }
                if (iii == 4) { MI.MOB32_R4DXF2 = 1; GSD.PL_ATK += 5000; }
                if (iii == 5) { MI.MOB32_R5DXF2 = 1; }
                if (iii == 6) { MI.MOB32_R6DXF2 = 1; }
                break;
            default:
                break;
        }
        // Same save order as RareKFCheck, and it runs even when no case or slot matched.
        SD.DSAVE_RItem();
        SD.DSAVE_ALL();
        GameObject.Find("DummysO").GetComponent<Dummys>().RareItemCheck();


    }

    /// <summary>
    /// Tier 3 counterpart writing the DXF3 flags, with the same parsing, group mapping and
    /// bonus-less slots as the other two methods. Example: 1B1 sets MI.MOB2_R1DXF3 and adds 30
    /// attack; slots 2 and 3 of 1B also add 30 each here.
    /// </summary>
    public void RareKFCheck3(string RNO)
    {

        string btype = string.Empty;
        string bnum = string.Empty;
        int iii = 0;

        // Same parsing rules as RareKFCheck: 2J1 reads as group 2J, slot 1.
        btype = RNO.Substring(0, 2);
        bnum = RNO.Substring(2);
        iii = Int32.Parse(bnum);

        switch (btype)
        {
            case "1A":
                if (iii == 1) { MI.MOB1_R1DXF3 = 1; GSD.PL_ATK += 38; }
                if (iii == 2) { MI.MOB1_R2DXF3 = 1; GSD.PL_HIT += 15; }
                if (iii == 3) { MI.MOB1_R3DXF3 = 1; }
                if (iii == 4) { MI.MOB1_R4DXF3 = 1; GSD.PL_EndDamage += 20; }
                if (iii == 5) { MI.MOB1_R5DXF3 = 1; GSD.PL_EndDamage += 20; }
                if (iii == 6) { MI.MOB1_R6DXF3 = 1; }
                break;
            case "1B":
                if (iii == 1) { MI.MOB2_R1DXF3 = 1; GSD.PL_ATK += 30; }
                if (iii == 2) { MI.MOB2_R2DXF3 = 1; GSD.PL_ATK += 30; }
                if (iii == 3) { MI.MOB2_R3DXF3 = 1; GSD.PL_ATK += 30; }
                if (iii == 4) { MI.MOB2_R4DXF3 = 1; GSD.PL_KT += 20; }
                if (iii == 5) { MI.MOB2_R5DXF3 = 1; GSD.PL_EndDamage += 15; }
                if (iii == 6) { MI.MOB2_R6DXF3 = 1; }
                break;
            case "1C":
                if (iii == 1) { MI.MOB3_R1DXF3 = 1; GSD.PL_ATK += 21; }
                if (iii == 2) { MI.MOB3_R2DXF3 = 1; GSD.PL_ATK += 19; }
                if (iii == 3) { MI.MOB3_R3DXF3 = 1; }
                if (iii == 4) { MI.MOB3_R4DXF3 = 1; GSD.PL_EndDamage += 12; }
                if (iii == 5) { MI.MOB3_R5DXF3 = 1; GSD.PL_EndDamage += 22; }
                if (iii == 6) { MI.MOB3_R6DXF3 = 1; }
                break;
            case "1D":
                if (iii == 1) { MI.MOB4_R1DXF3 = 1; GSD.PL_ATK += 19; }
                if (iii == 2) { MI.MOB4_R2DXF3 = 1; GSD.PL_ATK += 15; }
                if (iii == 3) { MI.MOB4_R3DXF3 = 1; }
                if (iii == 4) { MI.MOB4_R4DXF3 = 1; GSD.PL_HIT += 11; }
                if (iii == 5) { MI.MOB4_R5DXF3 = 1; GSD.PL_EndDamage += 14; }
                if (iii == 6) { MI.MOB4_R6DXF3 = 1; }
                break;
            case "1E":
                if (iii == 1) { MI.MOB5_R1DXF3 = 1; GSD.PL_ATK += 11; }
                if (iii == 2) { MI.MOB5_R2DXF3 = 1; GSD.PL_ATK += 22; }
                if (iii == 3) { MI.MOB5_R3DXF3 = 1; }
                if (iii == 4) { MI.MOB5_R4DXF3 = 1; GSD.PL_EndDamage += 13; }
                if (iii == 5) { MI.MOB5_R5DXF3 = 1; GSD.PL_EndDamage += 17; }
                if (iii == 6) { MI.MOB5_R6DXF3 = 1; }
                break;
            case "1F":
                if (iii == 1) { MI.MOB6_R1DXF3 = 1; GSD.PL_ATK += 38; }
                if (iii == 2) { MI.MOB6_R2DXF3 = 1; GSD.PL_HIT += 10; }
                if (iii == 3) { MI.MOB6_R3DXF3 = 1; }
                if (iii == 4) { MI.MOB6_R4DXF3 = 1; GSD.PL_EndDamage += 18; }
                if (iii == 5) { MI.MOB6_R5DXF3 = 1; GSD.PL_EndDamage += 24; }
                if (iii == 6) { MI.MOB6_R6DXF3 = 1; }
                break;
            case "1G":
                if (iii == 1) { MI.MOB7_R1DXF3 = 1; GSD.PL_ATK += 32; }
                if (iii == 2) { MI.MOB7_R2DXF3 = 1; GSD.PL_KT += 10; }
                if (iii == 3) { MI.MOB7_R3DXF3 = 1; }
                if (iii == 4) { MI.MOB7_R4DXF3 = 1; GSD.PL_HIT += 19; }
                if (iii == 5) { MI.MOB7_R5DXF3 = 1; GSD.PL_EndDamage += 19; }
                if (iii == 6) { MI.MOB7_R6DXF3 = 1; }
                break;
            case "1H":
                if (iii == 1) { MI.MOB8_R1DXF3 = 1; GSD.PL_ATK += 30; }
                if (iii == 2) { MI.MOB8_R2DXF3 = 1; GSD.PL_ATK += 40; }
                if (iii == 3) { MI.MOB8_R3DXF3 = 1; GSD.PL_ATK += 30; }
                if (iii == 4) { MI.MOB8_R4DXF3 = 1; GSD.PL_KT += 10; }
                if (iii == 5) { MI.MOB8_R5DXF3 = 1; GSD.PL_EndDamage += 20; }
                if (iii == 6) { MI.MOB8_R6DXF3 = 1; }
                break;
            case "1I":
                if (iii == 1) { MI.MOB9_R1DXF3 = 1; GSD.PL_ATK += 28; }
                if (iii == 2) { MI.MOB9_R2DXF3 = 1; GSD.PL_HIT += 25; }
                if (iii == 3) { MI.MOB9_R3DXF3 = 1; }
                if (iii == 4) { MI.MOB9_R4DXF3 = 1; GSD.PL_EndDamage += 30; }
                if (iii == 5) { MI.MOB9_R5DXF3 = 1; GSD.PL_EndDamage += 20; }
                if (iii == 6) { MI.MOB9_R6DXF3 = 1; }
                break;
            case "1J":
                if (iii == 1) { MI.MOB10_R1DXF3 = 1; GSD.PL_ATK += 25; }
                if (iii == 2) { MI.MOB10_R2DXF3 = 1; GSD.PL_KT += 10; }
                if (iii == 3) { MI.MOB10_R3DXF3 = 1; }
                if (iii == 4) { MI.MOB10_R4DXF3 = 1; GSD.PL_HIT += 13; }
                if (iii == 5) { MI.MOB10_R5DXF3 = 1; GSD.PL_EndDamage += 16; }
                if (iii == 6) { MI.MOB10_R6DXF3 = 1; }
                break;
            // Slot 3 of 1K adds 258 end damage here, against 276 at tier 1 and 345 at tier 2.
            case "1K":
                if (iii == 1) { MI.MOB11_R1DXF3 = 1; GSD.PL_ATK += 28; }
                if (iii == 2) { MI.MOB11_R2DXF3 = 1; GSD.PL_ATK += 37; }
                if (iii == 3) { MI.MOB11_R3DXF3 = 1; GSD.PL_EndDamage += 258; }
                if (iii == 4) { MI.MOB11_R4DXF3 = 1; GSD.PL_EndDamage += 18; }
                if (iii == 5) { MI.MOB11_R5DXF3 = 1; GSD.PL_EndDamage += 18; }
                if (iii == 6) { MI.MOB11_R6DXF3 = 1; GSD.PL_ATK_KAISU += 1; }
                break;
            case "1L":
                if (iii == 1) { MI.MOB12_R1DXF3 = 1; GSD.PL_ATK += 31; }
                if (iii == 2) { MI.MOB12_R2DXF3 = 1; GSD.PL_KT += 5; }
                if (iii == 3) { MI.MOB12_R3DXF3 = 1; }
                if (iii == 4) { MI.MOB12_R4DXF3 = 1; GSD.PL_HIT += 17; }
                if (iii == 5) { MI.MOB12_R5DXF3 = 1; GSD.PL_EndDamage += 14; }
                if (iii == 6) { MI.MOB12_R6DXF3 = 1; }
                break;
            // Slot 4 of 1M adds 50 to GSD.PL_KT, more than the 22 and 33 of the other tiers.
            case "1M":
                if (iii == 1) { MI.MOB13_R1DXF3 = 1; GSD.PL_ATK += 30; }
                if (iii == 2) { MI.MOB13_R2DXF3 = 1; GSD.PL_ATK += 30; }
                if (iii == 3) { MI.MOB13_R3DXF3 = 1; }
                if (iii == 4) { MI.MOB13_R4DXF3 = 1; GSD.PL_KT += 50; }
                if (iii == 5) { MI.MOB13_R5DXF3 = 1; GSD.PL_EndDamage += 31; }
                if (iii == 6) { MI.MOB13_R6DXF3 = 1; }
                break;
            case "1N":
                if (iii == 1) { MI.MOB14_R1DXF3 = 1; GSD.PL_ATK += 29; }
                if (iii == 2) { MI.MOB14_R2DXF3 = 1; GSD.PL_KT += 10; }
                if (iii == 3) { MI.MOB14_R3DXF3 = 1; GSD.PL_ATK_KAISU += 1; }
                if (iii == 4) { MI.MOB14_R4DXF3 = 1; GSD.PL_HIT += 22; }
                if (iii == 5) { MI.MOB14_R5DXF3 = 1; GSD.PL_EndDamage += 19; }
                if (iii == 6) { MI.MOB14_R6DXF3 = 1; }
                break;
            case "1O":
                if (iii == 1) { MI.MOB15_R1DXF3 = 1; GSD.PL_ATK += 43; }
                if (iii == 2) { MI.MOB15_R2DXF3 = 1; GSD.PL_ATK += 44; }
                if (iii == 3) { MI.MOB15_R3DXF3 = 1; GSD.PL_ATK += 47; }
                if (iii == 4) { MI.MOB15_R4DXF3 = 1; GSD.PL_EndDamage += 13; }
                if (iii == 5) { MI.MOB15_R5DXF3 = 1; GSD.PL_EndDamage += 22; }
                if (iii == 6) { MI.MOB15_R6DXF3 = 1; }
                break;
            case "2A":
                if (iii == 1) { MI.MOB17_R1DXF3 = 1; GSD.PL_ATK += 48; }
                if (iii == 2) { MI.MOB17_R2DXF3 = 1; GSD.PL_EndDamage += 30; }
                if (iii == 3) { MI.MOB17_R3DXF3 = 1; GSD.PL_HIT += 21; }
                if (iii == 4) { MI.MOB17_R4DXF3 = 1; GSD.PL_ATK += 42; }
                if (iii == 5) { MI.MOB17_R5DXF3 = 1; }
                if (iii == 6) { MI.MOB17_R6DXF3 = 1; }
                break;
            case "2B":
                if (iii == 1) { MI.MOB18_R1DXF3 = 1; GSD.PL_ATK += 32; }
                if (iii == 2) { MI.MOB18_R2DXF3 = 1; GSD.PL_EndDamage += 25; }
                if (iii == 3) { MI.MOB18_R3DXF3 = 1; GSD.PL_EndDamage += 23; }
                if (iii == 4) { MI.MOB18_R4DXF3 = 1; GSD.PL_ATK += 33; }
                if (iii == 5) { MI.MOB18_R5DXF3 = 1; }
                if (iii == 6) { MI.MOB18_R6DXF3 = 1; }
                break;
            case "2C":
                if (iii == 1) { MI.MOB19_R1DXF3 = 1; GSD.PL_ATK += 31; }
                if (iii == 2) { MI.MOB19_R2DXF3 = 1; GSD.PL_HIT += 15; }
                if (iii == 3) { MI.MOB19_R3DXF3 = 1; GSD.PL_EndDamage += 19; }
                if (iii == 4) { MI.MOB19_R4DXF3 = 1; GSD.PL_ATK += 48; }
                if (iii == 5) { MI.MOB19_R5DXF3 = 1; }
                if (iii == 6) { MI.MOB19_R6DXF3 = 1; }
                break;
            case "2D":
                if (iii == 1) { MI.MOB20_R1DXF3 = 1; GSD.PL_ATK += 42; }
                if (iii == 2) { MI.MOB20_R2DXF3 = 1; GSD.PL_EndDamage += 37; }
                if (iii == 3) { MI.MOB20_R3DXF3 = 1; GSD.PL_EndDamage += 38; }
                if (iii == 4) { MI.MOB20_R4DXF3 = 1; GSD.PL_ATK += 59; }
                if (iii == 5) { MI.MOB20_R5DXF3 = 1; GSD.PL_HIT += 100; }
                if (iii == 6) { MI.MOB20_R6DXF3 = 1; }
                break;
            case "2E":
                if (iii == 1) { MI.MOB21_R1DXF3 = 1; GSD.PL_ATK += 35; }
                if (iii == 2) { MI.MOB21_R2DXF3 = 1; GSD.PL_EndDamage += 30; }
                if (iii == 3) { MI.MOB21_R3DXF3 = 1; GSD.PL_EndDamage += 40; }
                if (iii == 4) { MI.MOB21_R4DXF3 = 1; GSD.PL_HIT += 50; }
                if (iii == 5) { MI.MOB21_R5DXF3 = 1; GSD.PL_ATK_KAISU += 1; }
                if (iii == 6) { MI.MOB21_R6DXF3 = 1; }
                break;
            case "2F":
                if (iii == 1) { MI.MOB22_R1DXF3 = 1; }
                if (iii == 2) { MI.MOB22_R2DXF3 = 1; }
                if (iii == 3) { MI.MOB22_R3DXF3 = 1; }
                if (iii == 4) { MI.MOB22_R4DXF3 = 1; }
                if (iii == 5) { MI.MOB22_R5DXF3 = 1; }
                if (iii == 6) { MI.MOB22_R6DXF3 = 1; }
                break;
            case "2G":
                if (iii == 1) { MI.MOB23_R1DXF3 = 1; GSD.PL_ATK += 110; }
                if (iii == 2) { MI.MOB23_R2DXF3 = 1; GSD.PL_EndDamage += 30; }
                if (iii == 3) { MI.MOB23_R3DXF3 = 1; GSD.PL_EndDamage += 30; }
                if (iii == 4) { MI.MOB23_R4DXF3 = 1; GSD.PL_HIT += 30; }
                if (iii == 5) { MI.MOB23_R5DXF3 = 1; }
                if (iii == 6) { MI.MOB23_R6DXF3 = 1; }
                break;
            case "2H":
                if (iii == 1) { MI.MOB24_R1DXF3 = 1; GSD.PL_ATK += 72; }
                if (iii == 2) { MI.MOB24_R2DXF3 = 1; GSD.PL_EndDamage += 30; }
                if (iii == 3) { MI.MOB24_R3DXF3 = 1; GSD.PL_EndDamage += 32; }
                if (iii == 4) { MI.MOB24_R4DXF3 = 1; GSD.PL_ATK += 84; }
                if (iii == 5) { MI.MOB24_R5DXF3 = 1; }
                if (iii == 6) { MI.MOB24_R6DXF3 = 1; GSD.PL_KT += 20; }
                break;
            // Slot 4 of 2I adds 474 attack, between 129 at tier 1 and 967 at tier 2.
            case "2I":
                if (iii == 1) { MI.MOB25_R1DXF3 = 1; GSD.PL_ATK += 143; }
                if (iii == 2) { MI.MOB25_R2DXF3 = 1; GSD.PL_EndDamage += 36; }
                if (iii == 3) { MI.MOB25_R3DXF3 = 1; GSD.PL_EndDamage += 35; }
                if (iii == 4) { MI.MOB25_R4DXF3 = 1; GSD.PL_ATK += 474; }
                if (iii == 5) { MI.MOB25_R5DXF3 = 1; GSD.PL_HIT += 110; }
                if (iii == 6) { MI.MOB25_R6DXF3 = 1; }
                break;
            case "2J":
                if (iii == 1) { MI.MOB26_R1DXF3 = 1; GSD.PL_ATK += 509; }
                if (iii == 2) { MI.MOB26_R2DXF3 = 1; GSD.PL_EndDamage += 60; }
                if (iii == 3) { MI.MOB26_R3DXF3 = 1; }
                if (iii == 4) { MI.MOB26_R4DXF3 = 1; }
                if (iii == 5) { MI.MOB26_R5DXF3 = 1; }
                if (iii == 6) { MI.MOB26_R6DXF3 = 1; }
                break;
            // 3A slots 5 and 6 repeat tier 1's values, 20 for GSD.MT_ADD and 100 for GSD.TG_ADD;
            // tier 2 gives 50 and 100.
            case "3A":
                if (iii == 1) { MI.MOB28_R1DXF3 = 1; GSD.PL_ATK += 118; }
                if (iii == 2) { MI.MOB28_R2DXF3 = 1; GSD.PL_ATK += 168; }
                if (iii == 3) { MI.MOB28_R3DXF3 = 1; GSD.PL_EndDamage += 70; }
                if (iii == 4) { MI.MOB28_R4DXF3 = 1; GSD.PL_KT += 50; }
                if (iii == 5) { MI.MOB28_R5DXF3 = 1; GSD.MT_ADD += 20; }
                if (iii == 6) { MI.MOB28_R6DXF3 = 1; GSD.TG_ADD += 100; }
                break;
            case "3B":
                if (iii == 1) { MI.MOB29_R1DXF3 = 1; GSD.PL_ATK += 123; }
                if (iii == 2) { MI.MOB29_R2DXF3 = 1; GSD.PL_HIT += 96; }
                if (iii == 3) { MI.MOB29_R3DXF3 = 1; GSD.PL_EndDamage += 90; }
                if (iii == 4) { MI.MOB29_R4DXF3 = 1; GSD.PL_ATK += 220; }
                if (iii == 5) { MI.MOB29_R5DXF3 = 1; GSD.PL_HIT += 45; }
                if (iii == 6) { MI.MOB29_R6DXF3 = 1; GSD.PL_EndDamage += 66; }
                break;
            case "3C":
                if (iii == 1) { MI.MOB30_R1DXF3 = 1; GSD.PL_ATK += 302; }
                if (iii == 2) { MI.MOB30_R2DXF3 = 1; GSD.PL_ATK += 176; }
                if (iii == 3) { MI.MOB30_R3DXF3 = 1; }
                if (iii == 4) { MI.MOB30_R4DXF3 = 1; GSD.PL_EndDamage += 147; }
                if (iii == 5) { MI.MOB30_R5DXF3 = 1; GSD.PL_HIT += 100; }
                if (iii == 6) { MI.MOB30_R6DXF3 = 1; }
                break;
            case "3D":
                if (iii == 1) { MI.MOB31_R1DXF3 = 1; }
                if (iii == 2) { MI.MOB31_R2DXF3 = 1; }
                if (iii == 3) { MI.MOB31_R3DXF3 = 1; }
                if (iii == 4) { MI.MOB31_R4DXF3 = 1; }
                if (iii == 5) { MI.MOB31_R5DXF3 = 1; }
                if (iii == 6) { MI.MOB31_R6DXF3 = 1; }
                break;
            // 3E at tier 3: 1500 attack for slot 1, 700 end damage for slot 3 and 3000 attack for
            // slot 4.
            case "3E":
                if (iii == 1) { MI.MOB32_R1DXF3 = 1; GSD.PL_ATK += 1500; }
                if (iii == 2) { MI.MOB32_R2DXF3 = 1; }
                if (iii == 3) { MI.MOB32_R3DXF3 = 1; GSD.PL_EndDamage += 700; }
                if (iii == 4) { MI.MOB32_R4DXF3 = 1; GSD.PL_ATK += 3000; }
                if (iii == 5) { MI.MOB32_R5DXF3 = 1; }
                if (iii == 6) { MI.MOB32_R6DXF3 = 1; }
                break;
            default:
                break;
        }
        // Same save order as the other two tier methods, followed by Dummys.RareItemCheck on
        // DummysO.
        SD.DSAVE_RItem();
        SD.DSAVE_ALL();
        GameObject.Find("DummysO").GetComponent<Dummys>().RareItemCheck();


    }



}
