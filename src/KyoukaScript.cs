/*
 * Opens the upgrade window for the selected rare item at the level held in KyoukaFlgs, or shows a
 * warning text instead. The level sets the hammer threshold, the hammer count shown, a name suffix
 * and how the base percent from SD changes. The percent is capped at 100.
 */
using UnityEngine;
using UnityEngine.UI;

public class KyoukaScript : MonoBehaviour {
    int indexofvaluei;

    [SerializeField]
    public int KyoukaFlgs;

    /// <summary>
    /// The window opens only when the player holds more than this many hammers. Level 1 needs at
    /// least 1 and levels 2 and 3 need at least 3. Because it is a field, any other flag value
    /// keeps the last call's threshold.
    /// </summary>
    int HamHitsuyou = 0;
    string hammers = "1";

    public void KyoukaFunction()
    {
        float thisper = SD.PercentF;
        // Only levels 1, 2 and 3 set this, so at any other flag value the shown name stays
        // empty.
        string ItemNameText = "";
        string EquipName = SD.RARE_ITEMNAME;
        if (KyoukaFlgs == 1)
        {
            SD.KyoukaLv = 1;
            HamHitsuyou = 0;
            ItemNameText = EquipName;
            hammers = "1";
         }
        if (KyoukaFlgs == 2)
        {
            SD.KyoukaLv = 2;
            HamHitsuyou = 2;
            // For example, a base of 80 becomes 40.
            thisper = thisper / 2;
            ItemNameText = EquipName + " DX";
            hammers = "3";
        }
        if (KyoukaFlgs == 3)
        {
            SD.KyoukaLv = 3;
            HamHitsuyou = 2;
            // For example, a base of 80 becomes 45. A base under 35 gives a negative value, since
            // only an upper cap follows.
            thisper = thisper - 35;
            ItemNameText = EquipName + " GDX";
            hammers = "3";
        }
        EquipName = ItemNameText;
        if (thisper > 100)
        {
            thisper = 100;
        }       
        if ((SD.RARE_ITEMNAME != "") && (GSD.PL_HAM > HamHitsuyou))
        {
            SD.ALLButtonON();
            SD.KyoukaWindowGO.SetActive(true);
            SD.STONE_BUFFGL = SHOP_DATA.SHOP_KSTONE_COUNT;
            SD.Kyoukap = 0;
            GameObject.Find("KyoukaValue").GetComponent<Text>().text = EquipName;
            GameObject.Find("KyoukaStoneValue").GetComponent<Text>().text = SHOP_DATA.SHOP_KSTONE_COUNT.ToString();
            GameObject.Find("KyoukaStoneLabel").GetComponent<Text>().text = "0";
            GameObject.Find("KyoukaStoneLabel").GetComponent<Text>().color = Color.white;
            GameObject.Find("KHamValues").GetComponent<Text>().text = GSD.PL_HAM.ToString();
            GameObject.Find("KyoukaStoneValue2").GetComponent<Text>().text = hammers;
            GameObject.Find("KyoukaPercent").GetComponent<Text>().text = thisper.ToString("F2");
            GameObject.Find("KyoukaOKButton").GetComponent<Button>().enabled = true;
            SD.KyoukaCloseWindowGO.SetActive(true);

        }
        else
        {
            SD.HamTyuuiTextGO.SetActive(true);
            if (SD.RARE_ITEMNAME == "")
            {
                SD.HamTyuuiTextGO.GetComponent<Text>().text = "アイテムが選択されていません";
            }
            // This is the exact negation of the hammer test above. When both checks fail, this
            // message is set second, so it replaces the item message.
            if (GSD.PL_HAM < (HamHitsuyou + 1))
            {
                              
                SD.HamTyuuiTextGO.GetComponent<Text>().text = "強化ハンマーが足りません";
            }           
        }
    }

}
