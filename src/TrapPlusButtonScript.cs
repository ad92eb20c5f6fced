/*
 * Runs the purchase for an upgrade button: the name of the button's parent object picks one of
 * eight traps, and the method tries to buy NO levels of it in a row. Each attempt reads the price
 * from that trap's TrapTable price array, indexed by the current level in LVD. It checks the
 * price, the gold in GSD and the trap's cap, then raises the level, rewrites the bar's price,
 * level and detail texts, subtracts the gold and plays a sound. The first failed attempt plays the
 * cancel sound and ends the loop. After the switch, GrayOut.TrapGrayOut runs and the data may be
 * saved, depending on NO and on whether the loop ended on a success.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Belongs on a button whose parent GameObject is named exactly after one of the case labels below;
/// that parent name is the only input that selects a trap.
/// </summary>
public class TrapPlusButtonScript : MonoBehaviour
{

	   /// <summary>
	   /// How many levels one press tries to buy; the loop runs up to NO times. The save logic at
	   /// the end treats 1, 10 and 100 specially, and with 0 or less nothing is bought.
	   /// </summary>
	   public int NO;
	   /// <summary>
	   /// Scratch value for the TOGE, TOGE2 and TOGE3 detail text. It is rebuilt from scratch on
	   /// each successful iteration, so nothing carries over between presses.
	   /// </summary>
	   int buffii;

	
	/// <summary>
	/// Intended as the button's click handler. It reads and writes shared static level, gold and
	/// sound data, so two calls in a row each see the other's level and gold changes.
	/// </summary>
	public void TrapAdds()
	{
		GameObject BarObj;
		GameObject ParentObj;
		string TrapObjName = string.Empty;

		int Value = 0;

		decimal i;

		float BaseValue = 0;

		bool SoundF = false;

		GameObject Effe;

		int Value1;

		// The parent's name is the switch key. A button under an object with any other name falls
		// to default and buys nothing.
		TrapObjName = gameObject.transform.parent.name.ToString ();

		switch( TrapObjName ) {

		case "SEKISYO1":

			// Each pass buys one level. A failure breaks out of this for loop only, and the case's
			// own break then leaves the switch.
			for (int iCount = 0; iCount < NO; iCount++) {

				// The array index is the level held before buying, so this is the price of the
				// next level. The check below reads -1 here as "not for sale".
				i = TrapTable.Tb_Gate1 [LVD.Tr_LvSekisyo1];

				// All three must hold: the entry is not -1, the gold is at least the price (an
				// exact match is enough), and the level is still below Rm_Gate1. Once the level
				// reaches Rm_Gate1, every further attempt goes to the cancel branch.
				if (i != -1 && i <= GSD.GOLD_GL && LVD.Tr_LvSekisyo1 < TrapTable.Rm_Gate1) {
					// The bar holding the texts is found by the same name as this button's parent,
					// using a scene-wide lookup on every iteration.
					BarObj = GameObject.Find (TrapObjName);
					// The level is raised before the texts are written, so the price shown next is
					// for the level after the one just bought. For example, at level 2 the player
					// pays Tb_Gate1[2], the level becomes 3, and GoldValue shows Tb_Gate1[3].
					LVD.Tr_LvSekisyo1++;
					Value = LVD.Tr_LvSekisyo1;

					// The detail number starts at the new level and gets flat bonuses added from
					// three item states.
					Value1 = Value;

					// MOB8 at item level 6 adds 3. R6DXF adds 2, and R6DXF2 adds 5 whether or not
					// R6DXF is set; R6DXF3 adds 5 more only when R6DXF2 is set. For example, at
					// new level 4 with only R6DXF set: 4+3+2 = 9.
					if (MI.MOB8_RItemLv == 6) {
						Value1 += 3;
						if (MI.MOB8_R6DXF == 1) {
							Value1 += 2;
						}
						if (MI.MOB8_R6DXF2 == 1) {
							Value1 += 5;
							if (MI.MOB8_R6DXF3 == 1) {
								Value1 += 5;
							}	
						}	
					}
					// MOB12 at item level 6 adds 5, and each flag adds 5 more only if the previous
					// flag is set, so the most this block adds is 20.
					if (MI.MOB12_RItemLv == 6) {
						Value1 += 5;
						if (MI.MOB12_R6DXF == 1) {
							Value1 += 5;
							if (MI.MOB12_R6DXF2 == 1) {
								Value1 += 5;
								if (MI.MOB12_R6DXF3 == 1) {
									Value1 += 5;
								}	
							}	
						}

					}	
					// MOB18 at item level 6 adds 5 when R6DXF is 0. When R6DXF is 1 it adds 10
					// instead, then 5 for R6DXF2 and a further 5 for R6DXF3 when both are set.
					if (MI.MOB18_RItemLv == 6) {
						if (MI.MOB18_R6DXF == 1) {
							Value1 += 10;
							if (MI.MOB18_R6DXF2 == 1) {
								Value1 += 5;
								if (MI.MOB18_R6DXF3 == 1) {
									Value1 += 5;
								}
							}
						} else {
							Value1 += 5;
						}	
					}	

					//価格
					ParentObj = BarObj.transform.FindChild("GoldValue").gameObject;
					// "N0" prints the price as a whole number with group separators.
					ParentObj.GetComponent<Text>().text = TrapTable.Tb_Gate1 [Value].ToString ("N0");
					// GoldValue2 is looked up under GoldValue, not under the bar, so the same text
					// is written to a child of the first label.
					ParentObj = ParentObj.transform.FindChild("GoldValue2").gameObject;
					ParentObj.GetComponent<Text>().text = TrapTable.Tb_Gate1 [Value].ToString ("N0");

					//レベル
					ParentObj = BarObj.transform.FindChild("LvValue").gameObject;
					// Shows the new level against the cap, for example "3 / 20" when Rm_Gate1 is
					// 20. LvValue2 below is again a child of LvValue.
					ParentObj.GetComponent<Text>().text = Value.ToString()+" / "+TrapTable.Rm_Gate1.ToString();
					ParentObj = ParentObj.transform.FindChild("LvValue2").gameObject;
					ParentObj.GetComponent<Text>().text = Value.ToString()+" / "+TrapTable.Rm_Gate1.ToString();

					// Subtracts i, the price read before the level went up, so the gold paid
					// matches the level just bought and not the price now shown.
					GSD.GOLD_GL -= i;

					ParentObj = BarObj.transform.FindChild("DetailsValue").gameObject;
					// Replaces the detail text even when no MOB bonus applies, in which case it
					// equals the level.
					ParentObj.GetComponent<Text>().text = Value1.ToString();

					//ブザー音
					SD.BuyAudio.Play ();

					// Level 1 can only come from the first purchase from level 0. That is when the
					// trap's object is switched on, the set sound plays, and a text effect is
					// spawned.
					if (LVD.Tr_LvSekisyo1 == 1) {
						SD.SekisyoColliderA.SetActive (true);
						SD.SetAudio.Play ();
						// The effect starts 3.2 units left of and 1.0 unit above this button in
						// world units and is then parented to the canvas. This case and TOGE do
						// not convert the position to screen space.
						Effe = Instantiate (SD.SetTraptext, new Vector3( this.transform.position.x-3.2f,this.transform.position.y+1.0f,this.transform.position.z), Quaternion.identity) as GameObject;
                        Effe.transform.parent = SD.CanvasGO_GL.transform;
                    }

					SoundF = true;
					;
				} else {
					// Plays the cancel sound on the failing attempt even if earlier passes in this
					// press succeeded. It also clears SoundF, so a press that buys some levels and
					// then fails counts as unsuccessful below.
					SD.CanselAudio.Play ();
					SoundF = false;
					break;
				}
			}
			break;

		case "SEKISYO2":

			for (int iCount = 0; iCount < NO; iCount++) {
				// Same flow and bonus formula as SEKISYO1, with the Gate2 table, cap and level
				// counter; the first purchase switches on SekisyoColliderB.
				i = TrapTable.Tb_Gate2 [LVD.Tr_LvSekisyo2];
				if (i != -1 && i <= GSD.GOLD_GL && LVD.Tr_LvSekisyo2 < TrapTable.Rm_Gate2) {
					BarObj = GameObject.Find (TrapObjName);
					LVD.Tr_LvSekisyo2++;
					Value = LVD.Tr_LvSekisyo2;

					Value1 = Value;

					if (MI.MOB8_RItemLv == 6) {
						Value1 += 3;
						if (MI.MOB8_R6DXF == 1) {
							Value1 += 2;
						}
						if (MI.MOB8_R6DXF2 == 1) {
							Value1 += 5;
							if (MI.MOB8_R6DXF3 == 1) {
								Value1 += 5;
							}	
						}	
					}
					if (MI.MOB12_RItemLv == 6) {
						Value1 += 5;
						if (MI.MOB12_R6DXF == 1) {
							Value1 += 5;
							if (MI.MOB12_R6DXF2 == 1) {
								Value1 += 5;
								if (MI.MOB12_R6DXF3 == 1) {
									Value1 += 5;
								}	
							}	
						}

					}	
					if (MI.MOB18_RItemLv == 6) {
						if (MI.MOB18_R6DXF == 1) {
							Value1 += 10;
							if (MI.MOB18_R6DXF2 == 1) {
								Value1 += 5;
								if (MI.MOB18_R6DXF3 == 1) {
									Value1 += 5;
								}
							}
						} else {
							Value1 += 5;
						}	
					}	

					//価格
					ParentObj = BarObj.transform.FindChild("GoldValue").gameObject;
					ParentObj.GetComponent<Text>().text = TrapTable.Tb_Gate2 [Value].ToString ("N0");
					ParentObj = ParentObj.transform.FindChild("GoldValue2").gameObject;
					ParentObj.GetComponent<Text>().text = TrapTable.Tb_Gate2 [Value].ToString ("N0");
						
					//レベル
					ParentObj = BarObj.transform.FindChild("LvValue").gameObject;
					ParentObj.GetComponent<Text>().text = Value.ToString()+" / "+TrapTable.Rm_Gate2.ToString();
					ParentObj = ParentObj.transform.FindChild("LvValue2").gameObject;
					ParentObj.GetComponent<Text>().text = Value.ToString()+" / "+TrapTable.Rm_Gate2.ToString();

					GSD.GOLD_GL -= i;

					ParentObj = BarObj.transform.FindChild("DetailsValue").gameObject;
					ParentObj.GetComponent<Text>().text = Value1.ToString();

					//ブザー音
					SD.BuyAudio.Play ();

					if (LVD.Tr_LvSekisyo2 == 1) {
						SD.SekisyoColliderB.SetActive (true);
						SD.SetAudio.Play ();
						Effe = Instantiate (SD.SetTraptext, new Vector3( this.transform.position.x-3.2f,this.transform.position.y+1.0f,this.transform.position.z), Quaternion.identity) as GameObject;
                        Effe.transform.parent = SD.CanvasGO_GL.transform;
                    }

					SoundF = true;
					 ;
				} else {
					SD.CanselAudio.Play ();
					SoundF = false;
					break;
				}
			}


			break;

		case "TOGE":

			for (int iCount = 0; iCount < NO; iCount++) {
				// TOGE uses the same buy checks, but its detail text is a damage-style value that
				// does not depend on the trap level.
				i = TrapTable.Tb_Toge [LVD.Tr_LvToge];
				if (i != -1 && i <= GSD.GOLD_GL && LVD.Tr_LvToge < TrapTable.Rm_Toge) {
					BarObj = GameObject.Find (TrapObjName);
					LVD.Tr_LvToge++;
					Value = LVD.Tr_LvToge;
						//価格
					ParentObj = BarObj.transform.FindChild("GoldValue").gameObject;
					ParentObj.GetComponent<Text>().text = TrapTable.Tb_Toge [Value].ToString ("N0");
					ParentObj = ParentObj.transform.FindChild("GoldValue2").gameObject;
					ParentObj.GetComponent<Text>().text = TrapTable.Tb_Toge [Value].ToString ("N0");
						
					//レベル
					ParentObj = BarObj.transform.FindChild("LvValue").gameObject;
					ParentObj.GetComponent<Text>().text = Value.ToString()+" / "+TrapTable.Rm_Toge.ToString();
					ParentObj = ParentObj.transform.FindChild("LvValue2").gameObject;
					ParentObj.GetComponent<Text>().text = Value.ToString()+" / "+TrapTable.Rm_Toge.ToString();

					GSD.GOLD_GL -= i;
					ParentObj = BarObj.transform.FindChild("DetailsValue").gameObject;
					// The base is the sum of GSD.PL_ATK, LVD.SK_LvBaseAtk and five times
					// SHOP_NEVERATK_COUNT. The three blocks below multiply it, so their effects
					// compound.
					buffii = GSD.PL_ATK + LVD.SK_LvBaseAtk + SHOP_DATA.SHOP_NEVERATK_COUNT*5;
					// MOB9 counts only at item level 6. With no flags set the factor is 2, with
					// R6DXF it is 3, with R6DXF2 as well it is 5, and with all three flags it is
					// 6.
					if (MI.MOB9_RItemLv == 6) {
						if (MI.MOB9_R6DXF == 1) {
							if (MI.MOB9_R6DXF2 == 1) {
								if (MI.MOB9_R6DXF3 == 1) {
									buffii *= 6;
								} else {
									buffii *= 5;
								}	
							} else {
								buffii *= 3;
							}	
						} else {
							buffii *= 2;
						}	
					}	
					// MOB18 counts from item level 5 upward and uses its R5 flags, with the same
					// factors 2, 3, 5 and 6.
					if (MI.MOB18_RItemLv >= 5) {
						if (MI.MOB18_R5DXF == 1) {
							if (MI.MOB18_R5DXF2 == 1) {
								if (MI.MOB18_R5DXF3 == 1) {
									buffii *= 6;
								} else {
									buffii *= 5;
								}	
							} else {
								buffii *= 3;
							}	
						} else {
							buffii *= 2;
						}	
					}	
					// MOB23 also counts from item level 5, with factors 2, 3, 4 and 5. For
					// example, a base of 100 with MOB9 at level 6 and no flags, plus MOB23 with
					// only R5DXF set, gives 100×2×3 = 600.
					if (MI.MOB23_RItemLv >= 5) {
						if (MI.MOB23_R5DXF == 1) {
							if (MI.MOB23_R5DXF2 == 1) {
								if (MI.MOB23_R5DXF3 == 1) {
									buffii *= 5;
								} else {
									buffii *= 4;
								}	
							} else {
								buffii *= 3;
							}	
						} else {
							buffii *= 2;
						}	
					}	

					// Written only after every multiplier has been applied. Nothing caps the
					// product.
					ParentObj.GetComponent<Text>().text = buffii.ToString();
						
					//ブザー音
					SD.BuyAudio.Play ();



					// Switches on TogeCollider on the first purchase. The effect keeps its
					// world-space position after reparenting.
					if (LVD.Tr_LvToge == 1) {
						SD.TogeCollider.SetActive (true);
						SD.SetAudio.Play ();
						Effe = Instantiate (SD.SetTraptext, new Vector3( this.transform.position.x-3.2f,this.transform.position.y+1.0f,this.transform.position.z), Quaternion.identity) as GameObject;
                        Effe.transform.parent = SD.CanvasGO_GL.transform;

                    }

					SoundF = true;
					 ;
				} else {
					SD.CanselAudio.Play ();
					SoundF = false;
					break;
				}
			}

			break;

		case "TOGE2":

			for (int iCount = 0; iCount < NO; iCount++) {
				// Same as TOGE, with the Toge2 table, cap and level counter and the same buffii
				// formula.
				i = TrapTable.Tb_Toge2 [LVD.Tr_LvToge2];
				if (i != -1 && i <= GSD.GOLD_GL && LVD.Tr_LvToge2 < TrapTable.Rm_Toge2) {
					BarObj = GameObject.Find (TrapObjName);
					LVD.Tr_LvToge2++;
					Value = LVD.Tr_LvToge2;
					//価格
					ParentObj = BarObj.transform.FindChild("GoldValue").gameObject;
					ParentObj.GetComponent<Text>().text = TrapTable.Tb_Toge2 [Value].ToString ("N0");
					ParentObj = ParentObj.transform.FindChild("GoldValue2").gameObject;
					ParentObj.GetComponent<Text>().text = TrapTable.Tb_Toge2 [Value].ToString ("N0");
						
					//レベル
					ParentObj = BarObj.transform.FindChild("LvValue").gameObject;
					ParentObj.GetComponent<Text>().text = Value.ToString()+" / "+TrapTable.Rm_Toge2.ToString();
					ParentObj = ParentObj.transform.FindChild("LvValue2").gameObject;
					ParentObj.GetComponent<Text>().text = Value.ToString()+" / "+TrapTable.Rm_Toge2.ToString();

						GSD.GOLD_GL -= i;
					ParentObj = BarObj.transform.FindChild("DetailsValue").gameObject;
					buffii = GSD.PL_ATK + LVD.SK_LvBaseAtk + SHOP_DATA.SHOP_NEVERATK_COUNT*5;
					if (MI.MOB9_RItemLv == 6) {
						if (MI.MOB9_R6DXF == 1) {
							if (MI.MOB9_R6DXF2 == 1) {
								if (MI.MOB9_R6DXF3 == 1) {
									buffii *= 6;
								} else {
									buffii *= 5;
								}	
							} else {
								buffii *= 3;
							}	
						} else {
							buffii *= 2;
						}	
					}	
					if (MI.MOB18_RItemLv >= 5) {
						if (MI.MOB18_R5DXF == 1) {
							if (MI.MOB18_R5DXF2 == 1) {
								if (MI.MOB18_R5DXF3 == 1) {
									buffii *= 6;
								} else {
									buffii *= 5;
								}	
							} else {
								buffii *= 3;
							}	
						} else {
							buffii *= 2;
						}	
					}	
					if (MI.MOB23_RItemLv >= 5) {
						if (MI.MOB23_R5DXF == 1) {
							if (MI.MOB23_R5DXF2 == 1) {
								if (MI.MOB23_R5DXF3 == 1) {
									buffii *= 5;
								} else {
									buffii *= 4;
								}	
							} else {
								buffii *= 3;
							}	
						} else {
							buffii *= 2;
						}	
					}	

					ParentObj.GetComponent<Text>().text = buffii.ToString();
						
					//ブザー音
					SD.BuyAudio.Play ();



					if (LVD.Tr_LvToge2 == 1) {
						SD.TogeCollider2.SetActive (true);
						SD.SetAudio.Play ();
						Effe = Instantiate (SD.SetTraptext, new Vector3( this.transform.position.x-3.2f,this.transform.position.y+1.0f,this.transform.position.z), Quaternion.identity) as GameObject;
                        Effe.transform.parent = SD.CanvasGO_GL.transform;
                        // For TOGE2, TOGE3 and all three TAIHOU cases, the effect's world position
                        // is replaced by its screen-space point from the main camera.
                        Effe.transform.position = Camera.main.WorldToScreenPoint(Effe.transform.position);
                    }

					SoundF = true;
					 ;
				} else {
					SD.CanselAudio.Play ();
					SoundF = false;
					break;
				}
			}
			break;

		case "TOGE3":

			for (int iCount = 0; iCount < NO; iCount++) {
				// Same as TOGE, with the Toge3 table, cap and level counter; the first purchase
				// switches on TogeCollider3.
				i = TrapTable.Tb_Toge3 [LVD.Tr_LvToge3];
				if (i != -1 && i <= GSD.GOLD_GL && LVD.Tr_LvToge3 < TrapTable.Rm_Toge3) {
					BarObj = GameObject.Find (TrapObjName);
					LVD.Tr_LvToge3++;
					Value = LVD.Tr_LvToge3;
					//価格
					ParentObj = BarObj.transform.FindChild("GoldValue").gameObject;
					ParentObj.GetComponent<Text>().text = TrapTable.Tb_Toge3 [Value].ToString ("N0");
					ParentObj = ParentObj.transform.FindChild("GoldValue2").gameObject;
					ParentObj.GetComponent<Text>().text = TrapTable.Tb_Toge3 [Value].ToString ("N0");
						
					//レベル
					ParentObj = BarObj.transform.FindChild("LvValue").gameObject;
					ParentObj.GetComponent<Text>().text = Value.ToString()+" / "+TrapTable.Rm_Toge3.ToString();
					ParentObj = ParentObj.transform.FindChild("LvValue2").gameObject;
					ParentObj.GetComponent<Text>().text = Value.ToString()+" / "+TrapTable.Rm_Toge3.ToString();

					GSD.GOLD_GL -= i;
					ParentObj = BarObj.transform.FindChild("DetailsValue").gameObject;
					buffii = GSD.PL_ATK + LVD.SK_LvBaseAtk + SHOP_DATA.SHOP_NEVERATK_COUNT*5;
					if (MI.MOB9_RItemLv == 6) {
						if (MI.MOB9_R6DXF == 1) {
							if (MI.MOB9_R6DXF2 == 1) {
								if (MI.MOB9_R6DXF3 == 1) {
									buffii *= 6;
								} else {
									buffii *= 5;
								}	
							} else {
								buffii *= 3;
							}	
						} else {
							buffii *= 2;
						}	
					}	
					if (MI.MOB18_RItemLv >= 5) {
						if (MI.MOB18_R5DXF == 1) {
							if (MI.MOB18_R5DXF2 == 1) {
								if (MI.MOB18_R5DXF3 == 1) {
									buffii *= 6;
								} else {
									buffii *= 5;
								}	
							} else {
								buffii *= 3;
							}	
						} else {
							buffii *= 2;
						}	
					}	
					if (MI.MOB23_RItemLv >= 5) {
						if (MI.MOB23_R5DXF == 1) {
							if (MI.MOB23_R5DXF2 == 1) {
								if (MI.MOB23_R5DXF3 == 1) {
									buffii *= 5;
								} else {
									buffii *= 4;
								}	
							} else {
								buffii *= 3;
							}	
						} else {
							buffii *= 2;
						}	
					}	

					ParentObj.GetComponent<Text>().text = buffii.ToString();
						
					//ブザー音
					SD.BuyAudio.Play ();



					if (LVD.Tr_LvToge3 == 1) {
						SD.TogeCollider3.SetActive (true);
						SD.SetAudio.Play ();
						Effe = Instantiate (SD.SetTraptext, new Vector3( this.transform.position.x-3.2f,this.transform.position.y+1.0f,this.transform.position.z), Quaternion.identity) as GameObject;
                        Effe.transform.parent = SD.CanvasGO_GL.transform;
                        Effe.transform.position = Camera.main.WorldToScreenPoint(Effe.transform.position);
                    }

					SoundF = true;
				} else {
					SD.CanselAudio.Play ();
					SoundF = false;
					break;
				}
			}
			break;

		case "TAIHOU":

			for (int iCount = 0; iCount < NO; iCount++) {
				// TAIHOU uses the same buy checks, and its detail text falls by 0.20 for each
				// level.
				i = TrapTable.Tb_Taihou [LVD.Tr_Taihou];
				if (i != -1 && i <= GSD.GOLD_GL && LVD.Tr_Taihou < TrapTable.Rm_Taihou) {
					BarObj = GameObject.Find (TrapObjName);
					LVD.Tr_Taihou++;
					Value = LVD.Tr_Taihou;
					//価格
					ParentObj = BarObj.transform.FindChild("GoldValue").gameObject;
					ParentObj.GetComponent<Text>().text = TrapTable.Tb_Taihou [Value].ToString ("N0");
					ParentObj = ParentObj.transform.FindChild("GoldValue2").gameObject;
					ParentObj.GetComponent<Text>().text = TrapTable.Tb_Taihou [Value].ToString ("N0");
						
					//レベル
					ParentObj = BarObj.transform.FindChild("LvValue").gameObject;
					ParentObj.GetComponent<Text>().text = Value.ToString()+" / "+TrapTable.Rm_Taihou.ToString();
					ParentObj = ParentObj.transform.FindChild("LvValue2").gameObject;
					ParentObj.GetComponent<Text>().text = Value.ToString()+" / "+TrapTable.Rm_Taihou.ToString();

						GSD.GOLD_GL -= i;
					ParentObj = BarObj.transform.FindChild("DetailsValue").gameObject;
					// The base value is 60 minus 0.20 per level, shown with two decimals; at level
					// 10 this is 60 − 2.00 = 58.00. The level is turned into a float by printing
					// and parsing it.
					ParentObj.GetComponent<Text>().text = ((60.0f-float.Parse(LVD.Tr_Taihou.ToString())*0.20f)).ToString("F2");

					// With MOB25 at item level 6, each deeper flag writes the text again, so the
					// last write wins. The starting values are 58 with no flag, 57 with R6DXF, 56
					// with R6DXF2 and 55 with R6DXF3; at level 10 with R6DXF and R6DXF2 the text
					// is 54.00.
					if (MI.MOB25_RItemLv == 6) {
						if (MI.MOB25_R6DXF == 1) {
							ParentObj.GetComponent<Text>().text = ((57.0f-float.Parse(LVD.Tr_Taihou.ToString())*0.20f)).ToString("F2");
							if (MI.MOB25_R6DXF2 == 1) {
								ParentObj.GetComponent<Text>().text = ((56.0f-float.Parse(LVD.Tr_Taihou.ToString())*0.20f)).ToString("F2");
								if (MI.MOB25_R6DXF3 == 1) {
									ParentObj.GetComponent<Text>().text = ((55.0f-float.Parse(LVD.Tr_Taihou.ToString())*0.20f)).ToString("F2");
								}	
							}	
						} else {
							ParentObj.GetComponent<Text>().text = ((58.0f-float.Parse(LVD.Tr_Taihou.ToString())*0.20f)).ToString("F2");
						}	
					}	
						
					//ブザー音
					SD.BuyAudio.Play ();



					if (LVD.Tr_Taihou == 1) {
						SD.TaihouGO.SetActive (true);
						SD.SetAudio.Play ();
						Effe = Instantiate (SD.SetTraptext, new Vector3( this.transform.position.x-3.2f,this.transform.position.y+1.0f,this.transform.position.z), Quaternion.identity) as GameObject;
                        Effe.transform.parent = SD.CanvasGO_GL.transform;
                        Effe.transform.position = Camera.main.WorldToScreenPoint(Effe.transform.position);
                    }

					SoundF = true;
					;
				} else {
					SD.CanselAudio.Play ();
					SoundF = false;
					break;
				}
			}
			break;

		case "TAIHOU2":

			for (int iCount = 0; iCount < NO; iCount++) {
				// Same as TAIHOU, with the Taihou2 table and counter; the first purchase switches
				// on TaihouGO2.
				i = TrapTable.Tb_Taihou2 [LVD.Tr_Taihou2];
				if (i != -1 && i <= GSD.GOLD_GL && LVD.Tr_Taihou2 < TrapTable.Rm_Taihou2) {
					BarObj = GameObject.Find (TrapObjName);
					LVD.Tr_Taihou2++;
					Value = LVD.Tr_Taihou2;
					//価格
					ParentObj = BarObj.transform.FindChild("GoldValue").gameObject;
					ParentObj.GetComponent<Text>().text = TrapTable.Tb_Taihou2 [Value].ToString ("N0");
					ParentObj = ParentObj.transform.FindChild("GoldValue2").gameObject;
					ParentObj.GetComponent<Text>().text = TrapTable.Tb_Taihou2 [Value].ToString ("N0");
						
					//レベル
					ParentObj = BarObj.transform.FindChild("LvValue").gameObject;
					ParentObj.GetComponent<Text>().text = Value.ToString()+" / "+TrapTable.Rm_Taihou2.ToString();
					ParentObj = ParentObj.transform.FindChild("LvValue2").gameObject;
					ParentObj.GetComponent<Text>().text = Value.ToString()+" / "+TrapTable.Rm_Taihou2.ToString();

						GSD.GOLD_GL -= i;
					ParentObj = BarObj.transform.FindChild("DetailsValue").gameObject;
					// Same formula with a start of 75, and 73, 72, 71 or 70 under the MOB25
					// branches below.
					ParentObj.GetComponent<Text>().text = ((75.0f-float.Parse(LVD.Tr_Taihou2.ToString())*0.20f)).ToString("F2");

					if (MI.MOB25_RItemLv == 6) {
						if (MI.MOB25_R6DXF == 1) {
							ParentObj.GetComponent<Text>().text = ((72.0f-float.Parse(LVD.Tr_Taihou2.ToString())*0.20f)).ToString("F2");
							if (MI.MOB25_R6DXF2 == 1) {
								ParentObj.GetComponent<Text>().text = ((71.0f-float.Parse(LVD.Tr_Taihou2.ToString())*0.20f)).ToString("F2");
								if (MI.MOB25_R6DXF3 == 1) {
									ParentObj.GetComponent<Text>().text = ((70.0f-float.Parse(LVD.Tr_Taihou2.ToString())*0.20f)).ToString("F2");
								}	
							}	
						} else {
							ParentObj.GetComponent<Text>().text = ((73.0f-float.Parse(LVD.Tr_Taihou2.ToString())*0.20f)).ToString("F2");
						}	
					}	

					//ブザー音
					SD.BuyAudio.Play ();
						
						if (LVD.Tr_Taihou2 == 1) {
							SD.TaihouGO2.SetActive (true);
							SD.SetAudio.Play ();
							Effe = Instantiate (SD.SetTraptext, new Vector3( this.transform.position.x-3.2f,this.transform.position.y+1.0f,this.transform.position.z), Quaternion.identity) as GameObject;
                            Effe.transform.parent = SD.CanvasGO_GL.transform;
                            Effe.transform.position = Camera.main.WorldToScreenPoint(Effe.transform.position);
                        }
				
					SoundF = true;
					;
				} else {
					SD.CanselAudio.Play ();
					SoundF = false;
					break;
				}
			}
			break;

		case "TAIHOU3":

			for (int iCount = 0; iCount < NO; iCount++) {
				// Same as TAIHOU, with the Taihou3 table and counter; the first purchase switches
				// on TaihouGO3.
				i = TrapTable.Tb_Taihou3 [LVD.Tr_Taihou3];
				if (i != -1 && i <= GSD.GOLD_GL && LVD.Tr_Taihou3 < TrapTable.Rm_Taihou3) {
					BarObj = GameObject.Find (TrapObjName);
					LVD.Tr_Taihou3++;
					Value = LVD.Tr_Taihou3;
					//価格
					ParentObj = BarObj.transform.FindChild("GoldValue").gameObject;
					ParentObj.GetComponent<Text>().text = TrapTable.Tb_Taihou3 [Value].ToString ("N0");
					ParentObj = ParentObj.transform.FindChild("GoldValue2").gameObject;
					ParentObj.GetComponent<Text>().text = TrapTable.Tb_Taihou3 [Value].ToString ("N0");
						
					//レベル
					ParentObj = BarObj.transform.FindChild("LvValue").gameObject;
					ParentObj.GetComponent<Text>().text = Value.ToString()+" / "+TrapTable.Rm_Taihou3.ToString();
					ParentObj = ParentObj.transform.FindChild("LvValue2").gameObject;
					ParentObj.GetComponent<Text>().text = Value.ToString()+" / "+TrapTable.Rm_Taihou3.ToString();

						GSD.GOLD_GL -= i;
					ParentObj = BarObj.transform.FindChild("DetailsValue").gameObject;
					// Same formula with a start of 90, and 88, 87, 86 or 85 under the MOB25
					// branches.
					ParentObj.GetComponent<Text>().text = ((90.0f-float.Parse(LVD.Tr_Taihou3.ToString())*0.20f)).ToString("F2");
					if (MI.MOB25_RItemLv == 6) {
						if (MI.MOB25_R6DXF == 1) {
							ParentObj.GetComponent<Text>().text = ((87.0f-float.Parse(LVD.Tr_Taihou3.ToString())*0.20f)).ToString("F2");
							if (MI.MOB25_R6DXF2 == 1) {
								ParentObj.GetComponent<Text>().text = ((86.0f-float.Parse(LVD.Tr_Taihou3.ToString())*0.20f)).ToString("F2");
								if (MI.MOB25_R6DXF3 == 1) {
									ParentObj.GetComponent<Text>().text = ((85.0f-float.Parse(LVD.Tr_Taihou3.ToString())*0.20f)).ToString("F2");
								}	
							}	
						} else {
							ParentObj.GetComponent<Text>().text = ((88.0f-float.Parse(LVD.Tr_Taihou3.ToString())*0.20f)).ToString("F2");
						}	
					}	
						
					//ブザー音
					SD.BuyAudio.Play ();
						
						if (LVD.Tr_Taihou3 == 1) {
							SD.TaihouGO3.SetActive (true);
							SD.SetAudio.Play ();
							Effe = Instantiate (SD.SetTraptext, new Vector3( this.transform.position.x-3.2f,this.transform.position.y+1.0f,this.transform.position.z), Quaternion.identity) as GameObject;
                            Effe.transform.parent = SD.CanvasGO_GL.transform;
                            Effe.transform.position = Camera.main.WorldToScreenPoint(Effe.transform.position);
                        }
				
					SoundF = true;
					;
				} else {
					SD.CanselAudio.Play ();
					SoundF = false;
					break;
				}
			}
			break;
		
		// An unknown parent name buys nothing, but the gray-out and the NO-based save below still
		// run.
		default:
			break;
		}

		// Runs after every press, including failed and unmatched ones, so the button states can be
		// refreshed after the gold and levels change.
		GrayOut.TrapGrayOut();

		// SoundF is true only when the last attempt succeeded, meaning all NO passes bought a
		// level; a press with NO at zero leaves it false.
		if (SoundF == true) {

			// A fully successful press saves both data sets here when NO is 1, 10 or 100.
			if (NO == 1 || NO == 10 || NO == 100) {
				SD.DSAVE_ALL ();
				SD.DSAVE_SKILLALL ();	
			}	
			SoundF = false;
		}
		// For 10 or 100 the save runs whatever the outcome, so after a fully successful bulk press
		// both save calls run a second time.
		if (NO == 10 || NO == 100) {
			SD.DSAVE_ALL ();
			SD.DSAVE_SKILLALL ();
		}	
	}

}
