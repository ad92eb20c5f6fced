/*
 * Douga holds flavour messages for the ad chest, and DougaSet must run before any chest is clicked
 * because DString stays null until then. Clicking a chest picks a message, records the ad type,
 * computes a gold reward from GSD.PL_RC, fills the ad menu and destroys the chest. While
 * SD.KyoukaActive is nonzero, a click only destroys the chest.
 */
using UnityEngine;
using UnityEngine.UI;

public static class Douga
{
    public static string[] DString;

    public static void DougaSet()
    {
        DString = new string[20];
        DString[0] = "動画広告がクリックされることにより、作者の飯代が賄われる可能性があります。";
        DString[1] = "なんとこれは！？伝説の宝箱だ！きっと、とっても面白い動画広告が見れるに違いない！";
        DString[2] = "おおっと、ここで唐突に宝箱出現だー！なんだろうな～気になるな～気になるな～";
        DString[3] = "宝箱の中身は、それはそれは大変面白い動画広告が入っていると考えられます。";
        DString[4] = "宝箱の中には夢が詰まっております。見るしかないと偉い人が言っていました。";
        DString[5] = "とっても おもしろそうな どうがこうこくだ！これは きっとおもしろいにちがいない！";
        DString[6] = "ﾑﾑｯ　これは限りなく100％に近い確率で動画広告だ！";
        DString[7] = "中身はなんだろうな～とっても気になるな～これはもう見るしかないな～";
        DString[8] = "気になるなーなんだろうこの宝箱超気になるなー。";
        DString[9] = "この宝箱は何だろう・・・気になるよなー夜寝れないほど気になるよなー　でもきっとどうがこうこくだよなー";
        DString[10] = "宝箱の中身、気になるなぁ～非常に気になるわ～俺が一番最初に気になったわ～";
        DString[11] = "たいへん おもしろそうな こうこくだ！これは もうみるしかない そうしよう みんなみてます";
        DString[12] = "koreha koukoku desu. miru shika nai desyou.";
        DString[13] = "あーっと！！ここでおもむろに宝箱出現だー！これはどう考えても動画広告以外の何物でもないー！";
        DString[14] = "あー　中身ッスか？中身は広告ッスね";
        DString[15] = "あ、野生の動画広告が現れた！";
        DString[16] = "これはそう、あえて形容するならば動画広告としか言いようがないものが出現！";
    }
}


public class DougaChestClickScript : MonoBehaviour {
    /// <summary>
    /// A value of 1 forces message 11 and ad type 1; 999 sets SD.SMAADFLG to 1.
    /// </summary>
    public int CHESTNO = 0;

    public void DougaCheck()
    {

    }

    public void DougaWindowsOpen()
    {
        if(SD.KyoukaActive == 0)
        {
            int intbuff = 0;
            // Integer Random.Range excludes its upper bound, so random picks run from 1 to 15 and
            // entries 0 and 16 are never chosen here.
            intbuff = UnityEngine.Random.Range(1, 16);
            if(CHESTNO == 1)
            {
                intbuff = 11;
                SD.dougasyubetsu = 1;
            }
            else
            {
                SD.dougasyubetsu = 0;
            }
            SD.ALLMENU_OFF();
            SD.MO_FLG = true;
            SD.DougaMenuGO.SetActive(true);
            GameObject.Find("WebTxt").GetComponent<Text>().text = SD.WebTxt;
            SD.DChestGold = 1;
            // Above 1, the base is PL_RC times a random value from 22040 to 129102; otherwise the
            // base is a flat 30000.
            if (GSD.PL_RC > 1) {
                int ra = UnityEngine.Random.Range(22040, 129103);
                SD.DChestGold = GSD.PL_RC * ra;
            } else {
                SD.DChestGold = 30000;
            }
            // These multipliers stack, so PL_RC above 199 gets 2 × 2 × 3 × 4 = 48 times the base.
            if (GSD.PL_RC > 19) {
                SD.DChestGold *= 2;
            }
            if (GSD.PL_RC > 49) {
                SD.DChestGold *= 2;
            }
            if (GSD.PL_RC > 99) {
                SD.DChestGold *= 3;
            }
            if (GSD.PL_RC > 199) {
                SD.DChestGold *= 4;
            }
            // For example, PL_RC 1000 with ra 129102 gives 129,102,000 × 48 = 6,196,896,000, which
            // is clamped to 5 billion.
            if (SD.DChestGold > 5000000000m) {
                SD.DChestGold = 5000000000m;
            }
            if (CHESTNO == 999) {
                SD.SMAADFLG = 1;
            } else {
                SD.SMAADFLG = 0;
            }
            GameObject.Find("DougaTxt3").GetComponent<Text>().text = SD.DChestGold.ToString() + "ゴールド手に入ります。";
            SD.DougaTXTGO.GetComponent<Text>().text = Douga.DString[intbuff];
            // The chest removes itself after opening the menu, so each chest can be used only
            // once.
            Destroy(this.gameObject);
        }
        else
        {
            Destroy(this.gameObject);
        }
    }

}
