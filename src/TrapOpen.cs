/*
 * Opens and fills a trap upgrade menu. TrapOpenFunc pulses this object's Image through the BAnims
 * coroutine, calls SD.ALLMENU_OFF, sets SD.MO_FLG, plays SD.SelectAudio and shows SD.TrapMenuGO.
 * It then runs TrapLimitCheck before SetTraps, because SetTraps prints the Rm_Gate1 and Rm_Gate2
 * caps that TrapLimitCheck has just written into the static TrapTable. SetTraps writes three
 * values into each of eight panels (two SEKISYO, three TOGE, three TAIHOU): a detail value derived
 * from levels and item flags, the current level over its cap, and the cost read from a TrapTable
 * array at that level. SCTOP and SCBTM move the menu's scrollbar to either end.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Needs an Image component on the same GameObject, because BAnims reads it on every step and again
/// when it restores the colour.
/// </summary>
public class TrapOpen : MonoBehaviour {
    bool ButtonOpenFlg;

    /// <summary>
    /// Recomputed from scratch for each of the three TOGE panels in SetTraps. It uses no per-panel
    /// level, so all three panels get the same number, and this field keeps it after the call.
    /// </summary>
    int TogeDamage;
    /// <summary>
    /// Reset to a gate's level at the start of each SEKISYO panel, so after SetTraps it holds the
    /// second gate's result.
    /// </summary>
    int sekisyobuffi;

    Animator anims;

    void Start() {
        // Cached once when the component starts; GetComponent yields null if the object has no
        // Animator.
        anims = GetComponent<Animator>();
    }

    /// <summary>
    /// StartCoroutine runs BAnims up to its first yield right away. The remaining pulse steps
    /// advance over later frames while the menu is already being shown.
    /// </summary>
    public void TrapOpenFunc() {
        StartCoroutine(BAnims());
        SD.ALLMENU_OFF();
        SD.MO_FLG = true;
        SD.SelectAudio.Play();
        SD.TrapMenuGO.SetActive(true);
        // Must come before SetTraps, whose LvValue texts for both gates read TrapTable.Rm_Gate1
        // and Rm_Gate2, which this call refreshes.
        TrapLimitCheck();
        SetTraps();
    }

    public IEnumerator BAnims() {
        // Per loop step i, the scale is 1 + 0.05 * i and the tint is 1 - 0.05 * (i + 1). The last
        // step, i = 7, gives scale 1.35 and Color(0.6, 0.6, 1, 0.6).
        float change = 1;
        float colors = 1;
        for (int i = 0; i < 8; i++) {
            // Applied before the increment, so the scale runs 1.00, 1.05 and on up to 1.35. The
            // Vector2 converts to a Vector3 with z set to 0.
            transform.localScale = new Vector2(change, change);
            change += 0.05f;
            // Reduced before it is applied, so the first step already shows 0.95. Blue stays at 1
            // while red, green and alpha fall together.
            colors -= 0.05f;
            transform.GetComponent<Image>().color = new Color(colors, colors, 1, colors);
            // Eight waits of 0.008 s add up to at least 0.064 s. Each wait also lasts at least one
            // frame, so at 60 fps the pulse spans about eight frames.
            yield return new WaitForSeconds(0.008f);
        }
        // Restores the resting scale and an opaque white tint, so the object always ends the same
        // way whatever the last step left.
        transform.localScale = new Vector2(1f, 1f);
        transform.GetComponent<Image>().color = new Color(1, 1, 1, 1);
    }

    public void SCTOP() {
        // Value 1 is one end of the Scrollbar's 0 to 1 range. GameObject.Find returns only active
        // objects, so TRAPMENU must be active when this is called.
        GameObject.Find("TRAPMENU").transform.FindChild("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 1;
    }

    public void SCBTM() {
        // Value 0 is the opposite end of the range from the one SCTOP sets.
        GameObject.Find("TRAPMENU").transform.FindChild("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 0;
    }

    public void TrapLimitCheck() {
        // The cap grows by one per PL_RC point from a base of 5: PL_RC 0 gives 5 and PL_RC 40
        // gives 45.
        TrapTable.Rm_Gate1 = 5 + 1 * GSD.PL_RC;
        // Anything from 200 up is clamped to 200. PL_RC 250 gives 255, which becomes 200, while
        // 199 (PL_RC 194) passes unchanged. No lower bound is applied.
        if (TrapTable.Rm_Gate1 > 199) {
            TrapTable.Rm_Gate1 = 200;
        }

        // Uses the same formula and clamp, so the two caps are always equal after this method.
        TrapTable.Rm_Gate2 = 5 + 1 * GSD.PL_RC;
        if (TrapTable.Rm_Gate2 > 199) {
            TrapTable.Rm_Gate2 = 200;
        }
    }

    /// <summary>
    /// Apart from the GrayOut.TrapGrayOut call, this method writes only Text contents and the
    /// fields sekisyobuffi and TogeDamage. Each panel needs children named DetailsValue, LvValue
    /// and GoldValue, with LvValue2 and GoldValue2 nested under the latter two.
    /// </summary>
    public void SetTraps() {
        GameObject GO;
        Text txt;
        int lv = 0;
        int buff = 0;
        float tt = 0.0f;

        // Puts the scrollbar back to value 1, the same end SCTOP uses, each time the menu is
        // refilled.
        GameObject.Find("TRAPMENU").transform.FindChild("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 1;

        GrayOut.TrapGrayOut();

        GO = SD.SEKISYO1GO;
        lv = LVD.Tr_LvSekisyo1;
        // The first gate's detail starts from its level, and item bonuses are added on top.
        sekisyobuffi = lv;
        txt = (Text)GO.transform.FindChild("DetailsValue").GetComponent<Text>();
        // MOB8 counts only at item level exactly 6: +3, then +2 with DXF, and +5 with DXF2 whether
        // or not DXF is set. DXF3 adds +5 more only when DXF2 is also set, so the most MOB8 can
        // add is +15.
        if (MI.MOB8_RItemLv == 6) {
            sekisyobuffi = sekisyobuffi + 3;
            if (MI.MOB8_R6DXF == 1) {
                sekisyobuffi = sekisyobuffi + 2;
            }
            if (MI.MOB8_R6DXF2 == 1) {
                sekisyobuffi = sekisyobuffi + 5;
                if (MI.MOB8_R6DXF3 == 1) {
                    sekisyobuffi = sekisyobuffi + 5;
                }
            }
        }
        // MOB12 is a strict chain: +5 at item level 6, then +5 for each of DXF, DXF2 and DXF3
        // while every earlier flag is set, up to +20.
        if (MI.MOB12_RItemLv == 6) {
            sekisyobuffi = sekisyobuffi + 5;
            if (MI.MOB12_R6DXF == 1) {
                sekisyobuffi = sekisyobuffi + 5;
                if (MI.MOB12_R6DXF2 == 1) {
                    sekisyobuffi = sekisyobuffi + 5;
                    if (MI.MOB12_R6DXF3 == 1) {
                        sekisyobuffi = sekisyobuffi + 5;
                    }
                }
            }
        }
        // MOB18 at item level 6 gives +5 without DXF, or +10 with it plus +5 per further chained
        // flag, up to +20. Example: gate level 10, MOB8 at 6 with only DXF, MOB12 below 6 and
        // MOB18 at 6 without DXF gives 10+3+2+5 = 20.
        if (MI.MOB18_RItemLv == 6) {
            if (MI.MOB18_R6DXF == 1) {
                sekisyobuffi = sekisyobuffi + 10;
                if (MI.MOB18_R6DXF2 == 1) {
                    sekisyobuffi = sekisyobuffi + 5;
                    if (MI.MOB18_R6DXF3 == 1) {
                        sekisyobuffi = sekisyobuffi + 5;
                    }
                }
            } else {
                sekisyobuffi = sekisyobuffi + 5;
            }
        }
        // The three items together add between 0 and 55 to the level.
        txt.text = sekisyobuffi.ToString();


        txt = (Text)GO.transform.FindChild("LvValue").GetComponent<Text>();
        // The level is shown against the cap that TrapLimitCheck computed just before.
        txt.text = lv.ToString() + " / " + TrapTable.Rm_Gate1.ToString();

        // LvValue2 is looked up under LvValue's own transform, not under the panel, and gets the
        // same string.
        txt = (Text)txt.transform.FindChild("LvValue2").GetComponent<Text>();
        txt.text = lv.ToString() + " / " + TrapTable.Rm_Gate1.ToString();


        txt = (Text)GO.transform.FindChild("GoldValue").GetComponent<Text>();
        // The cost is indexed by the current level, so Tb_Gate1 needs an entry at that index. N0
        // prints group separators and no decimals, e.g. 12345 as 12,345 in an English culture.
        txt.text = TrapTable.Tb_Gate1[lv].ToString("N0");

        // GoldValue2 sits under GoldValue and repeats its text.
        txt = (Text)txt.transform.FindChild("GoldValue2").GetComponent<Text>();
        txt.text = TrapTable.Tb_Gate1[lv].ToString("N0");

        // The second gate applies the first gate's bonus rules unchanged; only the level, the cap
        // Rm_Gate2 and the table Tb_Gate2 differ.
        GO = SD.SEKISYO2GO;
        lv = LVD.Tr_LvSekisyo2;
        sekisyobuffi = lv;
        txt = (Text)GO.transform.FindChild("DetailsValue").GetComponent<Text>();
        if (MI.MOB8_RItemLv == 6) {
            sekisyobuffi = sekisyobuffi + 3;
            if (MI.MOB8_R6DXF == 1) {
                sekisyobuffi = sekisyobuffi + 2;
            }
            if (MI.MOB8_R6DXF2 == 1) {
                sekisyobuffi = sekisyobuffi + 5;
                if (MI.MOB8_R6DXF3 == 1) {
                    sekisyobuffi = sekisyobuffi + 5;
                }
            }
        }
        if (MI.MOB12_RItemLv == 6) {
            sekisyobuffi = sekisyobuffi + 5;
            if (MI.MOB12_R6DXF == 1) {
                sekisyobuffi = sekisyobuffi + 5;
                if (MI.MOB12_R6DXF2 == 1) {
                    sekisyobuffi = sekisyobuffi + 5;
                    if (MI.MOB12_R6DXF3 == 1) {
                        sekisyobuffi = sekisyobuffi + 5;
                    }
                }
            }
        }
        if (MI.MOB18_RItemLv == 6) {
            if (MI.MOB18_R6DXF == 1) {
                sekisyobuffi = sekisyobuffi + 10;
                if (MI.MOB18_R6DXF2 == 1) {
                    sekisyobuffi = sekisyobuffi + 5;
                    if (MI.MOB18_R6DXF3 == 1) {
                        sekisyobuffi = sekisyobuffi + 5;
                    }
                }
            } else {
                sekisyobuffi = sekisyobuffi + 5;
            }
        }
        txt.text = sekisyobuffi.ToString();

        txt = (Text)GO.transform.FindChild("LvValue").GetComponent<Text>();
        txt.text = lv.ToString() + " / " + TrapTable.Rm_Gate2.ToString();

        txt = (Text)txt.transform.FindChild("LvValue2").GetComponent<Text>();
        txt.text = lv.ToString() + " / " + TrapTable.Rm_Gate2.ToString();


        txt = (Text)GO.transform.FindChild("GoldValue").GetComponent<Text>();
        txt.text = TrapTable.Tb_Gate2[lv].ToString("N0");

        txt = (Text)txt.transform.FindChild("GoldValue2").GetComponent<Text>();
        txt.text = TrapTable.Tb_Gate2[lv].ToString("N0");


        GO = SD.TOGEGO;
        lv = LVD.Tr_LvToge;
        txt = (Text)GO.transform.FindChild("DetailsValue").GetComponent<Text>();
        // Base damage is PL_ATK plus SK_LvBaseAtk plus 5 per SHOP_NEVERATK_COUNT. Example: 80 + 10
        // + 2 * 5 = 100.
        TogeDamage = (GSD.PL_ATK + LVD.SK_LvBaseAtk) + (SHOP_DATA.SHOP_NEVERATK_COUNT * 5);

        //MOB9
        if (MI.MOB9_RItemLv == 6) {
            // MOB9 needs item level exactly 6. It multiplies by 2 without DXF, 3 with DXF only, 5
            // with DXF2 too, and 6 with the whole DXF, DXF2, DXF3 chain.
            if (MI.MOB9_R6DXF == 1) {
                if (MI.MOB9_R6DXF2 == 1) {
                    if (MI.MOB9_R6DXF3 == 1) {
                        TogeDamage = TogeDamage * 6;
                    } else {
                        TogeDamage = TogeDamage * 5;
                    }
                } else {
                    TogeDamage = TogeDamage * 3;
                }
            } else {
                TogeDamage = TogeDamage * 2;
            }
        }
        //MOB18
        if (MI.MOB18_RItemLv >= 5) {
            // MOB18 applies from item level 5 up, so level 6 counts too. It reads the R5 flags
            // rather than the R6 ones the gates use, with factors 2, 3, 5 and 6.
            if (MI.MOB18_R5DXF == 1) {
                if (MI.MOB18_R5DXF2 == 1) {
                    if (MI.MOB18_R5DXF3 == 1) {
                        TogeDamage = TogeDamage * 6;
                    } else {
                        TogeDamage = TogeDamage * 5;
                    }
                } else {
                    TogeDamage = TogeDamage * 3;
                }
            } else {
                TogeDamage = TogeDamage * 2;
            }
        }
        //MOB23
        if (MI.MOB23_RItemLv >= 5) {
            // MOB23 also applies from item level 5, with factors 2, 3, 4 and 5. The three factors
            // compound: base 100 with MOB9 at 6 and only DXF (x3) plus MOB23 at 5 without flags
            // (x2) shows 600. With every flag set the base is multiplied by 6*6*5 = 180.
            if (MI.MOB23_R5DXF == 1) {
                if (MI.MOB23_R5DXF2 == 1) {
                    if (MI.MOB23_R5DXF3 == 1) {
                        TogeDamage = TogeDamage * 5;
                    } else {
                        TogeDamage = TogeDamage * 4;
                    }
                } else {
                    TogeDamage = TogeDamage * 3;
                }
            } else {
                TogeDamage = TogeDamage * 2;
            }
        }
        txt.text = TogeDamage.ToString();

        txt = (Text)GO.transform.FindChild("LvValue").GetComponent<Text>();
        // Rm_Toge is read as stored; TrapLimitCheck does not set it.
        txt.text = lv.ToString() + " / " + TrapTable.Rm_Toge.ToString();

        txt = (Text)txt.transform.FindChild("LvValue2").GetComponent<Text>();
        txt.text = lv.ToString() + " / " + TrapTable.Rm_Toge.ToString();        

        txt = (Text)GO.transform.FindChild("GoldValue").GetComponent<Text>();
        // Tb_Toge is indexed by the Toge level, the same way the gate costs are.
        txt.text = TrapTable.Tb_Toge[lv].ToString("N0");
       
        txt = (Text)txt.transform.FindChild("GoldValue2").GetComponent<Text>();
        txt.text = TrapTable.Tb_Toge[lv].ToString("N0");


        // The second and third TOGE panels recompute the identical damage; only the level, cap and
        // cost table change.
        GO = SD.TOGEGO2;
        lv = LVD.Tr_LvToge2;
        txt = (Text)GO.transform.FindChild("DetailsValue").GetComponent<Text>();
        TogeDamage = (GSD.PL_ATK + LVD.SK_LvBaseAtk) + (SHOP_DATA.SHOP_NEVERATK_COUNT * 5);

        //MOB9
        if (MI.MOB9_RItemLv == 6) {
            if (MI.MOB9_R6DXF == 1) {
                if (MI.MOB9_R6DXF2 == 1) {
                    if (MI.MOB9_R6DXF3 == 1) {
                        TogeDamage = TogeDamage * 6;
                    } else {
                        TogeDamage = TogeDamage * 5;
                    }
                } else {
                    TogeDamage = TogeDamage * 3;
                }
            } else {
                TogeDamage = TogeDamage * 2;
            }
        }
        //MOB18
        if (MI.MOB18_RItemLv >= 5) {
            if (MI.MOB18_R5DXF == 1) {
                if (MI.MOB18_R5DXF2 == 1) {
                    if (MI.MOB18_R5DXF3 == 1) {
                        TogeDamage = TogeDamage * 6;
                    } else {
                        TogeDamage = TogeDamage * 5;
                    }
                } else {
                    TogeDamage = TogeDamage * 3;
                }
            } else {
                TogeDamage = TogeDamage * 2;
            }
        }
        //MOB23
        if (MI.MOB23_RItemLv >= 5) {
            if (MI.MOB23_R5DXF == 1) {
                if (MI.MOB23_R5DXF2 == 1) {
                    if (MI.MOB23_R5DXF3 == 1) {
                        TogeDamage = TogeDamage * 5;
                    } else {
                        TogeDamage = TogeDamage * 4;
                    }
                } else {
                    TogeDamage = TogeDamage * 3;
                }
            } else {
                TogeDamage = TogeDamage * 2;
            }
        }
        txt.text = TogeDamage.ToString();

        txt = (Text)GO.transform.FindChild("LvValue").GetComponent<Text>();
        txt.text = lv.ToString() + " / " + TrapTable.Rm_Toge2.ToString();

        txt = (Text)txt.transform.FindChild("LvValue2").GetComponent<Text>();
        txt.text = lv.ToString() + " / " + TrapTable.Rm_Toge2.ToString();
        
        txt = (Text)GO.transform.FindChild("GoldValue").GetComponent<Text>();
        txt.text = TrapTable.Tb_Toge2[lv].ToString("N0");
       
        txt = (Text)txt.transform.FindChild("GoldValue2").GetComponent<Text>();
        txt.text = TrapTable.Tb_Toge2[lv].ToString("N0");


        // Same pattern again with Tr_LvToge3, Rm_Toge3 and Tb_Toge3.
        GO = SD.TOGEGO3;
        lv = LVD.Tr_LvToge3;
        txt = (Text)GO.transform.FindChild("DetailsValue").GetComponent<Text>();
        TogeDamage = (GSD.PL_ATK + LVD.SK_LvBaseAtk) + (SHOP_DATA.SHOP_NEVERATK_COUNT * 5);

        //MOB9
        if (MI.MOB9_RItemLv == 6) {
            if (MI.MOB9_R6DXF == 1) {
                if (MI.MOB9_R6DXF2 == 1) {
                    if (MI.MOB9_R6DXF3 == 1) {
                        TogeDamage = TogeDamage * 6;
                    } else {
                        TogeDamage = TogeDamage * 5;
                    }
                } else {
                    TogeDamage = TogeDamage * 3;
                }
            } else {
                TogeDamage = TogeDamage * 2;
            }
        }
        //MOB18
        if (MI.MOB18_RItemLv >= 5) {
            if (MI.MOB18_R5DXF == 1) {
                if (MI.MOB18_R5DXF2 == 1) {
                    if (MI.MOB18_R5DXF3 == 1) {
                        TogeDamage = TogeDamage * 6;
                    } else {
                        TogeDamage = TogeDamage * 5;
                    }
                } else {
                    TogeDamage = TogeDamage * 3;
                }
            } else {
                TogeDamage = TogeDamage * 2;
            }
        }
        //MOB23
        if (MI.MOB23_RItemLv >= 5) {
            if (MI.MOB23_R5DXF == 1) {
                if (MI.MOB23_R5DXF2 == 1) {
                    if (MI.MOB23_R5DXF3 == 1) {
                        TogeDamage = TogeDamage * 5;
                    } else {
                        TogeDamage = TogeDamage * 4;
                    }
                } else {
                    TogeDamage = TogeDamage * 3;
                }
            } else {
                TogeDamage = TogeDamage * 2;
            }
        }
        txt.text = TogeDamage.ToString();

        txt = (Text)GO.transform.FindChild("LvValue").GetComponent<Text>();
        txt.text = lv.ToString() + " / " + TrapTable.Rm_Toge3.ToString();

        txt = (Text)txt.transform.FindChild("LvValue2").GetComponent<Text>();
        txt.text = lv.ToString() + " / " + TrapTable.Rm_Toge3.ToString();
        
        txt = (Text)GO.transform.FindChild("GoldValue").GetComponent<Text>();
        txt.text = TrapTable.Tb_Toge3[lv].ToString("N0");
       
        txt = (Text)txt.transform.FindChild("GoldValue2").GetComponent<Text>();
        txt.text = TrapTable.Tb_Toge3[lv].ToString("N0");


        GO = SD.TAIHOUGO1;
        lv = LVD.Tr_Taihou;
        txt = (Text)GO.transform.FindChild("DetailsValue").GetComponent<Text>();
        // The detail falls by 0.2 per level from 60 and is printed with two decimals, so level 10
        // gives 58.00. The int level is turned into a float through its string form.
        txt.text = (60 - float.Parse(LVD.Tr_Taihou.ToString()) * 0.2f).ToString("F2");

        //MOB25
        if (MI.MOB25_RItemLv == 6) {
            // When MOB25 is at item level 6, the text is overwritten with a lower base. It is 58
            // without DXF, 57 with DXF, 56 with DXF2 and 55 with DXF3, and each later assignment
            // replaces the earlier one. Level 10 with DXF and DXF2 gives 56 - 2 = 54.00.
            if (MI.MOB25_R6DXF == 1) {
                txt.text = (57 - float.Parse(LVD.Tr_Taihou.ToString()) * 0.2f).ToString("F2");
                if (MI.MOB25_R6DXF2 == 1) {
                    txt.text = (56 - float.Parse(LVD.Tr_Taihou.ToString()) * 0.2f).ToString("F2");
                    if (MI.MOB25_R6DXF3 == 1) {
                        txt.text = (55 - float.Parse(LVD.Tr_Taihou.ToString()) * 0.2f).ToString("F2");
                    }
                }
            } else {
                txt.text = (58 - float.Parse(LVD.Tr_Taihou.ToString()) * 0.2f).ToString("F2");
            }
        }

        txt = (Text)GO.transform.FindChild("LvValue").GetComponent<Text>();
        // Rm_Taihou is read as stored; TrapLimitCheck does not set it.
        txt.text = lv.ToString() + " / " + TrapTable.Rm_Taihou.ToString();

        txt = (Text)txt.transform.FindChild("LvValue2").GetComponent<Text>();
        txt.text = lv.ToString() + " / " + TrapTable.Rm_Taihou.ToString();

        txt = (Text)GO.transform.FindChild("GoldValue").GetComponent<Text>();
        // Tb_Taihou is indexed by Tr_Taihou, the same value the detail formula uses.
        txt.text = TrapTable.Tb_Taihou[lv].ToString("N0");

        txt = (Text)txt.transform.FindChild("GoldValue2").GetComponent<Text>();
        txt.text = TrapTable.Tb_Taihou[lv].ToString("N0");


        GO = SD.TAIHOUGO2;
        lv = LVD.Tr_Taihou2;
        txt = (Text)GO.transform.FindChild("DetailsValue").GetComponent<Text>();
        // Same scheme from a base of 75, lowered to 73, 72, 71 or 70 by MOB25.
        txt.text = (75 - float.Parse(LVD.Tr_Taihou2.ToString()) * 0.2f).ToString("F2");

        //MOB25
        if (MI.MOB25_RItemLv == 6) {
            if (MI.MOB25_R6DXF == 1) {
                txt.text = (72 - float.Parse(LVD.Tr_Taihou2.ToString()) * 0.2f).ToString("F2");
                if (MI.MOB25_R6DXF2 == 1) {
                    txt.text = (71 - float.Parse(LVD.Tr_Taihou2.ToString()) * 0.2f).ToString("F2");
                    if (MI.MOB25_R6DXF3 == 1) {
                        txt.text = (70 - float.Parse(LVD.Tr_Taihou2.ToString()) * 0.2f).ToString("F2");
                    }
                }
            } else {
                txt.text = (73 - float.Parse(LVD.Tr_Taihou2.ToString()) * 0.2f).ToString("F2");
            }
        }

        txt = (Text)GO.transform.FindChild("LvValue").GetComponent<Text>();
        txt.text = lv.ToString() + " / " + TrapTable.Rm_Taihou2.ToString();

        txt = (Text)txt.transform.FindChild("LvValue2").GetComponent<Text>();
        txt.text = lv.ToString() + " / " + TrapTable.Rm_Taihou2.ToString();

        txt = (Text)GO.transform.FindChild("GoldValue").GetComponent<Text>();
        // Tb_Taihou2 is indexed by Tr_Taihou2.
        txt.text = TrapTable.Tb_Taihou2[lv].ToString("N0");

        txt = (Text)txt.transform.FindChild("GoldValue2").GetComponent<Text>();
        txt.text = TrapTable.Tb_Taihou2[lv].ToString("N0");


        GO = SD.TAIHOUGO3;
        lv = LVD.Tr_Taihou3;
        txt = (Text)GO.transform.FindChild("DetailsValue").GetComponent<Text>();
        // Same scheme from a base of 90, lowered to 88, 87, 86 or 85 by MOB25; level 10 with no
        // MOB25 bonus shows 88.00.
        txt.text = (90 - float.Parse(LVD.Tr_Taihou3.ToString()) * 0.2f).ToString("F2");

        //MOB25
        if (MI.MOB25_RItemLv == 6) {
            if (MI.MOB25_R6DXF == 1) {
                txt.text = (87 - float.Parse(LVD.Tr_Taihou3.ToString()) * 0.2f).ToString("F2");
                if (MI.MOB25_R6DXF2 == 1) {
                    txt.text = (86 - float.Parse(LVD.Tr_Taihou3.ToString()) * 0.2f).ToString("F2");
                    if (MI.MOB25_R6DXF3 == 1) {
                        txt.text = (85 - float.Parse(LVD.Tr_Taihou3.ToString()) * 0.2f).ToString("F2");
                    }
                }
            } else {
                txt.text = (88 - float.Parse(LVD.Tr_Taihou3.ToString()) * 0.2f).ToString("F2");
            }
        }

        txt = (Text)GO.transform.FindChild("LvValue").GetComponent<Text>();
        txt.text = lv.ToString() + " / " + TrapTable.Rm_Taihou3.ToString();

        txt = (Text)txt.transform.FindChild("LvValue2").GetComponent<Text>();
        txt.text = lv.ToString() + " / " + TrapTable.Rm_Taihou3.ToString();

        txt = (Text)GO.transform.FindChild("GoldValue").GetComponent<Text>();
        // This is the last panel written, so the menu is complete once Tb_Taihou3 has been read at
        // Tr_Taihou3.
        txt.text = TrapTable.Tb_Taihou3[lv].ToString("N0");

        txt = (Text)txt.transform.FindChild("GoldValue2").GetComponent<Text>();
        txt.text = TrapTable.Tb_Taihou3[lv].ToString("N0");

    }
}
