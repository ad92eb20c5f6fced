/*
 * Recolours the plus buttons on the skill, trap and character upgrade panels. An upgrade the
 * player cannot take now gets a dim, half-transparent teal tint, and one they can take gets plain
 * white. Each public static method walks a fixed list of scene objects found by name, reads a cost
 * from a static table indexed by the current level in LVD, and compares it with GSD.GOLD_GL. In
 * most sections a level equal to the table's Rm_ value is dimmed even when gold is enough. The
 * class keeps no state, and none of the three methods needs another to have run first.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 絵のグレーアウト制御処理
/// </summary>
public static class GrayOut {
    //スキル関連---------------------------------   
    public static void SkillGrayOut() {

        // Reused by every section: it holds the table entry for the panel being handled. It is
        // overwritten before it is read, so its starting value of zero never takes part in a
        // comparison.
        decimal d = 0;
        // Holds the scene name of the current panel. Each section assigns it before its first
        // GameObject.Find, so the empty starting string is never looked up.
        string objName = string.Empty;
        //基礎攻撃力
        d = Table.Tb_BaseAtk[LVD.SK_LvBaseAtk];
        // GameObject.Find returns only active objects and gives null otherwise. If "KISO" is
        // inactive or renamed, the .transform access below throws, and every later section in this
        // call is skipped along with it.
        objName = "KISO";
        // A negative table entry skips the whole section. The four buttons then keep whatever
        // colour they had from an earlier call or from the scene.
        if (d >= 0) {
            // Gold below the cost dims all four buttons, whatever the level. For example, 80 gold
            // against a cost of 100 gives 80 < 100, so the section dims. With exactly 100 gold the
            // test fails and the else branch runs.
            if (GSD.GOLD_GL < d) {
                // The dim tint is RGBA (0.15, 0.5, 0.4, 0.5). Image.color multiplies the sprite,
                // so a white pixel shows as dark teal at half opacity. Only the colour is set
                // here; the Button's interactable flag is not touched.
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton4").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                // Enough gold. PlusButton and PlusButton2 are set white first, but both branches
                // of the level test below set them again, so that test decides the final colour of
                // all four.
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                // When SK_LvBaseAtk equals Table.Rm_BaseAtk, all four buttons are dimmed even
                // though gold suffices. The test is an exact ==, so only that one level value
                // takes this branch.
                if (LVD.SK_LvBaseAtk == Table.Rm_BaseAtk) {
                    // Same dim tint as the gold-short case, so the player sees no difference
                    // between "too expensive" and the Rm_BaseAtk level.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton4").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Enough gold and the level is not Rm_BaseAtk, so all four buttons go back to
                    // plain white (1, 1, 1, 1). This also clears a dim tint left by an earlier
                    // call after the player has earned more gold.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton4").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }

            }
        }

        //ゴールド追加
        d = Table.Tb_Gold[LVD.SK_LvGold];
        // The GOLD panel has three plus buttons, one fewer than KISO, so only PlusButton to
        // PlusButton3 are touched. The rule is the same three-way choice: dim when gold is short,
        // dim at Table.Rm_Gold, white otherwise.
        objName = "GOLD";
        // Tb_Gold is read at SK_LvGold above, before this test. A negative entry leaves the GOLD
        // buttons as they are.
        if (d >= 0) {
            // Example: a Tb_Gold entry of 500 with 499 gold gives 499 < 500, so all three buttons
            // dim whatever the level.
            if (GSD.GOLD_GL < d) {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                // These two white assignments are replaced right away by the level test below,
                // which sets all three buttons.
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // Reached only with enough gold. Equality with Table.Rm_Gold is now the only way
                // the GOLD buttons can still be dimmed.
                if (LVD.SK_LvGold == Table.Rm_Gold) {
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // White for all three when gold suffices and the level differs from Rm_Gold.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //ゴールド増加率
        d = Table.Tb_GoldBundel[LVD.SK_LvGoldBundel];
        // GOLD_DASH takes its cost from Tb_GoldBundel at SK_LvGoldBundel. That indexer runs before
        // the d >= 0 test, so the level must be usable as an index even when the entry read is
        // negative.
        objName = "GOLD_DASH";
        if (d >= 0) {
            // Each section reads GSD.GOLD_GL again rather than caching it, so every panel in one
            // call is judged against the gold total as it stands at that moment.
            if (GSD.GOLD_GL < d) {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // The level limit for this panel is Table.Rm_GoldBundel. A match dims all three
                // buttons; any other level with enough gold lights them.
                if (LVD.SK_LvGoldBundel == Table.Rm_GoldBundel) {
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Restores white on all three, undoing a tint from an earlier call.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //最終ダメージ
        d = Table.Tb_EndDamage[LVD.SK_LvEndDamage];
        // DAMAGE follows the same pattern, with Tb_EndDamage as the cost table, SK_LvEndDamage as
        // the index and Rm_EndDamage as the level that dims.
        objName = "DAMAGE";
        if (d >= 0) {
            // Example: cost 1,000 and 2,000 gold gives 2,000 >= 1,000, so this branch is skipped
            // and the level test in the else branch decides.
            if (GSD.GOLD_GL < d) {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // With enough gold, the buttons dim only when SK_LvEndDamage equals Rm_EndDamage
                // exactly.
                if (LVD.SK_LvEndDamage == Table.Rm_EndDamage) {
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Enough gold and a different level, so all three buttons are lit.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //クリティカル回数
        d = Table.Tb_Critical[LVD.SK_LvCritical];
        // CRITICAL uses Tb_Critical indexed by SK_LvCritical. Its limit is Table.Rm_Critical.
        objName = "CRITICAL";
        if (d >= 0) {
            // Short of gold: all three CRITICAL buttons take the dim tint.
            if (GSD.GOLD_GL < d) {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // A level equal to Rm_Critical dims all three even when gold is enough.
                if (LVD.SK_LvCritical == Table.Rm_Critical) {
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Otherwise all three are white again.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }


        //柵強化
        d = Table.Tb_Strong[LVD.SK_LvStrong];
        // STRONG reads its cost from Tb_Strong at SK_LvStrong. As in every section of this method,
        // GameObject.Find runs again for each button assignment, so the scene is searched several
        // times for the same panel.
        objName = "STRONG";
        if (d >= 0) {
            // Gold below the Tb_Strong entry dims the three STRONG buttons.
            if (GSD.GOLD_GL < d) {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // The level limit for STRONG is Table.Rm_Strong.
                if (LVD.SK_LvStrong == Table.Rm_Strong) {
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Enough gold and not at Rm_Strong, so all three are white.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //宝箱出現時間
        d = Table.Tb_Chest[LVD.SK_LvChest];
        // CHEST takes its cost from Tb_Chest at SK_LvChest and dims at Rm_Chest. It has three
        // buttons, like the other panels after KISO.
        objName = "CHEST";
        if (d >= 0) {
            // Example: with 0 gold, any positive Tb_Chest entry dims the panel. A zero entry
            // passes both the d >= 0 test and the gold test, so the level check decides.
            if (GSD.GOLD_GL < d) {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // Equal to Rm_Chest: dimmed despite enough gold.
                if (LVD.SK_LvChest == Table.Rm_Chest) {
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Not at Rm_Chest and affordable: white.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //攻撃K
        d = Table.Tb_AttackCount[LVD.SK_LvAttackCount];
        // ATTACK_K reads Tb_AttackCount at SK_LvAttackCount and dims at Rm_AttackCount.
        objName = "ATTACK_K";
        if (d >= 0) {
            // Short of gold, so the three ATTACK_K buttons dim.
            if (GSD.GOLD_GL < d) {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // An exact match with Rm_AttackCount dims all three.
                if (LVD.SK_LvAttackCount == Table.Rm_AttackCount) {
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Lit again when affordable and below or past that level.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //攻撃範囲
        d = Table.Tb_AttackRange[LVD.SK_LvAttackRange];
        // ATTACK_RANGE is the only gold-based section whose level limit is not a fixed table
        // value; see the level test below.
        objName = "ATTACK_RANGE";
        if (d >= 0) {
            // The gold test is the same as in the other sections: a Tb_AttackRange entry above
            // GOLD_GL dims the panel.
            if (GSD.GOLD_GL < d) {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // The limit grows with GSD.PL_RC: it is Rm_AttackRange + PL_RC * 5. Example:
                // Rm_AttackRange 20 and PL_RC 3 give 20 + 15 = 35, so the buttons dim at level 35
                // and light at any other level with enough gold. Each point of PL_RC moves the
                // dimming level five steps higher.
                if (LVD.SK_LvAttackRange == Table.Rm_AttackRange + (GSD.PL_RC * 5)) {
                    // Dimmed at the PL_RC-dependent limit.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Any other level with enough gold lights all three buttons.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //命中
        d = Table.Tb_Meityu[LVD.SK_LvMeityu];
        // MEITYU uses Tb_Meityu at SK_LvMeityu, with Rm_Meityu as the level that dims.
        objName = "MEITYU";
        if (d >= 0) {
            // Short of gold: dim.
            if (GSD.GOLD_GL < d) {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Meityu the buttons dim even with enough gold.
                if (LVD.SK_LvMeityu == Table.Rm_Meityu) {
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Lit when affordable and not at Rm_Meityu.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }



        //体力
        d = Table.Tb_KT[LVD.SK_LvKT];
        // KT reads its cost from Tb_KT at SK_LvKT and dims at Rm_KT.
        objName = "KT";
        if (d >= 0) {
            // Gold below the KT cost dims all three of its buttons.
            if (GSD.GOLD_GL < d) {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // Exact match with Rm_KT dims all three.
                if (LVD.SK_LvKT == Table.Rm_KT) {
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Otherwise all three are restored to white.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //開放
        d = Table.Tb_KG[LVD.SK_LvKG];
        // KG follows the same three-button pattern, with Tb_KG, SK_LvKG and Rm_KG. It is the last
        // section of this method that compares against gold.
        objName = "KG";
        if (d >= 0) {
            // Not enough gold for the Tb_KG entry: dim.
            if (GSD.GOLD_GL < d) {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // Level equal to Rm_KG: dim.
                if (LVD.SK_LvKG == Table.Rm_KG) {
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Affordable and not at Rm_KG: white.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }


        //領内
        d = Table.Tb_Re[LVD.SK_LvRe];
        // RC differs from the sections above. It colours only PlusButton, it is gated on
        // GSD.PL_RC, and it compares a counter other than gold. Tb_Re is read at SK_LvRe before
        // the gate, whether or not the gate passes.
        objName = "RC";
        // Below 100 the normal cost check runs. At 100 or more the else branch dims the button
        // without looking at d. RC2 below uses the opposite gate, so at most one of the two panels
        // can be lit for any PL_RC value.
        if (GSD.PL_RC < 100) {
            // Inside the gate, a negative Tb_Re entry leaves the button's colour unchanged.
            if (d >= 0) {
                // The comparison uses GSD.PL_RC_VCOUNT instead of GOLD_GL, so gold has no effect
                // here. Example: a count of 4 against an entry of 5 dims the button; 5 or more
                // lights it. This panel has no Rm_ level check.
                if (GSD.PL_RC_VCOUNT < d) {
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Count meets or exceeds the entry: plain white.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        } else {
            // PL_RC of 100 or more dims RC unconditionally, even if the Tb_Re entry is negative.
            GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);

        }

        //領内
        d = Table.Tb_Re2[LVD.SK_LvRe3];
        // RC2 reads Tb_Re2 with LVD.SK_LvRe3 as its index. Like RC, the lookup runs before the
        // gate, so it happens even when PL_RC is below 100 and the value is not used.
        objName = "RC2";
        // RC2 is active only once PL_RC reaches 100, the point where RC stops being active.
        // Example: at PL_RC 99, RC is checked and RC2 is dimmed; at 100 it is the other way round.
        if (GSD.PL_RC >= 100) {
            if (d >= 0) {
                // Compares GSD.PL_RC_VCOUNT2 with the Tb_Re2 entry; gold plays no part. A count
                // below the entry dims the single button.
                if (GSD.PL_RC_VCOUNT2 < d) {
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Count at or above the entry: white.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        } else {
            // Below 100 PL_RC, RC2's button is dimmed regardless of its table entry.
            GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);

        }
    }
    //トラップ関数-----------------------------
    /// <summary>
    /// トラップグレーアウト
    /// </summary>
    public static void TrapGrayOut() {
        // Trap panels are handled like the skill panels, but each has two plus buttons and takes
        // its costs and limits from TrapTable. After each TOGE and TAIHOU panel, a flag in SD also
        // colours that panel's Icons image white or black. The order of those flag blocks relative
        // to the objName assignments decides which panel they hit.
        decimal d = 0;
        float f = 0;
        string objName = string.Empty;

        //関所１
        d = TrapTable.Tb_Gate1[LVD.Tr_LvSekisyo1];
        // SEKISYO1 takes its cost from TrapTable.Tb_Gate1 at LVD.Tr_LvSekisyo1. Only PlusButton
        // and PlusButton2 exist in the trap sections.
        objName = "SEKISYO1";
        // A negative Tb_Gate1 entry skips this panel and leaves both buttons as they were.
        if (d >= 0) {
            // Gold below the gate cost dims both buttons. Example: 300 gold against 350 gives 300
            // < 350, so both dim.
            if (GSD.GOLD_GL < d) {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                // These white assignments are replaced at once by the level test below.
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // With enough gold, a level equal to TrapTable.Rm_Gate1 still dims both buttons.
                if (LVD.Tr_LvSekisyo1 == TrapTable.Rm_Gate1) {
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Affordable and not at Rm_Gate1: both white.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }
        //関所２
        d = TrapTable.Tb_Gate2[LVD.Tr_LvSekisyo2];
        // SEKISYO2 repeats the pattern with Tb_Gate2, Tr_LvSekisyo2 and Rm_Gate2.
        objName = "SEKISYO2";
        if (d >= 0) {
            // Not enough gold for the second gate: both buttons dim.
            if (GSD.GOLD_GL < d) {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Gate2, both buttons dim even with enough gold.
                if (LVD.Tr_LvSekisyo2 == TrapTable.Rm_Gate2) {
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Otherwise both are white.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }
        //トゲ1
        d = TrapTable.Tb_Toge[LVD.Tr_LvToge];
        // TOGE reads Tb_Toge at Tr_LvToge and dims at Rm_Toge. objName stays "TOGE" after this
        // section and is used by the flag block that follows.
        objName = "TOGE";
        if (d >= 0) {
            // Short of gold for TOGE: dim both buttons.
            if (GSD.GOLD_GL < d) {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // Level equal to Rm_Toge: dim both buttons.
                if (LVD.Tr_LvToge == TrapTable.Rm_Toge) {
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Affordable and not at Rm_Toge: both white.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }

            }
        }
        //トゲ2
        if (SD.Tg_FLG1 == 1) {
            // This flag block runs while objName is still "TOGE", before it is set to "TOGE2", so
            // SD.Tg_FLG1 colours TOGE's Icons. Moving it below the next assignment would recolour
            // TOGE2 instead. White leaves the icon sprite as drawn, because Image.color multiplies
            // it.
            GameObject.Find(objName).transform.FindChild("Icons").GetComponent<Image>().color = Color.white;
        } else {
            // Any Tg_FLG1 value other than 1, including 0 or 2, gives Color.black, which
            // multiplies every channel to zero and shows an opaque silhouette. Unlike the buttons,
            // the icon is set even when TOGE's table entry was negative.
            GameObject.Find(objName).transform.FindChild("Icons").GetComponent<Image>().color = Color.black;
        }
        // TOGE2's cost comes from Tb_Toge2 at Tr_LvToge2. This read, and the assignment below,
        // must stay after the TOGE icon block for that block to reach TOGE.
        d = TrapTable.Tb_Toge2[LVD.Tr_LvToge2];
        // From here until the next flag block, objName names TOGE2.
        objName = "TOGE2";
        if (d >= 0) {
            // Gold below the TOGE2 cost dims both of its buttons.
            if (GSD.GOLD_GL < d) {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Toge2, both buttons dim even when affordable.
                if (LVD.Tr_LvToge2 == TrapTable.Rm_Toge2) {
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Affordable and not at Rm_Toge2: white.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }

            }
        }
        //トゲ3
        if (SD.Tg_FLG2 == 1) {
            // objName is now "TOGE2", so SD.Tg_FLG2 colours TOGE2's Icons. A value of exactly 1
            // shows the icon normally.
            GameObject.Find(objName).transform.FindChild("Icons").GetComponent<Image>().color = Color.white;
        } else {
            // Any other Tg_FLG2 value blackens TOGE2's icon.
            GameObject.Find(objName).transform.FindChild("Icons").GetComponent<Image>().color = Color.black;
        }
        // TOGE3 reads Tb_Toge3 at Tr_LvToge3 and dims at Rm_Toge3.
        d = TrapTable.Tb_Toge3[LVD.Tr_LvToge3];
        // This is the last TOGE panel, so its flag block comes straight after its own section
        // rather than before the next assignment.
        objName = "TOGE3";
        if (d >= 0) {
            // Short of gold for TOGE3: dim both buttons.
            if (GSD.GOLD_GL < d) {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                // Enough gold but at Rm_Toge3: dim both.
                if (LVD.Tr_LvToge3 == TrapTable.Rm_Toge3) {
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Enough gold and a different level: white.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }
        // With objName still "TOGE3", SD.Tg_FLG3 decides the colour of TOGE3's Icons.
        if (SD.Tg_FLG3 == 1) {
            // Exactly 1: the icon keeps its sprite colours.
            GameObject.Find(objName).transform.FindChild("Icons").GetComponent<Image>().color = Color.white;
        } else {
            // Any other value: black silhouette.
            GameObject.Find(objName).transform.FindChild("Icons").GetComponent<Image>().color = Color.black;
        }

        //大砲
        d = TrapTable.Tb_Taihou[LVD.Tr_Taihou];
        // TAIHOU takes its cost from Tb_Taihou at LVD.Tr_Taihou. objName stays "TAIHOU" for the
        // flag block that follows.
        objName = "TAIHOU";
        if (d >= 0) {
            // Gold below the TAIHOU cost dims both buttons.
            if (GSD.GOLD_GL < d) {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                // A level equal to Rm_Taihou dims both even when gold suffices.
                if (LVD.Tr_Taihou == TrapTable.Rm_Taihou) {
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Affordable and not at Rm_Taihou: white.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }

            }
        }
        //大砲2
        if (SD.Tin_FLG1 == 1) {
            // Runs before objName changes to "TAIHOU2", so SD.Tin_FLG1 colours TAIHOU's Icons. A
            // value of exactly 1 leaves the icon as drawn.
            GameObject.Find(objName).transform.FindChild("Icons").GetComponent<Image>().color = Color.white;
        } else {
            // Any other Tin_FLG1 value turns TAIHOU's icon black, whether or not its table entry
            // was negative.
            GameObject.Find(objName).transform.FindChild("Icons").GetComponent<Image>().color = Color.black;
        }
        // TAIHOU2's cost is read from Tb_Taihou2 at Tr_Taihou2 only after the TAIHOU icon block,
        // which keeps that block pointing at TAIHOU.
        d = TrapTable.Tb_Taihou2[LVD.Tr_Taihou2];
        // objName names TAIHOU2 until the next flag block has run.
        objName = "TAIHOU2";
        if (d >= 0) {
            // Short of gold for TAIHOU2: dim both buttons.
            if (GSD.GOLD_GL < d) {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Taihou2, both buttons dim despite enough gold.
                if (LVD.Tr_Taihou2 == TrapTable.Rm_Taihou2) {
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Otherwise both are white.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }

            }
        }
        //大砲3
        if (SD.Tin_FLG2 == 1) {
            // objName is "TAIHOU2" here, so SD.Tin_FLG2 sets TAIHOU2's Icons: white for exactly 1.
            GameObject.Find(objName).transform.FindChild("Icons").GetComponent<Image>().color = Color.white;
        } else {
            // Any other Tin_FLG2 value gives a black icon.
            GameObject.Find(objName).transform.FindChild("Icons").GetComponent<Image>().color = Color.black;
        }
        // TAIHOU3 reads Tb_Taihou3 at Tr_Taihou3 and dims at Rm_Taihou3.
        d = TrapTable.Tb_Taihou3[LVD.Tr_Taihou3];
        objName = "TAIHOU3";
        if (d >= 0) {
            // Gold below the TAIHOU3 cost dims both buttons.
            if (GSD.GOLD_GL < d) {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Taihou3, both dim even when affordable.
                if (LVD.Tr_Taihou3 == TrapTable.Rm_Taihou3) {
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Affordable and not at Rm_Taihou3: white.
                    GameObject.Find(objName).transform.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    GameObject.Find(objName).transform.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }
        // The last flag block. Its objName is "TAIHOU3", so SD.Tin_FLG3 colours TAIHOU3's Icons.
        if (SD.Tin_FLG3 == 1) {
            // Exactly 1: the icon shows in its own colours.
            GameObject.Find(objName).transform.FindChild("Icons").GetComponent<Image>().color = Color.white;
        } else {
            // Any other value: black icon.
            GameObject.Find(objName).transform.FindChild("Icons").GetComponent<Image>().color = Color.black;
        }
    }
    /// <summary>
    /// キャラクタVer
    /// </summary>
    public static void CharGrayOut() {
        // Character panels MOB1 to MOB32 are handled like the skill panels, with costs and limits
        // from MobTable. Each panel's transform is looked up once, and from MOB6 on a panel is
        // handled only when GSD.PL_RC reaches that panel's threshold. MOB1 to MOB15 have three
        // buttons; the later panels have two.
        decimal d = 0;
        float f = 0;
        string objName = string.Empty;

        //キャラ１
        d = MobTable.Tb_Mob1[LVD.Ch_LvMob1];
        // MOB1 reads its cost from MobTable.Tb_Mob1 at LVD.Ch_LvMob1. It has no PL_RC gate, like
        // MOB2 to MOB5.
        objName = "MOB1";
        // A negative entry skips MOB1, and GameObject.Find is not called at all.
        if (d >= 0) {
            // The panel's transform is found once and reused for every button below, instead of
            // one scene search per assignment. Find returns null for an inactive or missing
            // "MOB1", and .transform then throws before any button is coloured.
            var c = GameObject.Find(objName).transform;
            // Example: a Tb_Mob1 entry of 40 with 39 gold gives 39 < 40, so all three buttons dim.
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                // Replaced at once by the level test below, which sets all three buttons.
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // A level equal to MobTable.Rm_Mob1 dims all three buttons even with enough gold.
                if (LVD.Ch_LvMob1 == MobTable.Rm_Mob1) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Affordable and not at Rm_Mob1: all three white.
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ2
        d = MobTable.Tb_Mob2[LVD.Ch_LvMob2];
        // MOB2 follows MOB1's pattern with Tb_Mob2, Ch_LvMob2 and Rm_Mob2, without a PL_RC gate.
        objName = "MOB2";
        if (d >= 0) {
            var c = GameObject.Find(objName).transform;
            // Short of gold for MOB2: dim all three buttons.
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob2, all three dim despite enough gold.
                if (LVD.Ch_LvMob2 == MobTable.Rm_Mob2) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ3
        d = MobTable.Tb_Mob3[LVD.Ch_LvMob3];
        // MOB3 uses Tb_Mob3 at Ch_LvMob3 and dims at Rm_Mob3. It is ungated.
        objName = "MOB3";
        if (d >= 0) {
            var c = GameObject.Find(objName).transform;
            // Gold below the MOB3 cost: dim.
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // Level equal to Rm_Mob3: dim.
                if (LVD.Ch_LvMob3 == MobTable.Rm_Mob3) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ4
        d = MobTable.Tb_Mob4[LVD.Ch_LvMob4];
        // MOB4 uses Tb_Mob4 at Ch_LvMob4 and Rm_Mob4. It is ungated.
        objName = "MOB4";
        if (d >= 0) {
            var c = GameObject.Find(objName).transform;
            // Gold below the MOB4 cost: dim.
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob4: dim.
                if (LVD.Ch_LvMob4 == MobTable.Rm_Mob4) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ5
        d = MobTable.Tb_Mob5[LVD.Ch_LvMob5];
        // MOB5 uses Tb_Mob5, Ch_LvMob5 and Rm_Mob5. It is the last panel handled at any PL_RC.
        objName = "MOB5";
        if (d >= 0) {
            var c = GameObject.Find(objName).transform;
            // Gold below the MOB5 cost: dim.
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob5: dim.
                if (LVD.Ch_LvMob5 == MobTable.Rm_Mob5) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ6
        d = MobTable.Tb_Mob6[LVD.Ch_LvMob6];
        // MOB6 reads Tb_Mob6 at Ch_LvMob6. This read happens even when the gate below fails.
        objName = "MOB6";
        // From MOB6 on, a panel also needs GSD.PL_RC to reach a threshold. When it does not, the
        // panel is neither looked up nor recoloured, so it can be inactive then without error and
        // keeps its old colours. MOB6 needs 1, and each panel up to MOB15 needs one more than the
        // one before.
        if (d >= 0 && GSD.PL_RC >= 1) {
            var c = GameObject.Find(objName).transform;
            // Gold below the MOB6 cost: dim.
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob6: dim all three.
                if (LVD.Ch_LvMob6 == MobTable.Rm_Mob6) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ7
        d = MobTable.Tb_Mob7[LVD.Ch_LvMob7];
        // MOB7 uses Tb_Mob7, Ch_LvMob7 and Rm_Mob7.
        objName = "MOB7";
        // Threshold 2. Example: at PL_RC 1, MOB6 is updated while MOB7 and every later panel are
        // skipped.
        if (d >= 0 && GSD.PL_RC >= 2) {
            var c = GameObject.Find(objName).transform;
            // Gold below the MOB7 cost: dim.
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob7: dim.
                if (LVD.Ch_LvMob7 == MobTable.Rm_Mob7) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ8
        d = MobTable.Tb_Mob8[LVD.Ch_LvMob8];
        // MOB8 uses Tb_Mob8, Ch_LvMob8 and Rm_Mob8.
        objName = "MOB8";
        // MOB8 needs PL_RC of at least 3.
        if (d >= 0 && GSD.PL_RC >= 3) {
            var c = GameObject.Find(objName).transform;
            // Gold below the MOB8 cost: dim.
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob8: dim.
                if (LVD.Ch_LvMob8 == MobTable.Rm_Mob8) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ9
        d = MobTable.Tb_Mob9[LVD.Ch_LvMob9];
        // MOB9 uses Tb_Mob9, Ch_LvMob9 and Rm_Mob9.
        objName = "MOB9";
        // MOB9 needs PL_RC of at least 4.
        if (d >= 0 && GSD.PL_RC >= 4) {
            var c = GameObject.Find(objName).transform;
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob9, all three dim even when affordable.
                if (LVD.Ch_LvMob9 == MobTable.Rm_Mob9) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }
        //キャラ10
        d = MobTable.Tb_Mob10[LVD.Ch_LvMob10];
        // MOB10 uses Tb_Mob10, Ch_LvMob10 and Rm_Mob10.
        objName = "MOB10";
        // MOB10 needs PL_RC of at least 5.
        if (d >= 0 && GSD.PL_RC >= 5) {
            var c = GameObject.Find(objName).transform;
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob10: dim.
                if (LVD.Ch_LvMob10 == MobTable.Rm_Mob10) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ11
        d = MobTable.Tb_Mob11[LVD.Ch_LvMob11];
        // MOB11 uses Tb_Mob11, Ch_LvMob11 and Rm_Mob11.
        objName = "MOB11";
        // MOB11 needs PL_RC of at least 6.
        if (d >= 0 && GSD.PL_RC >= 6) {
            var c = GameObject.Find(objName).transform;
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob11: dim.
                if (LVD.Ch_LvMob11 == MobTable.Rm_Mob11) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ12
        d = MobTable.Tb_Mob12[LVD.Ch_LvMob12];
        // MOB12 uses Tb_Mob12, Ch_LvMob12 and Rm_Mob12.
        objName = "MOB12";
        // MOB12 needs PL_RC of at least 7.
        if (d >= 0 && GSD.PL_RC >= 7) {
            var c = GameObject.Find(objName).transform;
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob12: dim.
                if (LVD.Ch_LvMob12 == MobTable.Rm_Mob12) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ13
        d = MobTable.Tb_Mob13[LVD.Ch_LvMob13];
        // MOB13 uses Tb_Mob13, Ch_LvMob13 and Rm_Mob13.
        objName = "MOB13";
        // MOB13 needs PL_RC of at least 8.
        if (d >= 0 && GSD.PL_RC >= 8) {
            var c = GameObject.Find(objName).transform;
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob13: dim.
                if (LVD.Ch_LvMob13 == MobTable.Rm_Mob13) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ14
        d = MobTable.Tb_Mob14[LVD.Ch_LvMob14];
        // MOB14 uses Tb_Mob14, Ch_LvMob14 and Rm_Mob14.
        objName = "MOB14";
        // MOB14 needs PL_RC of at least 9, the same threshold MOB17 to MOB20 use below.
        if (d >= 0 && GSD.PL_RC >= 9) {
            var c = GameObject.Find(objName).transform;
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                // At Rm_Mob14: dim.
                if (LVD.Ch_LvMob14 == MobTable.Rm_Mob14) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ15
        d = MobTable.Tb_Mob15[LVD.Ch_LvMob15];
        // MOB15 uses Tb_Mob15, Ch_LvMob15 and Rm_Mob15. It is the last three-button panel.
        objName = "MOB15";
        // MOB15 needs PL_RC of at least 10, the highest threshold in the one-step run that starts
        // at MOB6.
        if (d >= 0 && GSD.PL_RC >= 10) {
            var c = GameObject.Find(objName).transform;
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob15: dim.
                if (LVD.Ch_LvMob15 == MobTable.Rm_Mob15) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton3").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ17
        d = MobTable.Tb_Mob17[LVD.Ch_LvMob17];
        // MOB17 uses Tb_Mob17, Ch_LvMob17 and Rm_Mob17. From this panel on, only PlusButton and
        // PlusButton2 are coloured.
        objName = "MOB17";
        // The threshold is 9, below MOB15's 10. At PL_RC 9, MOB17 is updated while MOB15 is
        // skipped.
        if (d >= 0 && GSD.PL_RC >= 9) {
            var c = GameObject.Find(objName).transform;
            // Gold below the MOB17 cost: dim both buttons.
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob17: dim both.
                if (LVD.Ch_LvMob17 == MobTable.Rm_Mob17) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }
        //キャラ18
        d = MobTable.Tb_Mob18[LVD.Ch_LvMob18];
        // MOB18 uses Tb_Mob18, Ch_LvMob18 and Rm_Mob18.
        objName = "MOB18";
        // Same threshold of 9 as MOB17.
        if (d >= 0 && GSD.PL_RC >= 9) {
            var c = GameObject.Find(objName).transform;
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob18: dim both.
                if (LVD.Ch_LvMob18 == MobTable.Rm_Mob18) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ19
        d = MobTable.Tb_Mob19[LVD.Ch_LvMob19];
        // MOB19 uses Tb_Mob19, Ch_LvMob19 and Rm_Mob19.
        objName = "MOB19";
        // Threshold 9 again.
        if (d >= 0 && GSD.PL_RC >= 9) {
            var c = GameObject.Find(objName).transform;
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob19: dim both.
                if (LVD.Ch_LvMob19 == MobTable.Rm_Mob19) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ20
        d = MobTable.Tb_Mob20[LVD.Ch_LvMob20];
        // MOB20 uses Tb_Mob20, Ch_LvMob20 and Rm_Mob20. It is the last panel gated at 9.
        objName = "MOB20";
        // Threshold 9.
        if (d >= 0 && GSD.PL_RC >= 9) {
            var c = GameObject.Find(objName).transform;
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob20: dim both.
                if (LVD.Ch_LvMob20 == MobTable.Rm_Mob20) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ21
        d = MobTable.Tb_Mob21[LVD.Ch_LvMob21];
        // MOB21 uses Tb_Mob21, Ch_LvMob21 and Rm_Mob21.
        objName = "MOB21";
        // MOB21 to MOB26 share a threshold of 30. Example: at PL_RC 29 none of the six is touched;
        // at 30 all six are checked.
        if (d >= 0 && GSD.PL_RC >= 30) {
            var c = GameObject.Find(objName).transform;
            // Gold below the MOB21 cost: dim both.
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob21: dim both.
                if (LVD.Ch_LvMob21 == MobTable.Rm_Mob21) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ22
        d = MobTable.Tb_Mob22[LVD.Ch_LvMob22];
        // MOB22 uses Tb_Mob22, Ch_LvMob22 and Rm_Mob22, with threshold 30.
        objName = "MOB22";
        if (d >= 0 && GSD.PL_RC >= 30) {
            var c = GameObject.Find(objName).transform;
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob22: dim both.
                if (LVD.Ch_LvMob22 == MobTable.Rm_Mob22) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ23
        d = MobTable.Tb_Mob23[LVD.Ch_LvMob23];
        // MOB23 uses Tb_Mob23, Ch_LvMob23 and Rm_Mob23, with threshold 30.
        objName = "MOB23";
        if (d >= 0 && GSD.PL_RC >= 30) {
            var c = GameObject.Find(objName).transform;
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob23: dim both.
                if (LVD.Ch_LvMob23 == MobTable.Rm_Mob23) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ24
        d = MobTable.Tb_Mob24[LVD.Ch_LvMob24];
        // MOB24 uses Tb_Mob24, Ch_LvMob24 and Rm_Mob24, with threshold 30.
        objName = "MOB24";
        if (d >= 0 && GSD.PL_RC >= 30) {
            var c = GameObject.Find(objName).transform;
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob24: dim both.
                if (LVD.Ch_LvMob24 == MobTable.Rm_Mob24) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ25
        d = MobTable.Tb_Mob25[LVD.Ch_LvMob25];
        // MOB25 uses Tb_Mob25, Ch_LvMob25 and Rm_Mob25, with threshold 30.
        objName = "MOB25";
        if (d >= 0 && GSD.PL_RC >= 30) {
            var c = GameObject.Find(objName).transform;
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob25: dim both.
                if (LVD.Ch_LvMob25 == MobTable.Rm_Mob25) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }
        //キャラ26
        d = MobTable.Tb_Mob26[LVD.Ch_LvMob26];
        // MOB26 uses Tb_Mob26, Ch_LvMob26 and Rm_Mob26. It is the last panel gated at 30.
        objName = "MOB26";
        if (d >= 0 && GSD.PL_RC >= 30) {
            var c = GameObject.Find(objName).transform;
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob26: dim both.
                if (LVD.Ch_LvMob26 == MobTable.Rm_Mob26) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }


        //キャラ28
        d = MobTable.Tb_Mob28[LVD.Ch_LvMOB28];
        // MOB28 reads Tb_Mob28 at LVD.Ch_LvMOB28, a level field spelled in capitals unlike the
        // ones above. It dims at Rm_Mob28.
        objName = "MOB28";
        // MOB28 and MOB29 need PL_RC of at least 100, the same point at which RC2 becomes active
        // in SkillGrayOut.
        if (d >= 0 && GSD.PL_RC >= 100) {
            var c = GameObject.Find(objName).transform;
            // Gold below the MOB28 cost: dim both.
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob28: dim both.
                if (LVD.Ch_LvMOB28 == MobTable.Rm_Mob28) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ29
        d = MobTable.Tb_Mob29[LVD.Ch_LvMOB29];
        // MOB29 uses Tb_Mob29, Ch_LvMOB29 and Rm_Mob29.
        objName = "MOB29";
        // Threshold 100, as for MOB28.
        if (d >= 0 && GSD.PL_RC >= 100) {
            var c = GameObject.Find(objName).transform;
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob29: dim both.
                if (LVD.Ch_LvMOB29 == MobTable.Rm_Mob29) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ30
        d = MobTable.Tb_Mob30[LVD.Ch_LvMOB30];
        // MOB30 uses Tb_Mob30, Ch_LvMOB30 and Rm_Mob30.
        objName = "MOB30";
        // MOB30 needs PL_RC of at least 200.
        if (d >= 0 && GSD.PL_RC >= 200) {
            var c = GameObject.Find(objName).transform;
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob30: dim both.
                if (LVD.Ch_LvMOB30 == MobTable.Rm_Mob30) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ31
        d = MobTable.Tb_Mob31[LVD.Ch_LvMOB31];
        // MOB31 uses Tb_Mob31, Ch_LvMOB31 and Rm_Mob31.
        objName = "MOB31";
        // MOB31 needs PL_RC of at least 300.
        if (d >= 0 && GSD.PL_RC >= 300) {
            var c = GameObject.Find(objName).transform;
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob31: dim both.
                if (LVD.Ch_LvMOB31 == MobTable.Rm_Mob31) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }

        //キャラ32
        d = MobTable.Tb_Mob32[LVD.Ch_LvMOB32];
        // MOB32 uses Tb_Mob32, Ch_LvMOB32 and Rm_Mob32.
        objName = "MOB32";
        // The highest threshold, 600. Example: at PL_RC 599 MOB32 keeps its old colours and is not
        // even looked up; at 600 it is checked like the others.
        if (d >= 0 && GSD.PL_RC >= 600) {
            var c = GameObject.Find(objName).transform;
            // Gold below the MOB32 cost: dim both.
            if (GSD.GOLD_GL < d) {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
            } else {
                c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // At Rm_Mob32: dim both even when affordable.
                if (LVD.Ch_LvMOB32 == MobTable.Rm_Mob32) {
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(0.15f, 0.5f, 0.4f, 0.5f);
                } else {
                    // Affordable and not at Rm_Mob32: both white. This is the last panel handled
                    // by the method.
                    c.FindChild("PlusButton").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    c.FindChild("PlusButton2").gameObject.GetComponent<Button>().image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
            }
        }
    }



}
