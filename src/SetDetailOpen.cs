/*
 * Fills the detail panel with player statistics when SettingDetailFunc runs. It marks a modal
 * open, hides other menus, shows SD.SettingDetailGO, then writes computed values into Text objects
 * it locates by name with GameObject.Find. At the same time the BAnims coroutine plays a short
 * grow-and-fade pulse on this object's Image. Values are read from the GSD, LVD, MI and SHOP_DATA
 * statics, and none of them is written here.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class SetDetailOpen : MonoBehaviour {
	Animator anims;
	// Use this for initialization
	void Start () {
		anims = GetComponent<Animator>();
	}
	
	/// <summary>
	/// Runs eight steps about 0.008 s apart, each lasting at least one frame. Scale goes from 1.00
	/// to 1.35, and red, green and alpha drop from 0.95 to 0.60 while blue stays 1. Scale and color
	/// then snap back to 1 and white.
	/// </summary>
	public IEnumerator BAnims() {
		float change = 1.0f;
		float colors = 1;
		for (int i = 0; i < 8; i++) {
			this.transform.localScale = new Vector2(change, change);
			change += 0.05f;
			colors -= 0.05f;
			this.transform.GetComponent<Image>().color = new Color(colors, colors, 1f, colors);
			yield return new  WaitForSeconds(0.008f);
			
		}
		this.transform.localScale = new Vector2(1, 1);
		this.transform.GetComponent<Image>().color = new Color(1f, 1, 1f, 1f);
		
	}
	public void SettingDetailFunc() {
		StartCoroutine(BAnims());
		SD.MO_FLG = true;
		SD.ALLMENU_OFF();
		SD.SelectAudio.Play();
		// The panel is activated before the lookups below because GameObject.Find only returns
		// active objects.
		SD.SettingDetailGO.SetActive(true);
		// Base attack is PL_ATK + SK_LvBaseAtk + 5 per SHOP_NEVERATK_COUNT, passed through SD.FDC;
		// for example 100 + 20 + 4 × 5 = 140.
		long Attacks = SD.FDC(((GSD.PL_ATK + LVD.SK_LvBaseAtk + (SHOP_DATA.SHOP_NEVERATK_COUNT * 5))*1d));
		// Two percentage boosts are applied in turn: with Attacks 140, SK_LvEndDamage 50 and
		// PL_EndDamage 20, SDK is 140 × 1.5 = 210 and KASI is 210 × 1.2 = 252.
		double SDK = ((LVD.SK_LvEndDamage*0.01d));
		SDK = double.Parse(Attacks.ToString()) * (1 + SDK);
		double KASI = SDK * (1 + double.Parse(GSD.PL_EndDamage.ToString())*0.01d);
		// A nonzero SHOP_EXEC_COUNT multiplies by 1.5, so 252 becomes 378, and the MOB26 bonus
		// below stacks on top at 1.5 or 1.3.
		if (SHOP_DATA.SHOP_EXEC_COUNT > 0)
		{
			KASI *= 1.5d;
		}
		if(MI.MOB26_RItemLv >= 4 && MI.MOB26_R5DXF == 1)
        {
		    if(MI.MOB26_R5DXF2 == 1)
		    {
		        KASI *= 1.5d;
		    }
		    else
		    {
		        KASI *= 1.30f;
		    }
		}
        long KASIS = SD.FDC(KASI);
		string HAIRO = string.Empty;
		//プレイ時間
		GameObject.Find("TxPlayTime").GetComponent<Text>().text = string.Format("{0:00} 時間 {1:00} 分 {2:00} 秒", ((GSD.Timers / 60) / 60), ((GSD.Timers / 60) % 60), ((GSD.Timers % 60)));
	 
        //討伐敵数
        GameObject.Find("TxSJ").GetComponent<Text>().text = GSD.PL_SJ_VCOUNT.ToString() + " 体";
        //獲得レア数
        GameObject.Find("TxRare").GetComponent<Text>().text = GSD.PL_RR_COUNT.ToString() + " 個";
        //到達ＲＣ数
        GameObject.Find("TxRC").GetComponent<Text>().text = GSD.PL_RC.ToString() + " 回";
        //現在の与ダメージ
		if(MI.MOB11_RItemLv == 6)
		{
			// When MOB11_RItemLv is exactly 6, the shown attack count gets 3 on top of the base,
			// skill and shop counts.
			GameObject.Find("TxDamage").GetComponent<Text>().text =KASIS + " x " + (GSD.PL_ATK_KAISU + LVD.SK_LvAttackCount +SHOP_DATA.SHOP_NEVERATKCOUNT_COUNT+3).ToString();
		}
		else
		{
			GameObject.Find("TxDamage").GetComponent<Text>().text =KASIS + " x " + (GSD.PL_ATK_KAISU + LVD.SK_LvAttackCount +SHOP_DATA.SHOP_NEVERATKCOUNT_COUNT).ToString();
		}
        //保有魂の取得
	    GameObject.Find("TxSoul").GetComponent<Text>().text = GSD.SOUL_ALL.ToString() + " 個";
	    GameObject.Find("TxStar").GetComponent<Text>().text = GSD.STAR_ALL.ToString() + " 個";
	    GameObject.Find("TxHam").GetComponent<Text>().text = GSD.HAM_ALL.ToString() + " 個";
	    //所持DX魂、GDX魂、エターナルルビーの取得
	    int T1 = 0;
	    T1 = SD.DXCountFunc();
	    int T2 = 0;
	    T2 = SD.GDXCountFunc();
	    int T3 = 0;
	    T3 = SD.ULTCountFunc();
	    
	    GameObject.Find("TxDX").GetComponent<Text>().text = T1 + " 個";
	    GameObject.Find("TxGDX").GetComponent<Text>().text = T2 + " 個";
	    GameObject.Find("TxULT").GetComponent<Text>().text = T3 + " 個";
		// TxDen is hidden by zero scale rather than deactivated, so GameObject.Find can still
		// reach it on later calls.
		if(GSD.ENDR == 1){ GameObject.Find("TxDen").transform.localScale = new Vector2(1f,1f);}
		else { GameObject.Find("TxDen").transform.localScale = new Vector2(0f,0f);}
	    GameObject.Find("TxRank").GetComponent<Text>().text = GSD.PL_RANK_ALL.ToString() + " 位";
	    //称号の取得
	    //試審者Ｌ１
	    if (GSD.PL_SJ_VCOUNT >= 0)
	    {
	        HAIRO = "L";
	        //試験者Ｌ２  ５０００討伐 ３レア
	        if (GSD.PL_SJ_VCOUNT > 5000) { HAIRO = "K"; }
	        if (GSD.PL_SJ_VCOUNT > 2000 && GSD.PL_RR_COUNT >= 3) { HAIRO = "K"; }
	        //試験者Ｍ１　１００００討伐 ５レア
	        if (GSD.PL_SJ_VCOUNT > 10000) { HAIRO = "J"; }
	        if (GSD.PL_SJ_VCOUNT > 5000 && GSD.PL_RR_COUNT >= 5) { HAIRO = "J"; }
	        //試験者Ｍ２　３５０００討伐 １０レア
	        if (GSD.PL_SJ_VCOUNT > 35000) { HAIRO = "I"; }
	        if (GSD.PL_SJ_VCOUNT > 25000 && GSD.PL_RR_COUNT >= 10) { HAIRO = "I"; }
	        //試験者Ｈ　７００００討伐　１５レア
	        if (GSD.PL_SJ_VCOUNT > 70000) { HAIRO = "H"; }
	        if (GSD.PL_SJ_VCOUNT > 35000 && GSD.PL_RR_COUNT >= 15) { HAIRO = "H"; }
	        //試験者Ｇ　１０００００討伐　２０レア
	        if (GSD.PL_SJ_VCOUNT > 100000) { HAIRO = "G"; }
	        if (GSD.PL_SJ_VCOUNT > 65000 && GSD.PL_RR_COUNT >= 20) { HAIRO = "G"; }
	        //試験者Ｆ　２０００００討伐　３０レア
	        if (GSD.PL_SJ_VCOUNT > 200000) { HAIRO = "F"; }
	        if (GSD.PL_SJ_VCOUNT > 100000 && GSD.PL_RR_COUNT >= 30){ HAIRO = "F";}
	        //試験者Ｅ　５０００００討伐　５０レア
	        if (GSD.PL_SJ_VCOUNT > 500000) { HAIRO = "E"; }
	        if (GSD.PL_SJ_VCOUNT > 250000 && GSD.PL_RR_COUNT >= 50) { HAIRO = "E"; }
	        //試験者Ｄ　１００００００討伐　７０レア
	        if (GSD.PL_SJ_VCOUNT > 1000000) { HAIRO = "D"; }
	        if (GSD.PL_SJ_VCOUNT > 800000 && GSD.PL_RR_COUNT >= 70) { HAIRO = "D"; }
	        //試験者Ｃ　２５０００００討伐　９０レア
	        if (GSD.PL_SJ_VCOUNT > 2500000) { HAIRO = "C"; }
	        if (GSD.PL_SJ_VCOUNT > 1800000 && GSD.PL_RR_COUNT >= 90) { HAIRO = "C"; }
	        //試験者Ｂ　５００００００討伐　１００レア
	        if (GSD.PL_SJ_VCOUNT > 5000000) { HAIRO = "B"; }
	        if (GSD.PL_SJ_VCOUNT > 2500000 && GSD.PL_RR_COUNT >= 100) { HAIRO = "B"; }
	        //試験者Ａ　１０００００００討伐　１００レア
	        if (GSD.PL_SJ_VCOUNT > 10000000) { HAIRO = "A"; }
	        if (GSD.PL_SJ_VCOUNT > 5000000 && GSD.PL_RR_COUNT >= 100) { HAIRO = "A"; }
	        //試験者Ｓ　１５００００００討伐　１３０レア
	        if (GSD.PL_SJ_VCOUNT > 15000000) { HAIRO = "S"; }
	        if (GSD.PL_SJ_VCOUNT > 10000000 && GSD.PL_RR_COUNT >= 130) { HAIRO = "S"; }
	        //試験者ＳＳ　２５００００００討伐　１４０レア
	        if (GSD.PL_SJ_VCOUNT > 25000000) { HAIRO = "SS"; }
	        if (GSD.PL_SJ_VCOUNT > 12000000 && GSD.PL_RR_COUNT >= 140) { HAIRO = "SS"; }
	        //試験者ＳＳＳ　４０００００００討伐　１５０レア
	        if (GSD.PL_SJ_VCOUNT > 40000000) { HAIRO = "SSS"; }
	        if (GSD.PL_SJ_VCOUNT > 10000000 && GSD.PL_RR_COUNT >= 150) { HAIRO = "SSS"; }
	    }
	    GameObject.Find("TxHai").GetComponent<Text>().text =HAIRO;
	}
}
