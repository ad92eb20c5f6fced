/// <summary>
/// Opens a shop menu and fills its labels. SOpenFunc starts a short pulse animation on this
/// object's Image and hands off to SD and ShopTable to switch menus and rebuild the table. It then
/// plays a sound, activates the shop menu object and calls SetShops. SetShops reads purchase counts
/// from SHOP_DATA and limits and prices from ShopTable. It works out one displayed damage value and
/// hit count from shared static stats, and writes "count / limit" and a price into paired text
/// labels for each entry. SetShops runs after CreateShopTable, so it reads the table as rebuilt,
/// and it can itself overwrite three ShopTable prices with 1.
/// </summary>
public class ShopOpen : UnityEngine.MonoBehaviour
{
    bool ButtonOpenFlg;
    /// <summary>
    /// Written only by SetShops. It is rebuilt from its base each call, so the value left from an
    /// earlier call never carries into the next one.
    /// </summary>
    decimal MeteoBuff_i;

    UnityEngine.Animator anims;

        // Use this for initialization
        void Start()
        {
            // GetComponent returns the Animator on this same GameObject, or null if there is none.
            anims = GetComponent<UnityEngine.Animator>();
        }

        /// <summary>
        /// Entry point for opening the shop. Steps run in order: animation, menu switch, table
        /// rebuild, sound, menu activation, then label refresh.
        /// </summary>
        public void SOpenFunc()
        {
            // StartCoroutine returns at once and BAnims runs over the following frames, so the
            // rest of this method finishes while the button is still pulsing.
            StartCoroutine(BAnims());
            SD.ALLMENU_OFF();
            SD.MO_FLG = true;
            // The table is rebuilt before SetShops, which reads its limits and prices and may
            // write into it.
            ShopTable.CreateShopTable();
            SD.SelectAudio.Play();
            SD.ShopMenuGO.SetActive(true);
            // SetShops finds the scroll bar with GameObject.Find, which skips inactive objects, so
            // it is called after the menu object has been activated.
            SetShops();
        }
        /// <summary>
        /// Pulses this object's Image in 8 steps, then snaps it back to normal. In each step the
        /// scale is applied first and then raised by 0.05, so scales run 1.00, 1.05 … 1.35. Colour
        /// is lowered before it is applied, so red, green and alpha run 0.95 down to 0.60 while
        /// blue stays 1, giving a fading blue tint.
        /// </summary>
        public System.Collections.IEnumerator BAnims()
        {
            float change = 1.0f;
            float colors = 1.0f;
            // Worked end: at i = 7 scale is 1.0 + 7 × 0.05 = 1.35 and colors is 1.0 − 8 × 0.05 =
            // 0.60. WaitForSeconds resumes on the first frame after the delay, so at normal frame
            // rates each step lasts about one frame.
            for (int i = 0; i < 8; i++)
            {
                transform.localScale = new UnityEngine.Vector2(change, change);
                change += 0.05f;
                colors -= 0.05f;
                transform.GetComponent<UnityEngine.UI.Image>().color = new UnityEngine.Color(colors, colors, 1.0f, colors);
                yield return new UnityEngine.WaitForSeconds(0.008f);
            }
            // Restores unit scale and opaque white, so the button never keeps an intermediate
            // state once the loop ends.
            transform.localScale = new UnityEngine.Vector2(1.0f, 1.0f);
            transform.GetComponent<UnityEngine.UI.Image>().color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, 1.0f);
        }
        public void SCTOP()
        {
            // Sets the STARSHOP scroll bar to value 1.0, the same value SetShops applies on each
            // refresh. This throws if STARSHOP is not active or has no Scrollbar child.
            UnityEngine.GameObject.Find("STARSHOP").transform.FindChild("Scrollbar").gameObject.GetComponent<UnityEngine.UI.Scrollbar>().value = 1.0f;
        }
        public void SCBTM()
        {
            // Sets the same scroll bar to the other end, value 0.0.
            UnityEngine.GameObject.Find("STARSHOP").transform.FindChild("Scrollbar").gameObject.GetComponent<UnityEngine.UI.Scrollbar>().value = 0.0f;
        }

        /// <summary>
        /// Refreshes every shop entry label from current shared state. Most entries follow one
        /// pattern: the count comes from SHOP_DATA and the limit and price from ShopTable, and each
        /// string goes into a label and a second label nested under it. This method also changes
        /// shared state. It can set three ShopTable prices to 1, caps GSD.PL_HAM and clears
        /// SD.ELMFLGSTATIC.
        /// </summary>
        public void SetShops()
        {
            UnityEngine.GameObject go;
            UnityEngine.UI.Text twk;
            int i = 0;
            int val = 0;
            float sum = 0.0f;

            // Each refresh puts the list back at the same scroll position that SCTOP uses.
            UnityEngine.GameObject.Find("STARSHOP").transform.FindChild("Scrollbar").gameObject.GetComponent<UnityEngine.UI.Scrollbar>().value = 1.0f;
            // The sum is computed in the operands' own type before the cast to decimal. Example:
            // PL_ATK + SK_LvBaseAtk = 100 with SHOP_NEVERATK_COUNT = 2 gives 100 + 10 = 110, and
            // 110 × 3.0 = 330 before DecConv.
            MeteoBuff_i = (decimal)(GSD.PL_ATK + LVD.SK_LvBaseAtk);
            MeteoBuff_i += (SHOP_DATA.SHOP_NEVERATK_COUNT * 5);
            MeteoBuff_i = SD.DecConv(MeteoBuff_i * 3.0m);
            // Applies only when MOB13_RItemLv is 6. The flags are nested, so a later flag counts
            // only if the earlier ones are 1. The multiplier is 1.5 with no flag, 2.5 with the
            // first flag, 3.0 with the first two and 3.5 with all three. Example: 330 with all
            // three flags gives 1155 before DecConv.
            if (MI.MOB13_RItemLv == 6)
            {
                if (MI.MOB13_R6DXF == 1)
                {
                    if (MI.MOB13_R6DXF2 == 1)
                    {
                        if (MI.MOB13_R6DXF3 == 1)
                        {
                            MeteoBuff_i = SD.DecConv(MeteoBuff_i * 3.5m);
                        }
                        else
                        {
                            MeteoBuff_i = SD.DecConv(MeteoBuff_i * 3.0m);
                        }
                    }
                    else
                    {
                        MeteoBuff_i = SD.DecConv(MeteoBuff_i * 2.5m);
                    }
                }
                else
                {
                    MeteoBuff_i = SD.DecConv(MeteoBuff_i * 1.5m);
                }
            }
            // Applies only when MOB17_RItemLv is 6. It first adds MeteoBuff_i times (PL_EndDamage
            // × 0.005). For example, PL_EndDamage 200 gives a factor of 1.0, which doubles the
            // value before DecConv. The flag tiers then multiply by 3, 5 or 6, with no further
            // multiplier when MOB17_R6DXF is not 1. These multiplications are not passed through
            // DecConv.
            if (MI.MOB17_RItemLv == 6)
            {
                MeteoBuff_i += SD.DecConv(MeteoBuff_i * SD.DecConv((decimal)GSD.PL_EndDamage * 0.005m));
                if (MI.MOB17_R6DXF == 1)
                {
                    if (MI.MOB17_R6DXF2 == 1)
                    {
                        if (MI.MOB17_R6DXF3 == 1)
                        {
                            MeteoBuff_i *= 6;
                        }
                        else
                        {
                            MeteoBuff_i *= 5;
                        }
                    }
                    else
                    {
                        MeteoBuff_i *= 3;
                    }
                }
            }

            // Per-entry pattern: LvValue is a child of the entry object and LvValue2 is looked up
            // under LvValue's own transform, and both get the same "count / limit" string.
            // GoldValue and GoldValue2 are arranged the same way and hold the price. A missing
            // child makes FindChild return null and the GetComponent call throw.
            go = SD.MeteoGO;
            val = SHOP_DATA.SHOP_METEO_COUNT;
            twk = go.transform.FindChild("LvValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_METEO_LIMIT.ToString();
            twk = twk.transform.FindChild("LvValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_METEO_LIMIT.ToString();
            twk = go.transform.FindChild("GoldValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_METEO_STAR.ToString();
            twk = twk.transform.FindChild("GoldValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_METEO_STAR.ToString();

            // Hit count shown next to the value starts at 10. MOB2 level 6 adds 2. The MOB2 flag
            // chain is checked separately from the level, unlike MOB13 and MOB17: it adds 1, then
            // 2 more with the second flag, then 2 more with the third. The maximum is 17, and
            // level 6 with only the first flag gives 13.
            int cou = 10;

            if (MI.MOB2_RItemLv == 6)
            {
                cou += 2;
            }
            if (MI.MOB2_R6DXF == 1)
            {
                cou++;
                if (MI.MOB2_R6DXF2 == 1)
                {
                    cou += 2;
                    if (MI.MOB2_R6DXF3 == 1)
                    {
                        cou += 2;
                    }
                }
            }

            twk = go.transform.FindChild("Meteoysk").gameObject.GetComponent<UnityEngine.UI.Text>();
            // Shows the value and hit count as "value × count回", for example "1155 × 13回".
            twk.text = MeteoBuff_i.ToString() + " × " + cou.ToString() + "回";

            go = SD.TempestGO;
            val = SHOP_DATA.SHOP_TEMPEST_COUNT;
            twk = go.transform.FindChild("LvValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_TEMPEST_LIMIT.ToString();
            twk = twk.transform.FindChild("LvValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_TEMPEST_LIMIT.ToString();
            twk = go.transform.FindChild("GoldValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_TEMPEST_STAR.ToString();
            twk = twk.transform.FindChild("GoldValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_TEMPEST_STAR.ToString();
            go = SD.QuakeGO;
            val = SHOP_DATA.SHOP_QUAKE_COUNT;
            twk = go.transform.FindChild("LvValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_QUAKE_LIMIT.ToString();
            twk = twk.transform.FindChild("LvValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_QUAKE_LIMIT.ToString();
            twk = go.transform.FindChild("GoldValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_QUAKE_STAR.ToString();
            twk = twk.transform.FindChild("GoldValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_QUAKE_STAR.ToString();
            go = SD.Gold3GO;
            val = SHOP_DATA.SHOP_GOLD3_COUNT;
            twk = go.transform.FindChild("LvValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_GOLD3_LIMIT.ToString();
            twk = twk.transform.FindChild("LvValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_GOLD3_LIMIT.ToString();
            twk = go.transform.FindChild("GoldValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            // The write goes into ShopTable itself, not only into the label, so any later reader
            // of SHOP_GOLD3_STAR also sees 1. This method never sets it back.
            if (MI.MOB23_R6DXF2 == 1)
            {
                ShopTable.SHOP_GOLD3_STAR = 1;
            }
            twk.text = ShopTable.SHOP_GOLD3_STAR.ToString();
            twk = twk.transform.FindChild("GoldValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_GOLD3_STAR.ToString();
            go = SD.CriticalGO;
            val = SHOP_DATA.SHOP_CRITICAL_COUNT;
            twk = go.transform.FindChild("LvValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_CRITICAL_LIMIT.ToString();
            twk = twk.transform.FindChild("LvValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_CRITICAL_LIMIT.ToString();
            // Same override for the critical entry's price, keyed on the same MOB23 flag.
            if (MI.MOB23_R6DXF2 == 1)
            {
                ShopTable.SHOP_CRITICAL_STAR = 1;
            }
            twk = go.transform.FindChild("GoldValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_CRITICAL_STAR.ToString();
            twk = twk.transform.FindChild("GoldValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_CRITICAL_STAR.ToString();
            go = SD.RangeUpGO;
            val = SHOP_DATA.SHOP_RANGEP_COUNT;
            twk = go.transform.FindChild("LvValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_RANGEP_LIMIT.ToString();
            twk = twk.transform.FindChild("LvValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_RANGEP_LIMIT.ToString();
            // Same override for the range entry's price, keyed on the same MOB23 flag.
            if (MI.MOB23_R6DXF2 == 1)
            {
                ShopTable.SHOP_RANGEP_STAR = 1;
            }
            twk = go.transform.FindChild("GoldValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_RANGEP_STAR.ToString();
            twk = twk.transform.FindChild("GoldValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_RANGEP_STAR.ToString();
            go = SD.KSTONEGO;
            val = SHOP_DATA.SHOP_KSTONE_COUNT;
            twk = go.transform.FindChild("LvValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_KSTONE_LIMIT.ToString();
            twk = twk.transform.FindChild("LvValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_KSTONE_LIMIT.ToString();
            twk = go.transform.FindChild("GoldValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_KSTONE_STAR.ToString();
            twk = twk.transform.FindChild("GoldValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_KSTONE_STAR.ToString();
            go = SD.ELIMINATOR;
            val = SHOP_DATA.SHOP_ELI_COUNT;
            twk = go.transform.FindChild("LvValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_ELI_LIMIT.ToString();
            twk = twk.transform.FindChild("LvValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_ELI_LIMIT.ToString();
            twk = go.transform.FindChild("GoldValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_ELI_STAR.ToString();
            twk = twk.transform.FindChild("GoldValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_ELI_STAR.ToString();
            go = SD.EXECUTIONER;
            val = SHOP_DATA.SHOP_EXEC_COUNT;
            twk = go.transform.FindChild("LvValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_EXEC_LIMIT.ToString();
            twk = twk.transform.FindChild("LvValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_EXEC_LIMIT.ToString();
            twk = go.transform.FindChild("GoldValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_EXEC_STAR.ToString();
            twk = twk.transform.FindChild("GoldValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_EXEC_STAR.ToString();
            go = SD.SOULTS;
            val = SHOP_DATA.SHOP_SOULTS_COUNT;
            twk = go.transform.FindChild("LvValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_SOULTS_LIMIT.ToString();
            twk = twk.transform.FindChild("LvValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_SOULTS_LIMIT.ToString();
            twk = go.transform.FindChild("GoldValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_SOULTS_STAR.ToString();
            twk = twk.transform.FindChild("GoldValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_SOULTS_STAR.ToString();
            go = SD.GSHOOTER;
            val = SHOP_DATA.SHOP_GSHOOTER_COUNT;
            twk = go.transform.FindChild("LvValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_GSHOOTER_LIMIT.ToString();
            twk = twk.transform.FindChild("LvValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_GSHOOTER_LIMIT.ToString();
            twk = go.transform.FindChild("GoldValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_GSHOOTER_STAR.ToString();
            twk = twk.transform.FindChild("GoldValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_GSHOOTER_STAR.ToString();
            go = SD.KHAMGO;
            // Caps the stored GSD.PL_HAM at 999, not just the displayed text, so the shared value
            // is changed by opening the shop.
            if (GSD.PL_HAM > 999)
            {
                GSD.PL_HAM = 999;
            }
            val = GSD.PL_HAM;
            twk = go.transform.FindChild("LvValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_KHAM_LIMIT.ToString();
            twk = twk.transform.FindChild("LvValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_KHAM_LIMIT.ToString();
            twk = go.transform.FindChild("GoldValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_KHAM_STAR.ToString();
            twk = twk.transform.FindChild("GoldValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_KHAM_STAR.ToString();
            go = SD.AttackBoosterGO;
            val = SHOP_DATA.SHOP_NEVERATK_COUNT;
            twk = go.transform.FindChild("LvValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_NEVERATK_LIMIT.ToString();
            twk = twk.transform.FindChild("LvValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_NEVERATK_LIMIT.ToString();
            twk = go.transform.FindChild("GoldValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            // Here and in the entries below, the price comes from an array indexed by the current
            // count. Each array therefore needs an element at index count, including when the
            // count has reached its limit. Otherwise indexing throws IndexOutOfRangeException and
            // the remaining labels are not updated.
            twk.text = ShopTable.SHOP_NEVERATK_STAR[val].ToString();
            twk = twk.transform.FindChild("GoldValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_NEVERATK_STAR[val].ToString();
            go = SD.DelayBoosterGO;
            val = SHOP_DATA.SHOP_NEVERATKCOUNT_COUNT;
            twk = go.transform.FindChild("LvValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_NEVERATKCOUNT_LIMIT.ToString();
            twk = twk.transform.FindChild("LvValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_NEVERATKCOUNT_LIMIT.ToString();
            twk = go.transform.FindChild("GoldValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            // Count-indexed price; the same array-length rule applies.
            twk.text = ShopTable.SHOP_NEVERATKCOUNT_STAR[val].ToString();
            twk = twk.transform.FindChild("GoldValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_NEVERATKCOUNT_STAR[val].ToString();
            go = SD.RangeBoosterGO;
            val = SHOP_DATA.SHOP_NEVERATKRANGE_COUNT;
            twk = go.transform.FindChild("LvValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_NEVERATKRANGE_LIMIT.ToString();
            twk = twk.transform.FindChild("LvValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_NEVERATKRANGE_LIMIT.ToString();
            twk = go.transform.FindChild("GoldValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            // Count-indexed price; the same array-length rule applies.
            twk.text = ShopTable.SHOP_NEVERATKRANGE_STAR[val].ToString();
            twk = twk.transform.FindChild("GoldValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_NEVERATKRANGE_STAR[val].ToString();
            go = SD.HitBoosterGO;
            val = SHOP_DATA.SHOP_NEVERHIT_COUNT;
            twk = go.transform.FindChild("LvValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_NEVERHIT_LIMIT.ToString();
            twk = twk.transform.FindChild("LvValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_NEVERHIT_LIMIT.ToString();
            twk = go.transform.FindChild("GoldValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            // Count-indexed price; the same array-length rule applies.
            twk.text = ShopTable.SHOP_NEVERHIT_STAR[val].ToString();
            twk = twk.transform.FindChild("GoldValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_NEVERHIT_STAR[val].ToString();
            go = SD.RCGoldGO;
            // The count comes from SHOP_RC_GOLD_COUNT, while the limit and price come from the
            // SHOP_NEVERRCGOLD fields.
            val = SHOP_DATA.SHOP_RC_GOLD_COUNT;
            twk = go.transform.FindChild("LvValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_NEVERRCGOLD_LIMIT.ToString();
            twk = twk.transform.FindChild("LvValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_NEVERRCGOLD_LIMIT.ToString();
            twk = go.transform.FindChild("GoldValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_NEVERRCGOLD_STAR[val].ToString();
            twk = twk.transform.FindChild("GoldValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_NEVERRCGOLD_STAR[val].ToString();
            go = SD.RCHaneGO;
            val = SHOP_DATA.SHOP_RCHANE_COUNT;
            twk = go.transform.FindChild("LvValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_RCHANE_LIMIT.ToString();
            twk = twk.transform.FindChild("LvValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_RCHANE_LIMIT.ToString();
            twk = go.transform.FindChild("GoldValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            // Count-indexed again, reading SHOP_RCHANE directly rather than a _STAR array.
            twk.text = ShopTable.SHOP_RCHANE[val].ToString();
            twk = twk.transform.FindChild("GoldValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_RCHANE[val].ToString();
            go = SD.RCHane2GO;
            val = SHOP_DATA.SHOP_RCHANE2_COUNT;
            twk = go.transform.FindChild("LvValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_RCHANE2_LIMIT.ToString();
            twk = twk.transform.FindChild("LvValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = val.ToString() + " / " + ShopTable.SHOP_RCHANE2_LIMIT.ToString();
            twk = go.transform.FindChild("GoldValue").gameObject.GetComponent<UnityEngine.UI.Text>();
            // Count-indexed again, reading SHOP_RCHANE2.
            twk.text = ShopTable.SHOP_RCHANE2[val].ToString();
            twk = twk.transform.FindChild("GoldValue2").gameObject.GetComponent<UnityEngine.UI.Text>();
            twk.text = ShopTable.SHOP_RCHANE2[val].ToString();

            // One-shot: if the flag is 1 it is reset to 0 and Bikkuri5 is hidden. Later refreshes
            // leave Bikkuri5 as it is until something else sets the flag again. This runs last, so
            // an exception in an earlier entry leaves the flag set.
            if (SD.ELMFLGSTATIC == 1)
            {
                SD.ELMFLGSTATIC = 0;
                SD.Bikkuri5.SetActive(false);
            }

        }
    }
