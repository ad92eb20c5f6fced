/*
 * Handles a press on a shop plus button. The name of the button's parent object picks which item
 * is being bought. For that item the code checks the star balance in GSD.STAR_GL against the
 * item's price in ShopTable, and the item's purchase count against its limit. On success it raises
 * the count, takes the price off the balance, rewrites the price, level and StarText labels, and
 * plays SD.BuyAudio. A refused purchase only plays SD.CanselAudio, and any successful purchase
 * ends with SD.DSAVE_SHOP and then SD.MagicSet.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// MonoBehaviour placed on a plus button. All of its purchase state lives in static fields of other
/// classes, so the component itself keeps nothing between presses.
/// </summary>
public class ShopPlusButton : MonoBehaviour {
	static Dictionary<string, int> cp = new Dictionary<string, int>();

	/// <summary>
	/// Takes no arguments and reads every input from static state. Each press buys at most one unit
	/// of one item. This object must have a parent, because the parent's name is the only item key.
	/// </summary>
	public  void ShopPlusFunc () {
		GameObject go2;
		GameObject go1;
		GameObject go_;
		GameObject go;
		GameObject n;

		string st = string.Empty;
		int LVC = 0;
		int SHOP_STAR;
		// CK records whether the selected case completed a purchase. The shared save after the
		// switch runs only when it is true.
		bool CK = false;

		// The parent's name must match a case label exactly and case-sensitively. For example, a
		// button whose parent is named "Quake" buys the Quake item.
		st = this.gameObject.transform.parent.name.ToString ();

		// Every case follows the same order: read the price, test price and limit, bump the
		// counter, refresh the labels, deduct stars, refresh the balance, play the sound. Any name
		// without a case falls to default and does nothing, with no sound and no save.
		switch (st) {
		case "Meteo" :
		{
			// Meteo has one fixed price, so every purchase costs the same.
			SHOP_STAR = ShopTable.SHOP_METEO_STAR;
			// Both tests must pass. The price may equal the balance, and the count must stay below
			// the limit. For example, with STAR_GL 50 and a price of 20 at count 2 of limit 5, the
			// purchase goes ahead. With STAR_GL 15 it is refused, and at count 5 of 5 it is
			// refused whatever the balance.
			if(SHOP_STAR<=GSD.STAR_GL && SHOP_DATA.SHOP_METEO_COUNT < ShopTable.SHOP_METEO_LIMIT)
			{
				// The item's label root is looked up by name in the scene rather than through the
				// parent reference. GameObject.Find only returns an active object, so the item
				// panel must be active when the button is pressed.
				n = GameObject.Find(st);
				// The counter is raised before LVC is read, so the level label shows the count
				// after this purchase. For example, count 2 becomes 3 and the label reads "3 / 5".
				SHOP_DATA.SHOP_METEO_COUNT++;
				LVC = SHOP_DATA.SHOP_METEO_COUNT;
				// Because the price is fixed, rewriting the price label puts back the same number.
				go = n.transform.FindChild("GoldValue").gameObject;
				go.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_METEO_STAR.ToString();
				// GoldValue2 is found under GoldValue, not under the item root, so the hierarchy
				// must keep that nesting. It receives the same text as GoldValue.
				go_=go.transform.FindChild("GoldValue2").gameObject;
				go_.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_METEO_STAR.ToString();
				// The level text is written in the form "count / limit". LvValue2 is looked up as
				// a child of LvValue, just as GoldValue2 is nested under GoldValue.
				go1=n.transform.FindChild("LvValue").gameObject;
				go1.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_METEO_LIMIT.ToString();
				go2=go1.transform.FindChild("LvValue2").gameObject;
				go2.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_METEO_LIMIT.ToString();
				// The deduction happens only after the price test passed. A non-negative price
				// therefore leaves the balance at zero or above. For example, 50 - 20 leaves 30.
				GSD.STAR_GL=GSD.STAR_GL-SHOP_STAR;
				// The balance label is refreshed after the subtraction, so it shows the new total.
				GameObject.Find("StarText").GetComponent<UnityEngine.UI.Text>().text = GSD.STAR_GL.ToString();
				
				SD.BuyAudio.Play();
				CK=true;
			}
			else
			{
				// A refused purchase only plays the cancel sound. No counter, label or balance
				// changes.
				SD.CanselAudio.Play();
				CK=false;
			}
		}
			break;
		case "Quake" :
		{
			// Quake follows the Meteo flow with its own fixed price, counter
			// SHOP_DATA.SHOP_QUAKE_COUNT and limit.
			SHOP_STAR = ShopTable.SHOP_QUAKE_STAR;
			if(SHOP_STAR<=GSD.STAR_GL && SHOP_DATA.SHOP_QUAKE_COUNT < ShopTable.SHOP_QUAKE_LIMIT)
			{
				n = GameObject.Find(st);
				SHOP_DATA.SHOP_QUAKE_COUNT++;
				LVC = SHOP_DATA.SHOP_QUAKE_COUNT;
				go = n.transform.FindChild("GoldValue").gameObject;
				go.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_QUAKE_STAR.ToString();
				go_=go.transform.FindChild("GoldValue2").gameObject;
				go_.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_QUAKE_STAR.ToString();
				go1=n.transform.FindChild("LvValue").gameObject;
				go1.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_QUAKE_LIMIT.ToString();
				go2=go1.transform.FindChild("LvValue2").gameObject;
				go2.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_QUAKE_LIMIT.ToString();
				// Quake always deducts its price. It does not check MI.MOB23_R6DXF3 the way the
				// GoldUp group does.
				GSD.STAR_GL=GSD.STAR_GL-SHOP_STAR;
				
				GameObject.Find("StarText").GetComponent<UnityEngine.UI.Text>().text = GSD.STAR_GL.ToString();
				
				
				SD.BuyAudio.Play();
				CK=true;
			}
			else
			{
				SD.CanselAudio.Play();
				CK=false;
			}
		}
			break;
		case "Tempest" :
		{
			// Tempest follows the same fixed-price flow, using SHOP_TEMPEST_COUNT and
			// SHOP_TEMPEST_LIMIT.
			SHOP_STAR = ShopTable.SHOP_TEMPEST_STAR;
			if(SHOP_STAR<=GSD.STAR_GL && SHOP_DATA.SHOP_TEMPEST_COUNT < ShopTable.SHOP_TEMPEST_LIMIT)
			{
				n = GameObject.Find(st);
				SHOP_DATA.SHOP_TEMPEST_COUNT++;
				LVC = SHOP_DATA.SHOP_TEMPEST_COUNT;
				go = n.transform.FindChild("GoldValue").gameObject;
				go.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_TEMPEST_STAR.ToString();
				go_=go.transform.FindChild("GoldValue2").gameObject;
				go_.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_TEMPEST_STAR.ToString();
				go1=n.transform.FindChild("LvValue").gameObject;
				go1.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_TEMPEST_LIMIT.ToString();
				go2=go1.transform.FindChild("LvValue2").gameObject;
				go2.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_TEMPEST_LIMIT.ToString();
				// The balance is reduced by the Tempest price captured in SHOP_STAR before the
				// check.
				GSD.STAR_GL=GSD.STAR_GL-SHOP_STAR;
				
				GameObject.Find("StarText").GetComponent<UnityEngine.UI.Text>().text = GSD.STAR_GL.ToString();

				SD.BuyAudio.Play();
				CK=true;
			}
			else
			{
				SD.CanselAudio.Play();
				CK=false;
			}
			
		}
			break;
		case "GoldUp" :
		{
			// GoldUp uses the GOLD3 price, counter and limit from ShopTable and SHOP_DATA.
			SHOP_STAR = ShopTable.SHOP_GOLD3_STAR;
			// The price test still applies even when no stars will be taken below. The balance
			// must cover the price whatever MI.MOB23_R6DXF3 holds.
			if(SHOP_STAR<=GSD.STAR_GL && SHOP_DATA.SHOP_GOLD3_COUNT < ShopTable.SHOP_GOLD3_LIMIT)
			{
				n = GameObject.Find(st);
				SHOP_DATA.SHOP_GOLD3_COUNT++;
				LVC = SHOP_DATA.SHOP_GOLD3_COUNT;
				go = n.transform.FindChild("GoldValue").gameObject;
				go.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_GOLD3_STAR.ToString();
				go_=go.transform.FindChild("GoldValue2").gameObject;
				go_.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_GOLD3_STAR.ToString();
				go1=n.transform.FindChild("LvValue").gameObject;
				go1.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_GOLD3_LIMIT.ToString();
				go2=go1.transform.FindChild("LvValue2").gameObject;
				go2.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_GOLD3_LIMIT.ToString();
				
				// Stars are deducted only when MI.MOB23_R6DXF3 is not 1. When it equals 1, the
				// count still rises and the labels still update, but the balance stays the same.
				if(MI.MOB23_R6DXF3!=1)
				{
					GSD.STAR_GL=GSD.STAR_GL-SHOP_STAR;
				}
				
				// StarText is rewritten in both branches of the test above. When nothing was
				// deducted it shows the unchanged balance.
				GameObject.Find("StarText").GetComponent<UnityEngine.UI.Text>().text = GSD.STAR_GL.ToString();
				SD.BuyAudio.Play();
				CK=true;
			}
			else
			{
				SD.CanselAudio.Play();
				CK=false;
			}
		}
			break;
		case "CriticalUp" :
		{
			// CriticalUp uses its own fixed price, counter and limit, and follows GoldUp's
			// conditional deduction.
			SHOP_STAR = ShopTable.SHOP_CRITICAL_STAR;
			if(SHOP_STAR<=GSD.STAR_GL && SHOP_DATA.SHOP_CRITICAL_COUNT < ShopTable.SHOP_CRITICAL_LIMIT)
			{
				n = GameObject.Find(st);
				SHOP_DATA.SHOP_CRITICAL_COUNT++;
				LVC = SHOP_DATA.SHOP_CRITICAL_COUNT;
				go = n.transform.FindChild("GoldValue").gameObject;
				go.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_CRITICAL_STAR.ToString();
				go_=go.transform.FindChild("GoldValue2").gameObject;
				go_.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_CRITICAL_STAR.ToString();
				go1=n.transform.FindChild("LvValue").gameObject;
				go1.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_CRITICAL_LIMIT.ToString();
				go2=go1.transform.FindChild("LvValue2").gameObject;
				go2.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_CRITICAL_LIMIT.ToString();
				
				// Stars are deducted only when MI.MOB23_R6DXF3 is not 1, as for GoldUp.
				if(MI.MOB23_R6DXF3!=1)
				{
					GSD.STAR_GL=GSD.STAR_GL-SHOP_STAR;
				}
				
				GameObject.Find("StarText").GetComponent<UnityEngine.UI.Text>().text = GSD.STAR_GL.ToString();
				SD.BuyAudio.Play();
				CK=true;
			}
			else
			{
				SD.CanselAudio.Play();
				CK=false;
			}
		}
			break;
		case "RangeUp" :
		{
			// RangeUp reads the RANGEP price, counter and limit. It is the third case whose
			// deduction depends on MI.MOB23_R6DXF3.
			SHOP_STAR = ShopTable.SHOP_RANGEP_STAR;
			if(SHOP_STAR<=GSD.STAR_GL && SHOP_DATA.SHOP_RANGEP_COUNT < ShopTable.SHOP_RANGEP_LIMIT)
			{
				n = GameObject.Find(st);
				SHOP_DATA.SHOP_RANGEP_COUNT++;
				LVC = SHOP_DATA.SHOP_RANGEP_COUNT;
				go = n.transform.FindChild("GoldValue").gameObject;
				go.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_RANGEP_STAR.ToString();
				go_=go.transform.FindChild("GoldValue2").gameObject;
				go_.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_RANGEP_STAR.ToString();
				go1=n.transform.FindChild("LvValue").gameObject;
				go1.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_RANGEP_LIMIT.ToString();
				go2=go1.transform.FindChild("LvValue2").gameObject;
				go2.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_RANGEP_LIMIT.ToString();
				
				
				// The balance is left unchanged when MI.MOB23_R6DXF3 equals 1, while the RANGEP
				// count still rises.
				if(MI.MOB23_R6DXF3!=1)
				{
					GSD.STAR_GL=GSD.STAR_GL-SHOP_STAR;
				}
				
				GameObject.Find("StarText").GetComponent<UnityEngine.UI.Text>().text = GSD.STAR_GL.ToString();
				SD.BuyAudio.Play();
				CK=true;
			}
			else
			{
				SD.CanselAudio.Play();
				CK=false;
			}
		}
			break;
		case "AttackBooster" :
		{
			// The AttackBooster price rises with each purchase. It is read from an array indexed
			// by the current count, before the limit test runs. The array therefore needs an entry
			// at every count from 0 up to the limit.
			SHOP_STAR = ShopTable.SHOP_NEVERATK_STAR[SHOP_DATA.SHOP_NEVERATK_COUNT];
			// The price for the current level is compared with the balance. For example, at count
			// 1 the cost is SHOP_NEVERATK_STAR[1].
			if(SHOP_STAR<=GSD.STAR_GL && SHOP_DATA.SHOP_NEVERATK_COUNT < ShopTable.SHOP_NEVERATK_LIMIT)
			{
				n = GameObject.Find(st);
				SHOP_DATA.SHOP_NEVERATK_COUNT++;
				LVC = SHOP_DATA.SHOP_NEVERATK_COUNT;
				go = n.transform.FindChild("GoldValue").gameObject;
				// This index is read after the counter rose, so the label shows the next
				// purchase's price. When the count reaches the limit it reads index LIMIT, so the
				// array needs LIMIT + 1 entries.
				go.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_NEVERATK_STAR[SHOP_DATA.SHOP_NEVERATK_COUNT].ToString();
				go_=go.transform.FindChild("GoldValue2").gameObject;
				go_.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_NEVERATK_STAR[SHOP_DATA.SHOP_NEVERATK_COUNT].ToString();
				go1=n.transform.FindChild("LvValue").gameObject;
				go1.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_NEVERATK_LIMIT.ToString();
				go2=go1.transform.FindChild("LvValue2").gameObject;
				go2.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_NEVERATK_LIMIT.ToString();
				// The deduction uses the price saved before the increment, not the next price now
				// on the label.
				GSD.STAR_GL=GSD.STAR_GL-SHOP_STAR;
				
				GameObject.Find("StarText").GetComponent<UnityEngine.UI.Text>().text = GSD.STAR_GL.ToString();
				SD.BuyAudio.Play();
				CK=true;
			}
			else
			{
				SD.CanselAudio.Play();
				CK=false;
			}
		}
			break;
		case "DelayBooster" :
		{
			// DelayBooster uses the same stepped pricing, with the NEVERATKCOUNT array and
			// counter. Its price array must also hold one more entry than its limit.
			SHOP_STAR = ShopTable.SHOP_NEVERATKCOUNT_STAR[SHOP_DATA.SHOP_NEVERATKCOUNT_COUNT];
			if(SHOP_STAR<=GSD.STAR_GL && SHOP_DATA.SHOP_NEVERATKCOUNT_COUNT < ShopTable.SHOP_NEVERATKCOUNT_LIMIT)
			{
				n = GameObject.Find(st);
				SHOP_DATA.SHOP_NEVERATKCOUNT_COUNT++;
				LVC = SHOP_DATA.SHOP_NEVERATKCOUNT_COUNT;
				go = n.transform.FindChild("GoldValue").gameObject;
				// This label shows the price of the next level, read at the already-raised count.
				go.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_NEVERATKCOUNT_STAR[SHOP_DATA.SHOP_NEVERATKCOUNT_COUNT].ToString();
				go_=go.transform.FindChild("GoldValue2").gameObject;
				go_.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_NEVERATKCOUNT_STAR[SHOP_DATA.SHOP_NEVERATKCOUNT_COUNT].ToString();
				go1=n.transform.FindChild("LvValue").gameObject;
				go1.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_NEVERATKCOUNT_LIMIT.ToString();
				go2=go1.transform.FindChild("LvValue2").gameObject;
				go2.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_NEVERATKCOUNT_LIMIT.ToString();
				GSD.STAR_GL=GSD.STAR_GL-SHOP_STAR;
				
				GameObject.Find("StarText").GetComponent<UnityEngine.UI.Text>().text = GSD.STAR_GL.ToString();
				SD.BuyAudio.Play();
				CK=true;
			}
			else
			{
				SD.CanselAudio.Play();
				CK=false;
			}
		}
			break;
		case "RangeBooster" :
		{
			// RangeBooster uses stepped pricing from the NEVERATKRANGE array, indexed by the
			// current count.
			SHOP_STAR = ShopTable.SHOP_NEVERATKRANGE_STAR[SHOP_DATA.SHOP_NEVERATKRANGE_COUNT];
			if(SHOP_STAR<=GSD.STAR_GL && SHOP_DATA.SHOP_NEVERATKRANGE_COUNT < ShopTable.SHOP_NEVERATKRANGE_LIMIT)
			{
				n = GameObject.Find(st);
				SHOP_DATA.SHOP_NEVERATKRANGE_COUNT++;
				LVC = SHOP_DATA.SHOP_NEVERATKRANGE_COUNT;
				go = n.transform.FindChild("GoldValue").gameObject;
				// This label shows the price of the following level, because the counter was
				// raised above.
				go.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_NEVERATKRANGE_STAR[SHOP_DATA.SHOP_NEVERATKRANGE_COUNT].ToString();
				go_=go.transform.FindChild("GoldValue2").gameObject;
				go_.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_NEVERATKRANGE_STAR[SHOP_DATA.SHOP_NEVERATKRANGE_COUNT].ToString();
				go1=n.transform.FindChild("LvValue").gameObject;
				go1.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_NEVERATKRANGE_LIMIT.ToString();
				go2=go1.transform.FindChild("LvValue2").gameObject;
				go2.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_NEVERATKRANGE_LIMIT.ToString();
				GSD.STAR_GL=GSD.STAR_GL-SHOP_STAR;
				
				GameObject.Find("StarText").GetComponent<UnityEngine.UI.Text>().text = GSD.STAR_GL.ToString();
				SD.BuyAudio.Play();
				CK=true;
			}
			else
			{
				SD.CanselAudio.Play();
				CK=false;
			}
		}
			break;
		case "HitBooster" :
		{
			// HitBooster uses stepped pricing from the NEVERHIT array, indexed by the current
			// count.
			SHOP_STAR = ShopTable.SHOP_NEVERHIT_STAR[SHOP_DATA.SHOP_NEVERHIT_COUNT];
			if(SHOP_STAR<=GSD.STAR_GL && SHOP_DATA.SHOP_NEVERHIT_COUNT < ShopTable.SHOP_NEVERHIT_LIMIT)
			{
				n = GameObject.Find(st);
				SHOP_DATA.SHOP_NEVERHIT_COUNT++;
				LVC = SHOP_DATA.SHOP_NEVERHIT_COUNT;
				go = n.transform.FindChild("GoldValue").gameObject;
				// After the increment, the price label reads the next level's entry in the
				// NEVERHIT array.
				go.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_NEVERHIT_STAR[SHOP_DATA.SHOP_NEVERHIT_COUNT].ToString();
				go_=go.transform.FindChild("GoldValue2").gameObject;
				go_.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_NEVERHIT_STAR[SHOP_DATA.SHOP_NEVERHIT_COUNT].ToString();
				go1=n.transform.FindChild("LvValue").gameObject;
				go1.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_NEVERHIT_LIMIT.ToString();
				go2=go1.transform.FindChild("LvValue2").gameObject;
				go2.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_NEVERHIT_LIMIT.ToString();
				GSD.STAR_GL=GSD.STAR_GL-SHOP_STAR;
				
				GameObject.Find("StarText").GetComponent<UnityEngine.UI.Text>().text = GSD.STAR_GL.ToString();
				SD.BuyAudio.Play();
				CK=true;
			}
			else
			{
				SD.CanselAudio.Play();
				CK=false;
			}
		}
			break;
		case "RCGold" :
		{
			// RCGold takes its price from SHOP_NEVERRCGOLD_STAR, but its counter is
			// SHOP_DATA.SHOP_RC_GOLD_COUNT. The two names differ, but they belong to the same
			// item.
			SHOP_STAR = ShopTable.SHOP_NEVERRCGOLD_STAR[SHOP_DATA.SHOP_RC_GOLD_COUNT];
			if(SHOP_STAR<=GSD.STAR_GL && SHOP_DATA.SHOP_RC_GOLD_COUNT < ShopTable.SHOP_NEVERRCGOLD_LIMIT)
			{
				n = GameObject.Find(st);
				SHOP_DATA.SHOP_RC_GOLD_COUNT++;
				LVC = SHOP_DATA.SHOP_RC_GOLD_COUNT;
				go = n.transform.FindChild("GoldValue").gameObject;
				// The next price is shown, read at the raised SHOP_RC_GOLD_COUNT.
				go.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_NEVERRCGOLD_STAR[SHOP_DATA.SHOP_RC_GOLD_COUNT].ToString();
				go_=go.transform.FindChild("GoldValue2").gameObject;
				go_.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_NEVERRCGOLD_STAR[SHOP_DATA.SHOP_RC_GOLD_COUNT].ToString();
				go1=n.transform.FindChild("LvValue").gameObject;
				go1.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_NEVERRCGOLD_LIMIT.ToString();
				go2=go1.transform.FindChild("LvValue2").gameObject;
				go2.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_NEVERRCGOLD_LIMIT.ToString();
				GSD.STAR_GL=GSD.STAR_GL-SHOP_STAR;
				
				GameObject.Find("StarText").GetComponent<UnityEngine.UI.Text>().text = GSD.STAR_GL.ToString();
				SD.BuyAudio.Play();
				CK=true;
			}
			else
			{
				SD.CanselAudio.Play();
				CK=false;
			}
		}
			break;
		case "KSTONE" :
		{
			// KSTONE returns to a single fixed price, with its own counter and limit.
			SHOP_STAR = ShopTable.SHOP_KSTONE_STAR;
			if(SHOP_STAR<=GSD.STAR_GL && SHOP_DATA.SHOP_KSTONE_COUNT < ShopTable.SHOP_KSTONE_LIMIT)
			{
				n = GameObject.Find(st);
				SHOP_DATA.SHOP_KSTONE_COUNT++;
				LVC = SHOP_DATA.SHOP_KSTONE_COUNT;
				go = n.transform.FindChild("GoldValue").gameObject;
				go.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_KSTONE_STAR.ToString();
				go_=go.transform.FindChild("GoldValue2").gameObject;
				go_.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_KSTONE_STAR.ToString();
				go1=n.transform.FindChild("LvValue").gameObject;
				go1.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_KSTONE_LIMIT.ToString();
				go2=go1.transform.FindChild("LvValue2").gameObject;
				go2.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_KSTONE_LIMIT.ToString();
				// The balance is reduced by the fixed KSTONE price.
				GSD.STAR_GL=GSD.STAR_GL-SHOP_STAR;
				
				GameObject.Find("StarText").GetComponent<UnityEngine.UI.Text>().text = GSD.STAR_GL.ToString();
				SD.BuyAudio.Play();
				CK=true;
			}
			else
			{
				SD.CanselAudio.Play();
				CK=false;
			}
		}
			break;
		case "RCHANE" :
		{
			// RCHANE has stepped prices in the SHOP_RCHANE array, indexed by the current count,
			// and follows the same indexing rule as the boosters.
			SHOP_STAR = ShopTable.SHOP_RCHANE[SHOP_DATA.SHOP_RCHANE_COUNT];
			if(SHOP_STAR<=GSD.STAR_GL && SHOP_DATA.SHOP_RCHANE_COUNT < ShopTable.SHOP_RCHANE_LIMIT)
			{
				n = GameObject.Find(st);
				SHOP_DATA.SHOP_RCHANE_COUNT++;
				LVC = SHOP_DATA.SHOP_RCHANE_COUNT;
				go = n.transform.FindChild("GoldValue").gameObject;
				go.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_RCHANE[SHOP_DATA.SHOP_RCHANE_COUNT].ToString();
				go_=go.transform.FindChild("GoldValue2").gameObject;
				go_.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_RCHANE[SHOP_DATA.SHOP_RCHANE_COUNT].ToString();
				go1=n.transform.FindChild("LvValue").gameObject;
				go1.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_RCHANE_LIMIT.ToString();
				go2=go1.transform.FindChild("LvValue2").gameObject;
				go2.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_RCHANE_LIMIT.ToString();
				GSD.STAR_GL=GSD.STAR_GL-SHOP_STAR;
				// Besides its shop counter, RCHANE also raises GSD.PL_RC_VCOUNT. That player-side
				// value grows by one per purchase.
				GSD.PL_RC_VCOUNT++;
				// The RC_Value label is rewritten with the new player count, next to the usual
				// StarText update.
				GameObject.Find("RC_Value").GetComponent<UnityEngine.UI.Text>().text = GSD.PL_RC_VCOUNT.ToString();
				GameObject.Find("StarText").GetComponent<UnityEngine.UI.Text>().text = GSD.STAR_GL.ToString();
				SD.BuyAudio.Play();
				CK=true;
			}
			else
			{
				SD.CanselAudio.Play();
				CK=false;
			}
		}
			break;
		case "RCHANE2" :
		{
			// RCHANE2 mirrors RCHANE, with its own price array and counter.
			SHOP_STAR = ShopTable.SHOP_RCHANE2[SHOP_DATA.SHOP_RCHANE2_COUNT];
			if(SHOP_STAR<=GSD.STAR_GL && SHOP_DATA.SHOP_RCHANE2_COUNT < ShopTable.SHOP_RCHANE2_LIMIT)
			{
				n = GameObject.Find(st);
				SHOP_DATA.SHOP_RCHANE2_COUNT++;
				LVC = SHOP_DATA.SHOP_RCHANE2_COUNT;
				go = n.transform.FindChild("GoldValue").gameObject;
				go.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_RCHANE2[SHOP_DATA.SHOP_RCHANE2_COUNT].ToString();
				go_=go.transform.FindChild("GoldValue2").gameObject;
				go_.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_RCHANE2[SHOP_DATA.SHOP_RCHANE2_COUNT].ToString();
				go1=n.transform.FindChild("LvValue").gameObject;
				go1.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_RCHANE2_LIMIT.ToString();
				go2=go1.transform.FindChild("LvValue2").gameObject;
				go2.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_RCHANE2_LIMIT.ToString();
				GSD.STAR_GL=GSD.STAR_GL-SHOP_STAR;
				// Each RCHANE2 purchase also raises GSD.PL_RC_VCOUNT2, and its label ZRC_Value is
				// refreshed below.
				GSD.PL_RC_VCOUNT2++;
				GameObject.Find("ZRC_Value").GetComponent<UnityEngine.UI.Text>().text = GSD.PL_RC_VCOUNT2.ToString();
				GameObject.Find("StarText").GetComponent<UnityEngine.UI.Text>().text = GSD.STAR_GL.ToString();
				SD.BuyAudio.Play();
				CK=true;
			}
			else
			{
				SD.CanselAudio.Play();
				CK=false;
			}
			
		}
			break;
		case "ELIMINATOR" :
		{
			// ELIMINATOR uses a fixed price with the ELI counter and limit.
			SHOP_STAR = ShopTable.SHOP_ELI_STAR;
			if(SHOP_STAR<=GSD.STAR_GL && SHOP_DATA.SHOP_ELI_COUNT < ShopTable.SHOP_ELI_LIMIT)
			{
				n = GameObject.Find(st);
				SHOP_DATA.SHOP_ELI_COUNT++;
				LVC = SHOP_DATA.SHOP_ELI_COUNT;
				go = n.transform.FindChild("GoldValue").gameObject;
				go.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_ELI_STAR.ToString();
				go_=go.transform.FindChild("GoldValue2").gameObject;
				go_.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_ELI_STAR.ToString();
				go1=n.transform.FindChild("LvValue").gameObject;
				go1.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_ELI_LIMIT.ToString();
				go2=go1.transform.FindChild("LvValue2").gameObject;
				go2.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_ELI_LIMIT.ToString();
				GSD.STAR_GL=GSD.STAR_GL-SHOP_STAR;
				
				GameObject.Find("StarText").GetComponent<UnityEngine.UI.Text>().text = GSD.STAR_GL.ToString();
				SD.BuyAudio.Play();
				CK=true;
			}
			else
			{
				SD.CanselAudio.Play();
				CK=false;
			}
			
		}
			break;
		case "EXECUTIONER" :
		{
			// EXECUTIONER uses a fixed price with the EXEC counter and limit.
			SHOP_STAR = ShopTable.SHOP_EXEC_STAR;
			if(SHOP_STAR<=GSD.STAR_GL && SHOP_DATA.SHOP_EXEC_COUNT < ShopTable.SHOP_EXEC_LIMIT)
			{
				n = GameObject.Find(st);
				SHOP_DATA.SHOP_EXEC_COUNT++;
				LVC = SHOP_DATA.SHOP_EXEC_COUNT;
				go = n.transform.FindChild("GoldValue").gameObject;
				go.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_EXEC_STAR.ToString();
				go_=go.transform.FindChild("GoldValue2").gameObject;
				go_.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_EXEC_STAR.ToString();
				go1=n.transform.FindChild("LvValue").gameObject;
				go1.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_EXEC_LIMIT.ToString();
				go2=go1.transform.FindChild("LvValue2").gameObject;
				go2.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_EXEC_LIMIT.ToString();
				GSD.STAR_GL=GSD.STAR_GL-SHOP_STAR;
				
				GameObject.Find("StarText").GetComponent<UnityEngine.UI.Text>().text = GSD.STAR_GL.ToString();
				SD.BuyAudio.Play();
				CK=true;
			}
			else
			{
				SD.CanselAudio.Play();
				CK=false;
			}
		}
			break;
		case "SOULTS" :
		{
			// SOULTS uses a fixed price with its own counter and limit.
			SHOP_STAR = ShopTable.SHOP_SOULTS_STAR;
			if(SHOP_STAR<=GSD.STAR_GL && SHOP_DATA.SHOP_SOULTS_COUNT < ShopTable.SHOP_SOULTS_LIMIT)
			{
				n = GameObject.Find(st);
				SHOP_DATA.SHOP_SOULTS_COUNT++;
				LVC = SHOP_DATA.SHOP_SOULTS_COUNT;
				go = n.transform.FindChild("GoldValue").gameObject;
				go.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_SOULTS_STAR.ToString();
				go_=go.transform.FindChild("GoldValue2").gameObject;
				go_.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_SOULTS_STAR.ToString();
				go1=n.transform.FindChild("LvValue").gameObject;
				go1.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_SOULTS_LIMIT.ToString();
				go2=go1.transform.FindChild("LvValue2").gameObject;
				go2.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_SOULTS_LIMIT.ToString();
				GSD.STAR_GL=GSD.STAR_GL-SHOP_STAR;
				
				GameObject.Find("StarText").GetComponent<UnityEngine.UI.Text>().text = GSD.STAR_GL.ToString();
				SD.BuyAudio.Play();
				CK=true;
			}
			else
			{
				SD.CanselAudio.Play();
				CK=false;
			}
		}
			break;
		case "GSHOOTER" :
		{
			// GSHOOTER uses a fixed price with its own counter and limit, and is the last
			// fixed-price shop item before KHAM.
			SHOP_STAR = ShopTable.SHOP_GSHOOTER_STAR;
			if(SHOP_STAR<=GSD.STAR_GL && SHOP_DATA.SHOP_GSHOOTER_COUNT < ShopTable.SHOP_GSHOOTER_LIMIT)
			{
				n = GameObject.Find(st);
				SHOP_DATA.SHOP_GSHOOTER_COUNT++;
				LVC = SHOP_DATA.SHOP_GSHOOTER_COUNT;
				go = n.transform.FindChild("GoldValue").gameObject;
				go.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_GSHOOTER_STAR.ToString();
				go_=go.transform.FindChild("GoldValue2").gameObject;
				go_.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_GSHOOTER_STAR.ToString();
				go1=n.transform.FindChild("LvValue").gameObject;
				go1.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_GSHOOTER_LIMIT.ToString();
				go2=go1.transform.FindChild("LvValue2").gameObject;
				go2.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_GSHOOTER_LIMIT.ToString();
				GSD.STAR_GL=GSD.STAR_GL-SHOP_STAR;
				
				GameObject.Find("StarText").GetComponent<UnityEngine.UI.Text>().text = GSD.STAR_GL.ToString();
				SD.BuyAudio.Play();
				CK=true;
			}
			else
			{
				SD.CanselAudio.Play();
				CK=false;
			}
			
		}
			break;
		case "KHAM" :
		{
			// KHAM keeps no SHOP_DATA counter. Its limit is tested against GSD.PL_HAM itself.
			SHOP_STAR = ShopTable.SHOP_KHAM_STAR;
			if(SHOP_STAR<=GSD.STAR_GL && GSD.PL_HAM < ShopTable.SHOP_KHAM_LIMIT)
			{
				n = GameObject.Find(st);
				// PL_HAM is the limited count and sets the level label. HAM_ALL is raised
				// alongside it and has no limit in this method.
				GSD.PL_HAM++;
				++GSD.HAM_ALL;
				LVC = GSD.PL_HAM;
				go = n.transform.FindChild("GoldValue").gameObject;
				go.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_KHAM_STAR.ToString();
				go_=go.transform.FindChild("GoldValue2").gameObject;
				go_.GetComponent<UnityEngine.UI.Text>().text = ShopTable.SHOP_KHAM_STAR.ToString();
				go1=n.transform.FindChild("LvValue").gameObject;
				go1.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_KHAM_LIMIT.ToString();
				go2=go1.transform.FindChild("LvValue2").gameObject;
				go2.GetComponent<UnityEngine.UI.Text>().text = LVC.ToString() + " / " +ShopTable.SHOP_KHAM_LIMIT.ToString();
				GSD.STAR_GL=GSD.STAR_GL-SHOP_STAR;
				
				GameObject.Find("StarText").GetComponent<UnityEngine.UI.Text>().text = GSD.STAR_GL.ToString();
				SD.BuyAudio.Play();
				CK=true;
				// KHAM alone saves with SD.DSAVE_ALL inside its branch. Because CK is true, the
				// shared DSAVE_SHOP and MagicSet below also run for it.
				SD.DSAVE_ALL();
			}
			else
			{
				SD.CanselAudio.Play();
				CK=false;
			}
		}
			break;
			
		// Unmatched parent names end here with CK still false, so nothing is saved.
		default:
			break;
		}

		// Runs once per successful purchase, after every counter, balance and label has changed,
		// so the save sees the final values.
		if (CK) {
			// DSAVE_SHOP is called first, then MagicSet. Resetting CK afterwards only affects this
			// local variable.
			SD.DSAVE_SHOP();
			SD.MagicSet();
			CK=false;
		}
	}
	
}
