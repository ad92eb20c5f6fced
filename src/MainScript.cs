/*
 * Sets up the main scene on start, then uses a coroutine to read two replies from SD's URLs: a
 * version string carrying a weather code, and a server time. It uses them to pick the scene's
 * weather and to pay gold for the time since SD.NowTimes. Start runs the SD, SJTB, MI and
 * SyougouTable loaders, shows or hides scene objects by LVD levels and SD flags, caches the
 * weather objects hidden, and then starts HoutiKane. FixedUpdate and HoutiKane share www, Complate
 * and TAITLEPANELFLG: the coroutine sets the flags, and the countdown in FixedUpdate acts only
 * while Complate is still false.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine.UI;

public class MainScript : MonoBehaviour {
    public MainScript()
    {
    }

    /// <summary>
    /// Request for the server time, kept as a field so FixedUpdate can dispose it if the countdown
    /// runs low before the reply arrives.
    /// </summary>
    WWW www;
    /// <summary>
    /// Set true by HoutiKane once the time reply is read or the coroutine reaches its end; while
    /// false, FixedUpdate keeps counting down.
    /// </summary>
    bool Complate;
    /// <summary>
    /// Set by HoutiKane once the version text has been handled; while false, FixedUpdate plays
    /// SD.MainAudios near the end of the countdown.
    /// </summary>
    bool TAITLEPANELFLG;

    /// <summary>
    /// Seconds of countdown in FixedUpdate; its fallback acts once this drops under 0.5, about 4.6
    /// seconds in.
    /// </summary>
    float times = 5.1f;

    void Start()
    {
        SD.INITMENU();
        SD.DLOAD_ALL();
        SD.DLOAD_SHOP();
        SJTB.SJ_Set();
        SD.InstantiateAble();
        MI.Init();
        // Written after the loads above so the label shows the loaded GSD.GOLD_GL.
        SD.GoldValueTX.text = (GSD.GOLD_GL).ToString();

        SD.InstLoad();

        SD.SetRCSJ();

        SyougouTable.SetTable();

        // Each object below is turned on once its LVD level is at least 1. For the Toge and Taihou
        // objects, a zero SD flag turns it straight back off, so they end active only with level
        // at least 1 and a nonzero flag. Below level 1 the object is not touched.
        if (LVD.Tr_LvSekisyo1 >= 1)
            SD.SekisyoColliderA.SetActive(true);

        if (LVD.Tr_LvSekisyo2 >= 1)
            SD.SekisyoColliderB.SetActive(true);

        if (LVD.Tr_LvToge >= 1)
        {
            SD.TogeCollider.SetActive(true);
            if (SD.Tg_FLG1 == 0)
                SD.TogeCollider.SetActive(false);
        }

        if (LVD.Tr_LvToge2 >= 1)
        {
            SD.TogeCollider2.SetActive(true);
            if (SD.Tg_FLG2 == 0)
                SD.TogeCollider2.SetActive(false);
        }

        if (LVD.Tr_LvToge3 >= 1)
        {
            SD.TogeCollider3.SetActive(true);
            if (SD.Tg_FLG3 == 0)
                SD.TogeCollider3.SetActive(false);
        }

        if (LVD.Tr_Taihou >= 1)
        {
            SD.TaihouGO.SetActive(true);
            if (SD.Tin_FLG1 == 0)
                SD.TaihouGO.SetActive(false);
        }

        if (LVD.Tr_Taihou2 >= 1)
        {
            SD.TaihouGO2.SetActive(true);
            if (SD.Tin_FLG2 == 0)
                SD.TaihouGO2.SetActive(false);
        }

        if (LVD.Tr_Taihou3 >= 1)
        {
            SD.TaihouGO3.SetActive(true);
            if (SD.Tin_FLG3 == 0)
                SD.TaihouGO3.SetActive(false);
        }

        SD.DLOAD_RItem();

        SD.MagicSet();
        SD.PosSetting();
        SD.MainFlg = true;

        // A set MI flag overrides the meteor count to 99; the next one likewise sets the star
        // count to 99999.
        if (MI.MOB32_R5DXF2 == 1)
            SHOP_DATA.SHOP_METEO_COUNT = 99;

        if (MI.MOB32_R6DXF2 == 1)
            GSD.STAR_GL = 99999;

        // An AudioFlg of 1 gives full volume; any other value mutes all audio.
        if (SD.AudioFlg == 1)
            AudioListener.volume = 1;
        else
            AudioListener.volume = 0;

        GameObject.Find("RCK_Value").GetComponent<Text>().text = GSD.PL_RC.ToString();
        SD.SkillLimitChecked();

        // GameObject.Find only returns active objects, so the tips window is found before being
        // hidden, and is shown again only when GSD.TipsAlready is not 1.
        SD.TipsWindow = GameObject.Find("TipsButtond");
        SD.TipsWindow.SetActive(false);

        if (GSD.TipsAlready == 1)
            SD.TipsWindow.SetActive(false);
        else
            SD.TipsWindow.SetActive(true);

        SD.DLOAD_TCHAR();

        SD.FieldPositionGO_GL = GameObject.Find("FieldPosition");

        // Each weather object is cached in SD while still active, since Find skips inactive ones,
        // then hidden until HoutiKane picks a weather. A missing object leaves its SD field as it
        // was.
        var tempGO = GameObject.Find("RAINPANEL");
        if (tempGO != null)
        {
            SD.TENKOU_AMEGO1 = tempGO;
            SD.TENKOU_AMEGO1.SetActive(false);
        }
        tempGO = GameObject.Find("T_Rain");
        if (tempGO != null)
        {
            SD.TENKOU_AMEGO2 = tempGO;
            SD.TENKOU_AMEGO2.SetActive(false);
        }
        tempGO = GameObject.Find("KIRIPANEL");
        if (tempGO != null)
        {
            SD.TENKOU_KIRIGO1 = tempGO;
            SD.TENKOU_KIRIGO1.SetActive(false);
        }
        tempGO = GameObject.Find("T_Kiri");
        if (tempGO != null)
        {
            SD.TENKOU_KIRIGO2 = tempGO;
            SD.TENKOU_KIRIGO2.SetActive(false);
        }
        tempGO = GameObject.Find("T_Snow1");
        if (tempGO != null)
        {
            SD.TENKOU_YUKIGO1 = tempGO;
            SD.TENKOU_YUKIGO1.SetActive(false);
        }
        tempGO = GameObject.Find("APRIL");
        if (tempGO != null)
        {
            SD.TENKOU_APL = tempGO;
            SD.TENKOU_APL.SetActive(false);
        }
        tempGO = GameObject.Find("YUKIFIELD");
        if (tempGO != null)
        {
            SD.FIELD_YUKIGO1 = tempGO;
            SD.FIELD_YUKIGO1.SetActive(false);
        }
        tempGO = GameObject.Find("AMEYUKA");
        if (tempGO != null)
        {
            SD.FAMEYUKA = tempGO;
            SD.FAMEYUKA.SetActive(false);
        }
        tempGO = GameObject.Find("HAREYUKA");
        // The clear-weather floor is cached but stays active; rain later hides it.
        if (tempGO != null)
        {
            SD.FHAREYUKA = tempGO;
        }

        SD.KetaInit();

        // Started after the caching above, since the coroutine toggles those SD objects.
        StartCoroutine(HoutiKane());

        // Keeps the screen from dimming while the scene runs.
        Screen.sleepTimeout = (int)SleepTimeout.NeverSleep;

        // The OngakuButtonGO button appears once GSD.PL_RR_COUNT reaches 100.
        if (GSD.PL_RR_COUNT >= 100)
            SD.OngakuButtonGO.SetActive(true);
    }

    /// <summary>
    /// Inside FixedUpdate, Time.deltaTime is the fixed step, so times falls from 5.1 in real
    /// seconds. On each step where times is between 0 and 0.5 and Complate is still false, the
    /// pending time request is disposed. If the version text was not handled, the main music is
    /// also started as a fallback.
    /// </summary>
    void FixedUpdate()
    {
        if (times > 0 && !Complate)
        {
            times -= Time.deltaTime;

            if (times < 0.5f)
            {
                if (!Complate)
                {
                    if (www != null)
                        www.Dispose();
                }

                if (!TAITLEPANELFLG)
                    SD.MainAudios.Play();
            }
        }
    }

    /// <summary>
    /// Fetches the version text, then the server time when a weather code and SD.NowTimes are
    /// present, and applies the weather and the gold for elapsed time. Each yield on a WWW waits
    /// for that request to finish.
    /// </summary>
    private IEnumerator HoutiKane()
    {
        long buffls = 0;
        double kanebufff = 0;
        string buffs = string.Empty;

        // SD.DaysLOAD runs first; SD.NowTimes is read from SD after it.
        SD.DaysLOAD();

        var www2 = new WWW(SD.URL_VERS);
        yield return www2;

        string buffsVer = www2.text;
        string buffsVerXX = buffsVer;
        int ibuff1 = 0;
        int ibuff2 = 0;
        string sbuff1 = string.Empty;
        bool OutofFlg = false;

        // The reply is the version, then "XX", then a weather digit. For "1.2.3XX1" the marker is
        // at index 5, buffsVer becomes "1.2.3", and the character at index 7 gives TENKOU 1. That
        // character must be a digit, or Int32.Parse throws and the coroutine ends there.
        if (buffsVerXX != string.Empty)
        {
            ibuff1 = buffsVerXX.IndexOf("XX");
            if (ibuff1 != -1)
            {
                buffsVer = buffsVerXX.Substring(0, ibuff1);
                ibuff1 += 2;
                sbuff1 = buffsVerXX.Substring(ibuff1, 1);
                ibuff2 = Int32.Parse(sbuff1);

                SD.TENKOU = ibuff2;
            }
            else
            {
                // No marker: the main music plays and OutofFlg skips weather and gold below.
                SD.MainAudios.Play();
                OutofFlg = true;
            }
        }
        else
        {
            // Empty reply: buffsVer stays empty, so everything up to Complate is skipped.
            SD.MainAudios.Play();
        }

        if (buffsVer != string.Empty)
        {
            if (!OutofFlg)
            {
                if (SD.TENKOU == 0)
                    SD.MainAudios.Play();
                // The label starts with the clear-weather text, and each code from 1 to 4 below
                // overwrites it.
                GameObject.Find("tenki_value").GetComponent<Text>().text = "晴れ";

                // A TOKUSYU of "1" forces code 4 whatever the server sent.
                if (SD.TOKUSYU == "1")
                    SD.TENKOU = 4;

                if (SD.TENKOU == 0)
                    SD.MainAudios.Play();

                if (SD.TENKOU == 1)
                {
                    SD.MainAudios.Stop();
                    SD.AmeAudios.Play();
                    SD.TENKOU_AMEGO1.SetActive(true);
                    SD.TENKOU_AMEGO2.SetActive(true);
                    GameObject.Find("tenki_value").GetComponent<Text>().text = "雨";
                    SD.FAMEYUKA.SetActive(true);
                    SD.FHAREYUKA.SetActive(false);
                }

                if (SD.TENKOU == 2)
                {
                    SD.MainAudios.Stop();
                    SD.KiriAudios.Play();
                    SD.TENKOU_KIRIGO1.SetActive(true);
                    SD.TENKOU_KIRIGO2.SetActive(true);
                    // Field_INN and HAREFIELD are looked up by name here, so they must still be
                    // active or Find returns null.
                    GameObject.Find("Field_INN").SetActive(false);
                    GameObject.Find("tenki_value").GetComponent<Text>().text = "霧";
                }

                if (SD.TENKOU == 3)
                {
                    SD.MainAudios.Stop();
                    SD.YukiAudios.Play();
                    SD.TENKOU_YUKIGO1.SetActive(true);
                    SD.FIELD_YUKIGO1.SetActive(true);
                    GameObject.Find("HAREFIELD").SetActive(false);
                    GameObject.Find("tenki_value").GetComponent<Text>().text = "雪";
                }

                if (SD.TENKOU == 4)
                {
                    SD.MainAudios.Stop();
                    SD.ApAudios.Play();
                    SD.TENKOU_APL.SetActive(true);
                    GameObject.Find("HAREFIELD").SetActive(false);
                    GameObject.Find("tenki_value").GetComponent<Text>().text = "エイプリルフ～ル";
                }

                // From here on, FixedUpdate no longer starts the main music, since the weather
                // branch above has chosen the audio.
                TAITLEPANELFLG = true;
                // With SD.NowTimes at 0, no time request is made and no gold is paid.
                if (SD.NowTimes != 0)
                {
                    www = new WWW(SD.URL_TIMES);
                    yield return www;
                    buffs = www.text;

                    // The elapsed count is server time minus SD.NowTimes; the reply must be a
                    // whole number or Int64.Parse throws.
                    buffls = Int64.Parse(buffs);
                    buffls -= SD.NowTimes;


                    Complate = true;
                    // Any count under 120, negative included, is replaced by 5.
                    if (buffls < 120)
                        buffls = 5;

                    // Only counts over 86400 pass both tests, adding 2 stars.
                    if (buffls > 43200 && buffls > 86400)
                    {
                        GSD.STAR_GL += 2;
                        GameObject.Find("StarText").GetComponent<Text>().text = GSD.STAR_GL.ToString();
                    }

                    if (buffls > 0)
                    {
                        long byousu = 0;
                        // The paid count is capped at 432000.
                        byousu = 432000;

                        if (buffls < 0)
                            buffls = 0;
                        if (buffls > byousu)
                            buffls = byousu;

                        double getsf = 0;

                        // The base rate is 0.4, or 0.9 with SD.MOB3_3F. SD.MOB10_3F replaces it
                        // with 1.40, 1.90, 2.65 or 3.15 as the MI tiers stack. Example: 300
                        // elapsed with no flags gives 300 × 0.4 = 120.
                        if (SD.MOB3_3F == 1)
                            getsf = (buffls * 0.90f);
                        else
                            getsf = (buffls * 0.4f);

                        if (SD.MOB10_3F == 1)
                        {
                            if (MI.MOB10_R3DXF == 1)
                            {
                                if (MI.MOB10_R3DXF2 == 1)
                                {
                                    getsf = buffls * 2.65f;

                                    if (MI.MOB10_R3DXF3 == 1)
                                        getsf = buffls * 3.15f;
                                }
                                else
                                {
                                    getsf = buffls * 1.90f;
                                }
                            }
                            else
                            {
                                getsf = buffls * 1.40f;
                            }
                        }

                        // Each set flag below multiplies the amount, and all of them stack.
                        if (MI.MOB3_RItemLv == 6)
                            getsf *= 2.25f;

                        if (MI.MOB3_R3DXF == 1)
                            getsf *= 1.20000004768372f;
                        if (MI.MOB3_R6DXF == 1)
                            getsf *= 2.00f;

                        if (MI.MOB3_R3DXF2 == 1)
                            getsf *= 1.50f;
                        if (MI.MOB3_R6DXF2 == 1)
                            getsf *= 2.00f;

                        if (MI.MOB3_R3DXF3 == 1)
                            getsf *= 1.50f;
                        if (MI.MOB3_R6DXF3 == 1)
                            getsf *= 2.00f;

                        // A positive GSD.PL_RC multiplies by PL_RC × 0.85 + 1.3; for example, 2
                        // gives 3.0, so 120 becomes 360.
                        if (GSD.PL_RC > 0)
                        {
                            kanebufff = double.Parse(GSD.PL_RC.ToString()) * 0.8500000238418579f + 1.2999999523162842f;
                            getsf *= kanebufff;
                        }

                        // SD.FDC turns the double into a long, and that result is multiplied by 6
                        // before being added to the gold.
                        long getsi = SD.FDC(getsf);
                        getsi *= 6;

                        GSD.GOLD_GL += getsi;
                        // Saved right after the gold is added, before the result dialog opens.
                        SD.DaysSAVE(0);
                        SD.DSAVE_ALL();

                        // SD.MO_FLG is set while the result dialog shows;
                        // MeteoInstantiate.MeteoClick returns early while it is true.
                        SD.MO_FLG = true;
                        SD.AlreadyMenuGO.SetActive(true);
                        GameObject.Find("ALDT").GetComponent<Text>().text = string.Empty;
                        GameObject.Find("ALDT2").GetComponent<Text>().text = getsi.ToString() + "ゴールドを獲得しました。";
                        GameObject.Find("ALDT3").GetComponent<Text>().text = "現在のVer ： " + SD.VerStr2;
                        GameObject.Find("ALDT4").GetComponent<Text>().text = "最新のVer ： " + buffsVer;
                        // ALDT5 gets a description only for codes 1 to 4.
                        if (SD.TENKOU == 1)
                            GameObject.Find("ALDT5").GetComponent<Text>().text = "雨が降り続いている。通常攻撃による討伐時、獲得ゴールドが1.5倍、メテオのダメージが20％減少。";
                        if (SD.TENKOU == 2)
                            GameObject.Find("ALDT5").GetComponent<Text>().text = "霧が深い。通常攻撃時の最終ダメージが30％増加する。";
                        if (SD.TENKOU == 3)
                            GameObject.Find("ALDT5").GetComponent<Text>().text = "雪が静かに降り続いている。致命打率25％増加、メテオのダメージが100％増加。";
                        if (SD.TENKOU == 4)
                            GameObject.Find("ALDT5").GetComponent<Text>().text = "橋を渡る人々をべしべし叩いていこう！";
                    }
                }

            }
            else
            {
                // Version text without a marker: only the countdown's music fallback is turned
                // off.
                TAITLEPANELFLG = true;
            }
        }
        // Reached on every path that does not throw, which stops the FixedUpdate countdown.
        Complate = true;

        yield return new WaitForSeconds(0.01f);
    }
}
