/*
 * Caches scene objects, prefabs and audio sources into SD's static fields during start-up, then
 * sets up the screen from the loaded data. GameObject.Find sees only active objects, so the row
 * and panel lookups run while their windows are still shown, and MenuButtonGOGet hides the windows
 * only after caching them; a lookup run after it gets null for objects inside hidden windows.
 * ALLMENU_OFF, SetAudioVol, AudioAllStops and MagicSet work on the cached fields, so they rely on
 * the lookups having run, and MagicSet and SkillLimitChecked also read the loaded shop data and
 * levels.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Start-up helpers of INITMENU and MainScript.Start: scene lookups, prefabs, audio, and the
/// spell panels. Every row and window is looked up while it is still active; MenuButtonGOGet,
/// the last lookup helper, hides the windows once all of them and their rows are cached.
/// </summary>
public static partial class SD
{
    /// <summary>
    /// Shop rows, named as the parent names ShopPlusButton switches on.
    /// </summary>
    public static void ShopGOGET()
    {
        // Each row is found once and kept; later code uses the field, since Find returns null for
        // a row once its window is hidden. A row absent or inactive at this point leaves its field
        // null.
        MeteoGO = GameObject.Find("Meteo"); QuakeGO = GameObject.Find("Quake"); TempestGO = GameObject.Find("Tempest"); Gold3GO = GameObject.Find("GoldUp");
        CriticalGO = GameObject.Find("CriticalUp"); RangeUpGO = GameObject.Find("RangeUp"); AttackBoosterGO = GameObject.Find("AttackBooster"); DelayBoosterGO = GameObject.Find("DelayBooster");
        RangeBoosterGO = GameObject.Find("RangeBooster"); HitBoosterGO = GameObject.Find("HitBooster"); RCGoldGO = GameObject.Find("RCGold"); KSTONEGO = GameObject.Find("KSTONE");
        // Field and object names do not always match (RCHaneGO holds RCHANE), so check the string,
        // not the field, when renaming an object.
        RCHaneGO = GameObject.Find("RCHANE"); RCHane2GO = GameObject.Find("RCHANE2"); ELIMINATOR = GameObject.Find("ELIMINATOR"); EXECUTIONER = GameObject.Find("EXECUTIONER");
        SOULTS = GameObject.Find("SOULTS"); GSHOOTER = GameObject.Find("GSHOOTER"); KHAMGO = GameObject.Find("KHAM");
    }

    /// <summary>
    /// Skill rows, named as the parent names SkillPlusButtonScript and GrayOut use.
    /// </summary>
    public static void SkillValueGet()
    {
        // Fourteen rows in all; each Find searches the whole scene by name, so two active objects
        // with the same name would leave it to Unity which one is returned.
        KISOGO = GameObject.Find("KISO"); GOLDGO = GameObject.Find("GOLD"); GOLD_DASHGO = GameObject.Find("GOLD_DASH"); CRITICALGO = GameObject.Find("CRITICAL");
        STRONGGO = GameObject.Find("STRONG"); CHESTGO = GameObject.Find("CHEST"); DAMAGEGO = GameObject.Find("DAMAGE"); ATTACK_KGO = GameObject.Find("ATTACK_K");
        ATTACK_RANGEGO = GameObject.Find("ATTACK_RANGE"); MEITYUGO = GameObject.Find("MEITYU"); KTGO = GameObject.Find("KT"); KGGO = GameObject.Find("KG");
        RCGO = GameObject.Find("RC"); RCGO2 = GameObject.Find("RC2");
    }

    /// <summary>
    /// Trap rows, named as the parent names TrapPlusButtonScript and GrayOut use.
    /// </summary>
    public static void TrapValueGet()
    {
        // Eight trap rows, one per Tr_ level that RCDELADD_FUNC clears; the on-field trap objects
        // it hides are held in separate fields.
        SEKISYO1GO = GameObject.Find("SEKISYO1"); SEKISYO2GO = GameObject.Find("SEKISYO2"); TOGEGO = GameObject.Find("TOGE"); TOGEGO2 = GameObject.Find("TOGE2");
        TOGEGO3 = GameObject.Find("TOGE3"); TAIHOUGO1 = GameObject.Find("TAIHOU"); TAIHOUGO2 = GameObject.Find("TAIHOU2"); TAIHOUGO3 = GameObject.Find("TAIHOU3");
    }

    /// <summary>
    /// Character panels ("MOB1".."MOB32", the names CharPlusButtonScript and LvUpBS use), their
    /// lock overlays and their kill-count texts. 16 and 27 have none.
    /// </summary>
    public static void CharValueGet()
    {
        // Thirty panels; LVD's Ch_Lv levels likewise skip 16 and 27.
        CHAR1GO = GameObject.Find("MOB1"); CHAR2GO = GameObject.Find("MOB2"); CHAR3GO = GameObject.Find("MOB3"); CHAR4GO = GameObject.Find("MOB4"); CHAR5GO = GameObject.Find("MOB5");
        CHAR6GO = GameObject.Find("MOB6"); CHAR7GO = GameObject.Find("MOB7"); CHAR8GO = GameObject.Find("MOB8"); CHAR9GO = GameObject.Find("MOB9"); CHAR10GO = GameObject.Find("MOB10");
        CHAR11GO = GameObject.Find("MOB11"); CHAR12GO = GameObject.Find("MOB12"); CHAR13GO = GameObject.Find("MOB13"); CHAR14GO = GameObject.Find("MOB14"); CHAR15GO = GameObject.Find("MOB15");
        CHAR17GO = GameObject.Find("MOB17"); CHAR18GO = GameObject.Find("MOB18"); CHAR19GO = GameObject.Find("MOB19"); CHAR20GO = GameObject.Find("MOB20"); CHAR21GO = GameObject.Find("MOB21");
        CHAR22GO = GameObject.Find("MOB22"); CHAR23GO = GameObject.Find("MOB23"); CHAR24GO = GameObject.Find("MOB24"); CHAR25GO = GameObject.Find("MOB25"); CHAR26GO = GameObject.Find("MOB26");
        CHAR28GO = GameObject.Find("MOB28"); CHAR29GO = GameObject.Find("MOB29"); CHAR30GO = GameObject.Find("MOB30"); CHAR31GO = GameObject.Find("MOB31"); CHAR32GO = GameObject.Find("MOB32");
        // Lock overlays start at 6; creatures 1 to 5 get none here.
        HCHAR6GO = GameObject.Find("HCHAR6"); HCHAR7GO = GameObject.Find("HCHAR7"); HCHAR8GO = GameObject.Find("HCHAR8"); HCHAR9GO = GameObject.Find("HCHAR9"); HCHAR10GO = GameObject.Find("HCHAR10");
        HCHAR11GO = GameObject.Find("HCHAR11"); HCHAR12GO = GameObject.Find("HCHAR12"); HCHAR13GO = GameObject.Find("HCHAR13"); HCHAR14GO = GameObject.Find("HCHAR14"); HCHAR15GO = GameObject.Find("HCHAR15");
        HCHAR17GO = GameObject.Find("HCHAR17"); HCHAR18GO = GameObject.Find("HCHAR18"); HCHAR19GO = GameObject.Find("HCHAR19"); HCHAR20GO = GameObject.Find("HCHAR20"); HCHAR21GO = GameObject.Find("HCHAR21");
        HCHAR22GO = GameObject.Find("HCHAR22"); HCHAR23GO = GameObject.Find("HCHAR23"); HCHAR24GO = GameObject.Find("HCHAR24"); HCHAR25GO = GameObject.Find("HCHAR25"); HCHAR26GO = GameObject.Find("HCHAR26");
        HCHAR28GO = GameObject.Find("HCHAR28"); HCHAR29GO = GameObject.Find("HCHAR29"); HCHAR30GO = GameObject.Find("HCHAR30"); HCHAR31GO = GameObject.Find("HCHAR31"); HCHAR32GO = GameObject.Find("HCHAR32");
        // The rare-item menu's lock overlays, which LareOpenButton.LCharEnabledCheckFunc sets.
        foreach (System.Reflection.FieldInfo f in typeof(SD).GetFields())
        {
            // Every public SD field starting HRCHAR or HR2CHAR, except HRCHAR33GO, gets the object
            // named by dropping its last two characters: HRCHAR5GO looks up HRCHAR5, HR2CHAR12GO
            // looks up HR2CHAR12. A new field of that pattern is filled without editing this
            // method, and it has to be a GameObject field or SetValue throws.
            if ((f.Name.StartsWith("HRCHAR") || f.Name.StartsWith("HR2CHAR")) && f.Name != "HRCHAR33GO") { f.SetValue(null, GameObject.Find(f.Name.Substring(0, f.Name.Length - 2))); }
        }
        // The kill-count texts are cached as Text components; GetComponent on a null Find result
        // throws, so each TC object has to be active here, while the GameObject rows above just
        // stay null.
        TCGO1 = GameObject.Find("TC1").GetComponent<Text>(); TCGO2 = GameObject.Find("TC2").GetComponent<Text>(); TCGO3 = GameObject.Find("TC3").GetComponent<Text>();
        TCGO4 = GameObject.Find("TC4").GetComponent<Text>(); TCGO5 = GameObject.Find("TC5").GetComponent<Text>(); TCGO6 = GameObject.Find("TC6").GetComponent<Text>();
        TCGO7 = GameObject.Find("TC7").GetComponent<Text>(); TCGO8 = GameObject.Find("TC8").GetComponent<Text>(); TCGO9 = GameObject.Find("TC9").GetComponent<Text>();
        TCGO10 = GameObject.Find("TC10").GetComponent<Text>(); TCGO11 = GameObject.Find("TC11").GetComponent<Text>(); TCGO12 = GameObject.Find("TC12").GetComponent<Text>();
        TCGO13 = GameObject.Find("TC13").GetComponent<Text>(); TCGO14 = GameObject.Find("TC14").GetComponent<Text>(); TCGO15 = GameObject.Find("TC15").GetComponent<Text>();
        TCGO17 = GameObject.Find("TC17").GetComponent<Text>(); TCGO18 = GameObject.Find("TC18").GetComponent<Text>(); TCGO19 = GameObject.Find("TC19").GetComponent<Text>();
        TCGO20 = GameObject.Find("TC20").GetComponent<Text>(); TCGO21 = GameObject.Find("TC21").GetComponent<Text>(); TCGO22 = GameObject.Find("TC22").GetComponent<Text>();
        TCGO23 = GameObject.Find("TC23").GetComponent<Text>(); TCGO24 = GameObject.Find("TC24").GetComponent<Text>(); TCGO25 = GameObject.Find("TC25").GetComponent<Text>();
        TCGO26 = GameObject.Find("TC26").GetComponent<Text>(); TCGO28 = GameObject.Find("TC28").GetComponent<Text>(); TCGO29 = GameObject.Find("TC29").GetComponent<Text>();
        TCGO30 = GameObject.Find("TC30").GetComponent<Text>(); TCGO31 = GameObject.Find("TC31").GetComponent<Text>(); TCGO32 = GameObject.Find("TC32").GetComponent<Text>();
    }

    /// <summary>
    /// Sacrifice rows, named as the parent names IKPlusButtonScript switches on.
    /// </summary>
    public static void IKValueGet()
    {
        // Five sacrifice rows; IKTAMGO and IKTAMGO2 hold IKTTamashi and IKTTamashi2.
        IKHaneGO = GameObject.Find("IKHane"); IKTsubasaGO = GameObject.Find("IKTsubasa"); IKHAMGO = GameObject.Find("IKHAM");
        IKTAMGO = GameObject.Find("IKTTamashi"); IKTAMGO2 = GameObject.Find("IKTTamashi2");
    }

    /// <summary>
    /// Menu windows, their buttons and popups. All are looked up first, then ALLMENU_OFF and the
    /// lines after it hide what scripts show later with SetActive(true).
    /// </summary>
    public static void MenuButtonGOGet()
    {
        // IKENIE is reached through MenuWindows with Transform.FindChild, which searches direct
        // children whether active or not, so it is found even if already hidden; MenuWindows
        // itself has to be active.
        IkenieMenuGO = GameObject.Find("MenuWindows").transform.FindChild("IKENIE").gameObject;
        // The remaining windows use GameObject.Find and have to be active at this point.
        SkillMenuGO = GameObject.Find("SKILLMENU"); TrapMenuGO = GameObject.Find("TRAPMENU"); CharMenuGO = GameObject.Find("CharMenu");
        ShopMenuGO = GameObject.Find("STARSHOP"); GISHIKIGO = GameObject.Find("GISHIKI"); GTENKIGO = GameObject.Find("GTENKI");
        GGISHIKIGO = GameObject.Find("GGISHIKI"); GMETAGO = GameObject.Find("GMETA"); LAREMenuGO = GameObject.Find("LAREMENU");
        HamTyuuiTextGO = GameObject.Find("HamTyuuiText"); DXKButtonGO = GameObject.Find("DXKButton"); GDXKButtonGO = GameObject.Find("GDXKButton");
        ULTKButtonGO = GameObject.Find("ULTKButton"); KyoukaWindowGO = GameObject.Find("KyoukaWindow"); KyoukaCloseWindowGO = GameObject.Find("KyoukaCloseWindow");
        KyoukaGageGO = GameObject.Find("KyoukaGage"); KyoukaOKWindowGO = GameObject.Find("KyoukaOKWindow"); KyoukaNGWindowGO = GameObject.Find("KyoukaNGWindow");
        RankMenuGO = GameObject.Find("RANKMENU"); DENDOUIRIGO = GameObject.Find("DENDOUIRI"); SettingMenuGO = GameObject.Find("SettingMenu");
        SettingDetailGO = GameObject.Find("SettingDetail"); KeiDetailGO = GameObject.Find("KeiDetail"); TAKEOVERWINDGO = GameObject.Find("TAKEOVERWIND");
        DATAWINDGO = GameObject.Find("DATAWIND"); TenseiMenuGO = GameObject.Find("TenseiMenu"); TableMenuGO = GameObject.Find("TableMenu");
        ONGAKUGO = GameObject.Find("ONGAKU"); OngakuButtonGO = GameObject.Find("OngakuButton"); TipsWindowsGO = GameObject.Find("TipsWindows");
        DougaMenuGO = GameObject.Find("DougaMenu"); DougaTXTGO = GameObject.Find("DougaTXT"); UnityAdsChestWindowsGO = GameObject.Find("UnityAdsChestWindows");
        SMAADGO = GameObject.Find("SMAAD"); AlreadyMenuGO = GameObject.Find("AlreadyWindows"); RareGetMenuGO = GameObject.Find("RAREGETWIND");
        // MOBCVALUE has to exist and be active, since its Text is fetched straight away.
        MOBCVALUETEXT = GameObject.Find("MOBCVALUE").GetComponent<Text>();

        // After this every window ALLMENU_OFF covers is inactive; the next lines hide the buttons
        // and popups it leaves alone.
        ALLMENU_OFF();
        // These are hidden once here and not by ALLMENU_OFF, so later ALLMENU_OFF calls leave
        // their state as scripts set it.
        OngakuButtonGO.SetActive(false); HamTyuuiTextGO.SetActive(false); KyoukaGageGO.SetActive(false);
        KyoukaOKWindowGO.SetActive(false); KyoukaNGWindowGO.SetActive(false); UnityAdsChestWindowsGO.SetActive(false);
        SMAADGO.SetActive(false); AlreadyMenuGO.SetActive(false); RareGetMenuGO.SetActive(false);

        // 広告の宝箱の文言
        Douga.DougaSet();
    }

    /// <summary>
    /// Hides every menu window. Callers show their own menu after this.
    /// </summary>
    public static void ALLMENU_OFF()
    {
        // Relies on MenuButtonGOGet having filled the fields; before that each field is null and
        // the first SetActive throws. SetActive(false) on a hidden window changes nothing, so
        // repeated calls have no further effect.
        SkillMenuGO.SetActive(false); TrapMenuGO.SetActive(false); CharMenuGO.SetActive(false); IkenieMenuGO.SetActive(false);
        GISHIKIGO.SetActive(false); GTENKIGO.SetActive(false); GGISHIKIGO.SetActive(false); GMETAGO.SetActive(false);
        LAREMenuGO.SetActive(false); KyoukaWindowGO.SetActive(false); RankMenuGO.SetActive(false); DENDOUIRIGO.SetActive(false);
        ShopMenuGO.SetActive(false); SettingMenuGO.SetActive(false); SettingDetailGO.SetActive(false); KeiDetailGO.SetActive(false);
        TAKEOVERWINDGO.SetActive(false); DATAWINDGO.SetActive(false); TenseiMenuGO.SetActive(false); TableMenuGO.SetActive(false);
        ONGAKUGO.SetActive(false); TipsWindowsGO.SetActive(false); DougaMenuGO.SetActive(false);
    }

    /// <summary>
    /// Creature prefabs, registered under the field name without the underscore.
    /// </summary>
    public static void MobPrefabLoad()
    {
        // Resources.Load returns null for a path it cannot find, and the cast keeps that null, so
        // a missing creature prefab shows up only when it is used.
        MOB_1 = (GameObject)Resources.Load("MOB1"); MOB_2 = (GameObject)Resources.Load("MOB2"); MOB_3 = (GameObject)Resources.Load("MOB3");
        MOB_4 = (GameObject)Resources.Load("MOB4"); MOB_5 = (GameObject)Resources.Load("MOB5"); MOB_6 = (GameObject)Resources.Load("MOB6");
        MOB_7 = (GameObject)Resources.Load("MOB7"); MOB_8 = (GameObject)Resources.Load("MOB8"); MOB_9 = (GameObject)Resources.Load("MOB9");
        MOB_10 = (GameObject)Resources.Load("MOB10"); MOB_11 = (GameObject)Resources.Load("MOB11"); MOB_12 = (GameObject)Resources.Load("MOB12");
        MOB_13 = (GameObject)Resources.Load("MOB13"); MOB_14 = (GameObject)Resources.Load("MOB14"); MOB_15 = (GameObject)Resources.Load("MOB15");
        MOB_16 = (GameObject)Resources.Load("MOB16"); MOB_16D = (GameObject)Resources.Load("MOB16D"); MOB_17 = (GameObject)Resources.Load("MOB17");
        MOB_18 = (GameObject)Resources.Load("MOB18"); MOB_19 = (GameObject)Resources.Load("MOB19"); MOB_20 = (GameObject)Resources.Load("MOB20");
        MOB_21 = (GameObject)Resources.Load("MOB21"); MOB_22 = (GameObject)Resources.Load("MOB22"); MOB_23 = (GameObject)Resources.Load("MOB23");
        MOB_24 = (GameObject)Resources.Load("MOB24"); MOB_25 = (GameObject)Resources.Load("MOB25"); MOB_26 = (GameObject)Resources.Load("MOB26");
        MOB_27 = (GameObject)Resources.Load("MOB27"); MOB_28 = (GameObject)Resources.Load("MOB28"); MOB_29 = (GameObject)Resources.Load("MOB29");
        MOB_30 = (GameObject)Resources.Load("MOB30"); MOB_31 = (GameObject)Resources.Load("MOB31"); MOB_32 = (GameObject)Resources.Load("MOB32");
        // The r list covers the 29 up numbers, 1 to 31 without 16 and 27; MOB16, MOB16D and MOB27
        // are loaded only in their plain form, and MOB1P and MOB1Pr close the list.
        MOB_1r = (GameObject)Resources.Load("MOB1r"); MOB_2r = (GameObject)Resources.Load("MOB2r"); MOB_3r = (GameObject)Resources.Load("MOB3r");
        MOB_4r = (GameObject)Resources.Load("MOB4r"); MOB_5r = (GameObject)Resources.Load("MOB5r"); MOB_6r = (GameObject)Resources.Load("MOB6r");
        MOB_7r = (GameObject)Resources.Load("MOB7r"); MOB_8r = (GameObject)Resources.Load("MOB8r"); MOB_9r = (GameObject)Resources.Load("MOB9r");
        MOB_10r = (GameObject)Resources.Load("MOB10r"); MOB_11r = (GameObject)Resources.Load("MOB11r"); MOB_12r = (GameObject)Resources.Load("MOB12r");
        MOB_13r = (GameObject)Resources.Load("MOB13r"); MOB_14r = (GameObject)Resources.Load("MOB14r"); MOB_15r = (GameObject)Resources.Load("MOB15r");
        MOB_17r = (GameObject)Resources.Load("MOB17r"); MOB_18r = (GameObject)Resources.Load("MOB18r"); MOB_19r = (GameObject)Resources.Load("MOB19r");
        MOB_20r = (GameObject)Resources.Load("MOB20r"); MOB_21r = (GameObject)Resources.Load("MOB21r"); MOB_22r = (GameObject)Resources.Load("MOB22r");
        MOB_23r = (GameObject)Resources.Load("MOB23r"); MOB_24r = (GameObject)Resources.Load("MOB24r"); MOB_25r = (GameObject)Resources.Load("MOB25r");
        MOB_26r = (GameObject)Resources.Load("MOB26r"); MOB_28r = (GameObject)Resources.Load("MOB28r"); MOB_29r = (GameObject)Resources.Load("MOB29r");
        MOB_30r = (GameObject)Resources.Load("MOB30r"); MOB_31r = (GameObject)Resources.Load("MOB31r"); MOB_1P = (GameObject)Resources.Load("MOB1P");
        MOB_1Pr = (GameObject)Resources.Load("MOB1Pr");
    }

    /// <summary>
    /// Each AudioSource sits on the scene object named as its field.
    /// </summary>
    public static void GetAudioSource()
    {
        // Each source is found by its own object name; a missing or inactive object makes
        // GetComponent throw on null and stops the remaining lookups.
        SelectAudio = GameObject.Find("SelectAudio").GetComponent<AudioSource>(); CloseAudio = GameObject.Find("CloseAudio").GetComponent<AudioSource>();
        DamageAudio = GameObject.Find("DamageAudio").GetComponent<AudioSource>(); CriticalDamageAudio = GameObject.Find("CriticalDamageAudio").GetComponent<AudioSource>();
        MoneyDropAudio = GameObject.Find("MoneyDropAudio").GetComponent<AudioSource>(); BuyAudio = GameObject.Find("BuyAudio").GetComponent<AudioSource>();
        CanselAudio = GameObject.Find("CanselAudio").GetComponent<AudioSource>(); SetAudio = GameObject.Find("SetAudio").GetComponent<AudioSource>();
        PrAudio = GameObject.Find("PrAudio").GetComponent<AudioSource>(); RCAudio = GameObject.Find("RCAudio").GetComponent<AudioSource>();
        MeteoAudio1 = GameObject.Find("MeteoAudio1").GetComponent<AudioSource>(); MeteoAudio2 = GameObject.Find("MeteoAudio2").GetComponent<AudioSource>();
        QuakeAudio = GameObject.Find("QuakeAudio").GetComponent<AudioSource>(); TempestAudios = GameObject.Find("TempestAudios").GetComponent<AudioSource>();
        KyoukaOKAudio = GameObject.Find("KyoukaOKAudio").GetComponent<AudioSource>(); KyoukaNGAudio = GameObject.Find("KyoukaNGAudio").GetComponent<AudioSource>();
        MainAudios = GameObject.Find("MainAudios").GetComponent<AudioSource>(); YukiAudios = GameObject.Find("YukiAudios").GetComponent<AudioSource>();
        ApAudios = GameObject.Find("ApAudios").GetComponent<AudioSource>(); UnAudios = GameObject.Find("UnAudios").GetComponent<AudioSource>();
        AmeAudios = GameObject.Find("AmeAudios").GetComponent<AudioSource>(); KiriAudios = GameObject.Find("KiriAudios").GetComponent<AudioSource>();
        LareItemGetAudio = GameObject.Find("LareItemGetAudio").GetComponent<AudioSource>();
    }

    /// <summary>
    /// BGMSlide sets the BGM sources and SESlide the sound effects, grouped as in SD.cs.
    /// </summary>
    public static void SetAudioVol()
    {
        // Needs GetAudioSource first. LareItemGetAudio follows the music slider, not the effects
        // slider.
        foreach (AudioSource a in new AudioSource[] { MainAudios, YukiAudios, ApAudios, UnAudios, AmeAudios, KiriAudios, LareItemGetAudio }) a.volume = GSD.BGMSlide;
        foreach (AudioSource a in new AudioSource[] { SelectAudio, CloseAudio, DamageAudio, CriticalDamageAudio, MoneyDropAudio, BuyAudio, CanselAudio, SetAudio,
            PrAudio, RCAudio, MeteoAudio1, MeteoAudio2, QuakeAudio, TempestAudios, KyoukaOKAudio, KyoukaNGAudio }) a.volume = GSD.SESlide;
    }

    /// <summary>
    /// Stops the six music tracks SoundSetCode can start.
    /// </summary>
    public static void AudioAllStops()
    {
        // These six are SetAudioVol's music list without LareItemGetAudio, which this call leaves
        // playing.
        MainAudios.Stop(); AmeAudios.Stop(); KiriAudios.Stop(); YukiAudios.Stop(); ApAudios.Stop(); UnAudios.Stop();
    }

    /// <summary>
    /// No creature of this scene exists yet, so the live count the spawners compare with
    /// GSD.POPC starts from zero (the static keeps its value across scene loads).
    /// </summary>
    public static void InstantiateAble()
    {
        // Only the counter is reset; nothing else about spawning is touched here.
        MOBC_VALUES = 0;
    }

    /// <summary>
    /// Shows the loaded feather, wing, SJ and star counts.
    /// </summary>
    public static void SetRCSJ()
    {
        // Rc_ValueGO and SJTX are cached fields, while StarText and ZRC_Value are looked up here
        // and have to be active when this runs.
        Rc_ValueGO.GetComponent<Text>().text = GSD.PL_RC_VCOUNT.ToString();
        GameObject.Find("StarText").GetComponent<Text>().text = GSD.STAR_GL.ToString();
        GameObject.Find("ZRC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT2.ToString();
        SJTX.text = GSD.PL_SJ_VCOUNT.ToString();
    }

    /// <summary>
    /// Shows each spell panel only while a charge is held, with the charge count. Scale zero
    /// hides a panel but keeps it active, so a running cooldown still finishes.
    /// </summary>
    public static void MagicSet()
    {
        // Scale is the only switch: SHOP_METEO_COUNT 0 gives (0,0) and any positive count (1,1).
        // The Vector2 converts to a Vector3 with z 0, so the z scale is 0 either way.
        MeteoPanelGO.GetComponent<RectTransform>().localScale = SHOP_DATA.SHOP_METEO_COUNT > 0 ? new Vector2(1, 1) : new Vector2(0, 0);
        // CountTXT is a direct child found with FindChild; the count is written even while the
        // panel is hidden, so it is current when the panel reappears.
        MeteoPanelGO.transform.FindChild("CountTXT").GetComponent<Text>().text = SHOP_DATA.SHOP_METEO_COUNT.ToString();
        QuakePanelGO.GetComponent<RectTransform>().localScale = SHOP_DATA.SHOP_QUAKE_COUNT > 0 ? new Vector2(1, 1) : new Vector2(0, 0);
        QuakePanelGO.transform.FindChild("CountTXT").GetComponent<Text>().text = SHOP_DATA.SHOP_QUAKE_COUNT.ToString();
        TempestPanelGO.GetComponent<RectTransform>().localScale = SHOP_DATA.SHOP_TEMPEST_COUNT > 0 ? new Vector2(1, 1) : new Vector2(0, 0);
        TempestPanelGO.transform.FindChild("CountTXT").GetComponent<Text>().text = SHOP_DATA.SHOP_TEMPEST_COUNT.ToString();
        // Each panel reads its own count: GoldPPanelGO uses SHOP_GOLD3_COUNT and RangePPanelGO
        // SHOP_RANGEP_COUNT, so a new panel needs its own pair of lines.
        GoldPPanelGO.GetComponent<RectTransform>().localScale = SHOP_DATA.SHOP_GOLD3_COUNT > 0 ? new Vector2(1, 1) : new Vector2(0, 0);
        GoldPPanelGO.transform.FindChild("CountTXT").GetComponent<Text>().text = SHOP_DATA.SHOP_GOLD3_COUNT.ToString();
        RangePPanelGO.GetComponent<RectTransform>().localScale = SHOP_DATA.SHOP_RANGEP_COUNT > 0 ? new Vector2(1, 1) : new Vector2(0, 0);
        RangePPanelGO.transform.FindChild("CountTXT").GetComponent<Text>().text = SHOP_DATA.SHOP_RANGEP_COUNT.ToString();
        CritPanelGO.GetComponent<RectTransform>().localScale = SHOP_DATA.SHOP_CRITICAL_COUNT > 0 ? new Vector2(1, 1) : new Vector2(0, 0);
        CritPanelGO.transform.FindChild("CountTXT").GetComponent<Text>().text = SHOP_DATA.SHOP_CRITICAL_COUNT.ToString();
    }

    /// <summary>
    /// Puts the camera at the size the meteor zoom returns to.
    /// </summary>
    public static void PosSetting()
    {
        // Main Camera is found by object name each time; without an active object of that name
        // GetComponent throws.
        GameObject.Find("Main Camera").GetComponent<Camera>().orthographicSize = CameraSize;
    }

    /// <summary>
    /// 桁の単位: one name per four digits, up to the gold cap (about 2 × 10^28).
    /// </summary>
    public static void KetaInit()
    {
        // Index i stands for 10^(4i): 万 is 10^4, 億 10^8, up to 穣 at 10^28, and the empty first
        // entry covers values under 10,000. For 123,456,789 that gives 1 in the 億 group, 2345 in
        // the 万 group and 6789 in the unnamed group.
        keta = new string[] { "", "万", "億", "兆", "京", "垓", "秭", "穣" };
    }

    /// <summary>
    /// Sets the skill caps from the loaded rebirth count, so a skill bought before the skill menu
    /// is first opened (the rebirth shortcut) sees its cap.
    /// </summary>
    public static void SkillLimitChecked()
    {
        // Run after DLOAD_ALL, SetSkRm derives Rm_Re and Rm_Re3 from the loaded SK_LvRe and
        // SK_LvRe3, so SK_LvRe 3 gives Rm_Re 4, replacing the caps DLOAD_ALL read from Table's
        // saved keys.
        SetSkRm();
    }
}
