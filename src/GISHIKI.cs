/*
 * Spends the soul counter GSD.SOUL on four rituals, each started by a UI button: a random outcome,
 * a weather change confirmed by a web reply, a long batch of drop rolls, and a gold payout scaled
 * by PL_RC. The handlers check the cost first, disable their buttons while they work, write
 * results into static GSD, SD and SHOP_DATA fields, save through SD, and then re-enable the
 * buttons. The weather and batch rituals run as coroutines started by method name, so renaming
 * TenkiIEN or METAMOL breaks their StartCoroutine calls. Result text goes to labels looked up by
 * name, so those panels must be active when the lookups run.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections;

public class GISHIKI : MonoBehaviour
{
	/// <summary>
	/// Pays 70 soul for one random outcome. Sel is drawn from 0 to 20, because Unity's integer
	/// Random.Range excludes its upper bound, and it indexes both the switch and the message
	/// templates in GISHIKIC.GAR. A click with under 70 soul only refreshes the soul label.
	/// </summary>
	public void GClick()
	{
		int ikkuchi = 0;
		long daiji = 0;
		string GF = string.Empty;
		double nsd = 0;
		if(GSD.SOUL < 70)
		{
		}else{
			// Both buttons stay disabled from here until the outcome has been applied and saved.
			GameObject.Find("GISHIKIOK").GetComponent<Button>().enabled = false;
			GameObject.Find("GISHIKING").GetComponent<Button>().enabled = false;
			GSD.SOUL -= 70;
			nsd = Random.Range(0, 21);
			// nsd holds a whole number, so its text form parses as an int.
			int Sel = int.Parse(nsd.ToString());
			switch(Sel)
			{
				case 0:
					// Each case draws an amount, applies it, puts it into the {0} slot of
					// GAR[Sel], and colors the result blue for a gain or red for a loss; here
					// PL_SJ_VCOUNT gains 1 to 450,000.
					nsd = (long)Random.Range(1, 450001);
					GSD.PL_SJ_VCOUNT += (long)nsd;
					GF = string.Format(GISHIKIC.GAR[Sel], nsd.ToString());
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.blue;
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GF;
					break;
				case 1:
					ikkuchi = (int)Random.Range(1, 54);
					GSD.PL_ATK += ikkuchi;
					GF = string.Format(GISHIKIC.GAR[Sel], ikkuchi.ToString());
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.blue;
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GF;
					break;
				case 2:
					// Lowers PL_ATK by 1 to 12; a result below zero is set to 1.
					ikkuchi = (int)Random.Range(1, 13);
					GSD.PL_ATK -= ikkuchi;
					if(GSD.PL_ATK < 0)
					{
						GSD.PL_ATK = 1;
					}
					GF = string.Format(GISHIKIC.GAR[Sel], ikkuchi.ToString());
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.red;
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GF;
					break;
				case 3:
					// The gold gain scales with PL_RC: a draw of 100,000 with PL_RC 4 adds 100,000
					// × 5 = 500,000. The product stays in the double nsd until it is cast to
					// decimal.
					nsd = (long)Random.Range(1, 5000000);
					nsd *= GSD.PL_RC + 1;
					GSD.GOLD_GL += (decimal)nsd;
					GF = string.Format(GISHIKIC.GAR[Sel], nsd.ToString());
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.blue;
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GF;
					break;
				case 4:
					// The loss is formatted before the clamp, so the message shows the drawn
					// amount even when less gold was left to lose.
					nsd = (long)Random.Range(1, 1800000);
					nsd *= GSD.PL_RC + 1;
					GSD.GOLD_GL -= (decimal)nsd;
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.red;
					GF = string.Format(GISHIKIC.GAR[Sel], nsd.ToString());
					if(GSD.GOLD_GL < 0)
					{
						GSD.GOLD_GL = 0;
					}
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GF;
					break;
				case 5:
					nsd = (long)Random.Range(1, 48);
					// Stars are added to both STAR_GL and STAR_ALL, but only STAR_GL is shown in
					// StarText.
					GSD.STAR_GL += int.Parse(nsd.ToString());
					GSD.STAR_ALL += int.Parse(nsd.ToString());
					GF = string.Format(GISHIKIC.GAR[Sel], nsd.ToString());
					GameObject.Find("StarText").GetComponent<Text>().text = GSD.STAR_GL.ToString();
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.blue;
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GF;
					break;
				case 6:
					nsd = (long)Random.Range(1, 11);
					// Removes 1 to 10 stars from STAR_GL alone, floors it at zero, then refreshes
					// StarText.
					GSD.STAR_GL -= int.Parse(nsd.ToString());
					GF = string.Format(GISHIKIC.GAR[Sel], nsd.ToString());
					if(GSD.STAR_GL < 0)
					{
						GSD.STAR_GL = 0;
					}
					GameObject.Find("StarText").GetComponent<Text>().text = GSD.STAR_GL.ToString();
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.red;
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GF;
					break;
				case 7:
					// This is a coin flip. A roll of 2 raises PL_ATK_KAISU by one and shows GAR[7]
					// unformatted; a roll of 1 raises PL_ATK by 1 to 14 and reuses the GAR[1]
					// template.
					nsd = (long)Random.Range(1, 3);
					if(nsd == 2)
					{
						GSD.PL_ATK_KAISU += 1;
						GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.blue;
						GameObject.Find("GishikiResult").GetComponent<Text>().text = GISHIKIC.GAR[Sel];
					}else{
						ikkuchi = (int)Random.Range(1, 15);
						GSD.PL_ATK += ikkuchi;
						GF = string.Format(GISHIKIC.GAR[1], ikkuchi.ToString());
						GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.blue;
						GameObject.Find("GishikiResult").GetComponent<Text>().text = GF;
					}
					break;
				case 8:
					nsd = (long)Random.Range(1, 33);
					GSD.PL_HIT += int.Parse(nsd.ToString());
					GF = string.Format(GISHIKIC.GAR[Sel], nsd.ToString());
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.blue;
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GF;
					break;
				case 9:
					nsd = (long)Random.Range(1, 48);
					// Adds 1 to 47 to PL_EndDamage; case 10 takes away 1 to 11 and floors it at
					// zero.
					GSD.PL_EndDamage += int.Parse(nsd.ToString());
					GF = string.Format(GISHIKIC.GAR[Sel], nsd.ToString());
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.blue;
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GF;
					break;
				case 10:
					nsd = (long)Random.Range(1, 12);
					GSD.PL_EndDamage -= int.Parse(nsd.ToString());
					if(GSD.PL_EndDamage < 0)
					{
						GSD.PL_EndDamage = 0;
					}
					GF = string.Format(GISHIKIC.GAR[Sel], nsd.ToString());
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.red;
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GF;
					break;
				case 11:
					// Adds 1 to 13 to PL_HAM; case 12 takes away 1 or 2 and floors it at zero.
					nsd = (long)Random.Range(1, 14);
					GSD.PL_HAM += int.Parse(nsd.ToString());
					GF = string.Format(GISHIKIC.GAR[Sel], nsd.ToString());
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.blue;
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GF;
					break;
				case 12:
					nsd = (long)Random.Range(1, 3);
					GSD.PL_HAM -= int.Parse(nsd.ToString());
					GF = string.Format(GISHIKIC.GAR[Sel], nsd.ToString());
					if(GSD.PL_HAM < 0)
					{
						GSD.PL_HAM = 0;
					}
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.red;
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GF;
					break;
				case 13:
					nsd = (long)Random.Range(1, 5);
					// Raises PL_RC_VCOUNT by 1 to 4 and refreshes its RC_Value label at once; case
					// 14 does the same for PL_RC_VCOUNT2 and ZRC_Value with 1 to 3.
					GSD.PL_RC_VCOUNT += int.Parse(nsd.ToString());
					GameObject.Find("RC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT.ToString();
					GF = string.Format(GISHIKIC.GAR[Sel], nsd.ToString());
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.blue;
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GF;
					break;
				case 14:
					nsd = (long)Random.Range(1, 4);
					GSD.PL_RC_VCOUNT2 += int.Parse(nsd.ToString());
					GameObject.Find("ZRC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT2.ToString();
					GF = string.Format(GISHIKIC.GAR[Sel], nsd.ToString());
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.blue;
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GF;
					break;
				case 15:
					ikkuchi = (int)Random.Range(1, 6);
					GF = string.Format(GISHIKIC.GAR[Sel], ikkuchi.ToString());
					// Assigns, rather than adds, the drawn value of 1 to 5.
					SD.OSSANFLGS = ikkuchi;
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.blue;
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GF;
					break;
				case 16:
					// Sets PL_KT to exactly 10 whatever its previous value.
					GSD.PL_KT = 10;
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.blue;
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GISHIKIC.GAR[Sel];
					break;
				case 17:
					// Refunds 45 to 140 soul, so this outcome nets between -25 and +70 after the
					// 70 already paid.
					nsd = (long)Random.Range(45, 141);
					GSD.SOUL += int.Parse(nsd.ToString());
					GF = string.Format(GISHIKIC.GAR[Sel], nsd.ToString());
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.blue;
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GF;
					break;
				case 18:
					nsd = (long)Random.Range(1, 13);
					// Adds 1 to 12 to the Gold3 count; SD.MagicSet is the same call Gold3Click
					// makes after it changes this count.
					SHOP_DATA.SHOP_GOLD3_COUNT += int.Parse(nsd.ToString());
					SD.MagicSet();
					GF = string.Format(GISHIKIC.GAR[Sel], nsd.ToString());
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.blue;
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GF;
					break;
				case 19:
					// Cases 19 and 20 are further gold gains scaled like case 3, with draws below
					// 6,700,000 and below 3,000,000.
					nsd = (long)Random.Range(1, 6700000);
					nsd *= GSD.PL_RC + 1;
					GSD.GOLD_GL += (decimal)nsd;
					GF = string.Format(GISHIKIC.GAR[Sel], nsd.ToString());
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.blue;
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GF;
					break;
				case 20:
					nsd = (long)Random.Range(1, 3000000);
					nsd *= GSD.PL_RC + 1;
					GSD.GOLD_GL += (decimal)nsd;
					GF = string.Format(GISHIKIC.GAR[Sel], nsd.ToString());
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.blue;
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GF;
					break;
				case 21:
					GameObject.Find("GishikiResult").GetComponent<Text>().color = Color.blue;
					GameObject.Find("GishikiResult").GetComponent<Text>().text = GISHIKIC.GAR[Sel];
					break;
				default:
					break;
			} 
			// Both saves run after every paid outcome, whichever fields it changed.
			SD.DSAVE_ALL();
			SD.DSAVE_SHOP();
			// The OK button returns only if another 70 soul remains; the other button is
			// re-enabled either way.
			if(GSD.SOUL < 70)
			{
				GameObject.Find("GISHIKIOK").GetComponent<Button>().enabled = false;
			}else{
				GameObject.Find("GISHIKIOK").GetComponent<Button>().enabled = true;
			}
			GameObject.Find("GISHIKING").GetComponent<Button>().enabled = true;
		}
		// Runs on every click, paid or not.
		GameObject.Find("GishikiSoulValue").GetComponent<Text>().text = GSD.SOUL.ToString();
	}
	
	/// <summary>
	/// Needs 500 soul to begin. The soul is charged only inside TenkiIEN once the reply confirms
	/// the change, and both buttons stay off until the request finishes.
	/// </summary>
	public void GTENKICLICK()
	{
		if(GSD.SOUL < 500)
		{
		}else{
			GameObject.Find("GTENKIOK").GetComponent<Button>().enabled = false;
			GameObject.Find("GTENKING").GetComponent<Button>().enabled = false;
			StartCoroutine("TenkiIEN");
		}
	}
	
	private IEnumerator TenkiIEN()
	{
		string Tenki = SD.TENKIURL;
		// Picks weather code 1 to 3, appends it to SD.TENKIURL, and waits for the WWW request to
		// complete.
		int rands = Random.Range(1, 4);
		Tenki += rands.ToString();
		WWW www = new WWW (Tenki);
		yield return www;
		string echore = www.text;
		string results = string.Empty;
		// A reply that contains "ech" counts as success: 500 soul is charged and saved, and one of
		// three messages names the weather used from the next launch. Any other reply, including
		// an empty one, costs nothing.
		if(echore.IndexOf("ech") > -1)
		{
			GSD.SOUL -= 500;
			SD.DSAVE_ALL();
			switch(rands)
			{
				case 1:
					results = "次回起動以降の天気が「雨」に変更されました。";
					break;
				case 2:
					results = "次回起動以降の天気が「霧」に変更されました。";
					break;
				case 3:
					results = "次回起動以降の天気が「雪」に変更されました。";
					break;
			}
		}else{
			results = "天気の変更に失敗しました。";
		}
		// The buttons are re-enabled after either outcome.
		GameObject.Find("GTENKIOK").GetComponent<Button>().enabled = true;
		GameObject.Find("GTENKING").GetComponent<Button>().enabled = true;
		GameObject.Find("TenkiResults").GetComponent<Text>().text = results;
	}
	
	public void GMETACLICK()
	{
		// Requires at least 3000 soul, PL_RR_COUNT under 180, and fewer than 10 earlier successes
		// in MTCOUNTER. The button is found by its scene path and disabled before METAMOL starts.
		if(GSD.SOUL >= 3000 && GSD.PL_RR_COUNT < 180 && GSD.MTCOUNTER < 10)
		{	
			GameObject.Find("GMETA/GGISHIKIOK").GetComponent<Button>().enabled = false;
			StartCoroutine("METAMOL");
		}else{
		}
	}
	
	private IEnumerator METAMOL()
	{
		// Rolls up to 30,000 random enemy tags through CheckCharDrop and stops at the first drop,
		// and soul is charged only then. SD.PREPATH stays 1 during the run and goes back to 0 on
		// either outcome.
		SD.PREPATH = 1;
		string DropItemNames = string.Empty;
		string DropItemKouka = string.Empty;
		string DropItemDetails = string.Empty;
		bool DropRetnFlg = false;
		string TAGNAME = string.Empty;
		// Thirty tags from MOB1 to MOB32, without MOB16 and MOB27. rand runs from 0 to 29, so each
		// listed tag has equal odds.
		string[] TAGSEL = new string[30];
		TAGSEL[0] = "MOB1";
		TAGSEL[1] = "MOB2";
		TAGSEL[2] = "MOB3";
		TAGSEL[3] = "MOB4";
		TAGSEL[4] = "MOB5";
		TAGSEL[5] = "MOB6";
		TAGSEL[6] = "MOB7";
		TAGSEL[7] = "MOB8";
		TAGSEL[8] = "MOB9";
		TAGSEL[9] = "MOB10";
		TAGSEL[10] = "MOB11";
		TAGSEL[11] = "MOB12";
		TAGSEL[12] = "MOB13";
		TAGSEL[13] = "MOB14";
		TAGSEL[14] = "MOB15";
		TAGSEL[15] = "MOB17";
		TAGSEL[16] = "MOB18";
		TAGSEL[17] = "MOB19";
		TAGSEL[18] = "MOB20";
		TAGSEL[19] = "MOB21";
		TAGSEL[20] = "MOB22";
		TAGSEL[21] = "MOB23";
		TAGSEL[22] = "MOB24";
		TAGSEL[23] = "MOB25";
		TAGSEL[24] = "MOB26";
		TAGSEL[25] = "MOB28";
		TAGSEL[26] = "MOB29";
		TAGSEL[27] = "MOB30";
		TAGSEL[28] = "MOB31";
		TAGSEL[29] = "MOB32";
		int rand = 0;
		DropScript DS = new DropScript();
		Button MetaOK = GameObject.Find("GMETA/GGISHIKIOK").GetComponent<Button>();
		
		GameObject.Find("GMETAResult").GetComponent<Text>().text = "しばらくお待ちください。";
		// A short wait lets the waiting message render before the loop starts.
		yield return new WaitForSeconds(0.001f);
		int i = 0;
		while(i < 30000)
		{
			// Four pauses of 0.04 s spread the loop over several frames; between them the loop
			// runs without yielding.
			if(i == 5000 || i == 10000 || i == 15000 || i == 18000)
			yield return new WaitForSeconds(0.04f);
			rand = Random.Range(0,30);
			TAGNAME = TAGSEL[rand];
			// When the call returns true, the three ref strings hold the texts shown in
			// GetItemNameT, KoukaItem and SyousaiItem.
			DropRetnFlg = DS.CheckCharDrop(TAGNAME, ref DropItemNames, ref DropItemKouka, ref DropItemDetails);
			if(DropRetnFlg == true)
			{
				// A success uses up one of the ten runs, charges 3000 soul, saves, and swaps the
				// ritual menu for the rare-item menu.
				GSD.MTCOUNTER++;
				GSD.SOUL -= 3000;
				SD.DSAVE_ALL();
				SD.DSAVE_RItem();
				SD.LareItemGetAudio.Play();
				SD.MO_FLG = true;
				SD.ItemDropItemFlg = true;
				SD.RareGetMenuGO.SetActive(true);
				SD.RareItemName_GL = DropItemNames;
				GameObject.Find("GetItemNameT").GetComponent<Text>().text = DropItemNames;
				GameObject.Find("KoukaItem").GetComponent<Text>().text = DropItemKouka;
				GameObject.Find("SyousaiItem").GetComponent<Text>().text = DropItemDetails;
				SD.GMETAGO.SetActive(false);
				if(SD.KyoukaActive == 1)
				{
					SD.KyoukaActive = 0;
				}
				SD.IkenieMenuGO.SetActive(false);	
				SD.PREPATH = 0;		
				break;
			}
			i++;
		}
		// A drop hides the menu, and GMetaOpenFunc sets the button again on the next open. With
		// no drop the menu stays up, so the button, the message and the path flag are reset here.
		if(DropRetnFlg == false)
		{
			MetaOK.enabled = true;
			GameObject.Find("GMETAResult").GetComponent<Text>().text = string.Empty;
			SD.PREPATH = 0;
		}
	}
	
	/// <summary>
	/// Pays 40 soul for gold. The upper bound of the draw rises with PL_RC in tiers, and each later
	/// test overrides the earlier ones, so the highest matching tier wins: below 20 gives 690,000,
	/// 20–49 gives 1,500,000, 50–69 gives 2,100,000, 70–89 gives 3,700,000, 90–118 gives 4,450,000,
	/// and 119 or more gives 9,700,000.
	/// </summary>
	public void GGClick()
	{
		int ikkuchi = 0;
		long daiji = 0;
		string GF = string.Empty;
		double nsd = 0;
		if(GSD.SOUL < 40)
		{
		}else{
			GameObject.Find("GGISHIKIOK").GetComponent<Button>().enabled = false;
			GameObject.Find("GGISHIKING").GetComponent<Button>().enabled = false;
			GSD.SOUL -= 40;
			int Sel = 0;
			if(GSD.PL_RC < 20)
			{
				Sel = 690000;
			}
			if(GSD.PL_RC > 19){
				Sel = 1500000;
			}
			if(GSD.PL_RC > 49){
				Sel = 2100000;
			}
			if(GSD.PL_RC > 69){
				Sel = 3700000;
			}
			if(GSD.PL_RC > 89){
				Sel = 4450000;
			}
			if(GSD.PL_RC >= 119){
				Sel = 9700000;
			}
			// Sel is reused: the draw runs from 3000 up to one less than the tier bound.
			Sel = Random.Range(3000, Sel);
			daiji = long.Parse(Sel.ToString());
			// The draw is multiplied by 10 at PL_RC 0 and by PL_RC × 8 otherwise. For example,
			// PL_RC 25 with a draw of 100,000 gives 100,000 × 200 = 20,000,000 gold.
			if(GSD.PL_RC == 0)
			{
				daiji *= 10;
			}else{
				daiji *= (GSD.PL_RC * 8);
			}
			GSD.GOLD_GL += daiji;
			SD.BuyAudio.Play();
			GameObject.Find("GGishikiResult").GetComponent<Text>().color = Color.blue;
			GameObject.Find("GGishikiResult").GetComponent<Text>().text = daiji.ToString() + " ゴールド獲得！";
			SD.DSAVE_ALL();
			SD.DSAVE_SHOP();
			// Uses the same re-enable rule as GClick, with a cost of 40.
			if(GSD.SOUL < 40)
			{
				GameObject.Find("GGISHIKIOK").GetComponent<Button>().enabled = false;
			}else{
				GameObject.Find("GGISHIKIOK").GetComponent<Button>().enabled = true;
			}
			GameObject.Find("GGISHIKING").GetComponent<Button>().enabled = true;
		}
		GameObject.Find("GGishikiSoulValue").GetComponent<Text>().text = GSD.SOUL.ToString();
	}
	
}
