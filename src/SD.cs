/*
 * Holds the game's shared object references as public static fields of one partial static class,
 * so any script can reach UI windows, buttons, Text components, audio sources, prefabs and
 * numbered mob and character objects without passing them around. Apart from CharNames, no field
 * here has an initializer, so every GameObject, Text, AudioSource and string field starts as null
 * and is usable only after other code assigns it. Because the fields are static they outlive a
 * scene, but a referenced Unity object that gets destroyed still sits in its field; Unity's
 * overloaded == then reports it as null, so null checks rather than reference checks tell whether
 * it is still alive.
 */
using UnityEngine;
using UnityEngine.UI;

public static partial class SD
{
    public static GameObject CanvasGO_GL;//GameLoadのCanvasのゲームオブジェクト=GetComponentで呼び出すURLがちょっと変わるので楽に。呼び出しはStart()に書くこと。
    public static GameObject FieldPositionGO_GL;
    public static GameObject MatomeImgGO;
    public static GameObject MOBINSTA;
    /// <summary>
    /// DBT, SJTX and SOULTX hold Text components rather than GameObjects, so callers set .text on
    /// them directly instead of calling GetComponent first.
    /// </summary>
    public static Text DBT;
    public static Text SJTX;
    public static Text SOULTX;
    public static GameObject KyoukaLoadGO;
    public static GameObject RCpref;
    /// <summary>
    /// Five separate fields rather than an array, so code that must handle every one of these
    /// colliders has to name each field, and any that was never assigned stays null.
    /// </summary>
    public static GameObject SekisyoColliderA, SekisyoColliderB, TogeCollider, TogeCollider2, TogeCollider3;//このコライダーの呼び出しは元コード室で。コライダー有りの関所、峠を置くときに使う。場所は簡単に探せるように分かりやすい名前にするように
    public static GameObject TaihouGO, TaihouGO2, TaihouGO3;
    public static GameObject KoukokuGO;
    /// <summary>
    /// A plain string, so until something writes it, it is null rather than empty; concatenation
    /// treats null as empty, but a call such as .Length on it would throw.
    /// </summary>
    public static string RareItemName_GL;

    public static GameObject SkillMenuGO;//スキルメニュー移動のため^^↑
    public static GameObject TrapMenuGO;
    public static GameObject IkenieMenuGO;
    public static GameObject OngakuButtonGO;
    public static GameObject GISHIKIGO;
    public static GameObject GTENKIGO;
    public static GameObject ONGAKUGO;
    public static GameObject TAKEOVERWINDGO;
    public static GameObject DATAWINDGO;
    public static GameObject GGISHIKIGO;
    public static GameObject GMETAGO;
    public static GameObject SMAADGO;

    public static GameObject CharMenuGO;//キャラメニュー移動のため^^↑
    public static GameObject HamTyuuiTextGO;
    public static GameObject LAREMenuGO;

    public static GameObject DXKButtonGO;
    public static GameObject GDXKButtonGO;
    public static GameObject ULTKButtonGO;

    public static GameObject RankMenuGO;//称号メニュー移動のため^^↑
    public static GameObject DENDOUIRIGO;
    public static GameObject RANKHUTAGO;

    public static GameObject ShopMenuGO;//おみくじメニュー移動のため^^↑
    public static GameObject RareGetMenuGO;
    public static GameObject KSYGO;

    public static GameObject SettingMenuGO;//セッティングメニュー移動のため^^↑
    public static GameObject SettingDetailGO;//セッティングルール詳細移動のため^^↑
    public static GameObject KeiDetailGO;//継承ルール詳細移動のため^^↑

    public static GameObject TenseiMenuGO;//継承メニュー移動のため^^↑

    public static GameObject DougaMenuGO;//動画メニュー移動のため^^↑
    public static GameObject AlreadyMenuGO;
    public static GameObject TableMenuGO;
    public static GameObject DougaTXTGO;

    /// <summary>
    /// Like DBT above, this is the Text component itself, so writing .text here needs no lookup.
    /// </summary>
    public static Text GoldValueTX;

    public static GameObject Bikkuri, Bikkuri5;

    public static GameObject ENDWINDGO;
    /// <summary>
    /// Every name on this line shares one declaration and so one type: windows, gauges and buttons
    /// alike are bare GameObject references, and any component on them has to be fetched with
    /// GetComponent.
    /// </summary>
    public static GameObject MeteoGO, TempestGO, RangeUpGO, Gold3GO, CriticalGO, QuakeGO, AttackBoosterGO, DelayBoosterGO, RangeBoosterGO, KSTONEGO, ELIMINATOR, EXECUTIONER, SOULTS, GSHOOTER, KHAMGO, HitBoosterGO, RCHaneGO, RCHane2GO, RCGoldGO, AlreadyWindGO, UnityAdsChestWindowsGO, TipsWindowsGO, KyoukaGageGO, KyoukaWindowGO, KyoukaCloseWindowGO, KyoukaOKWindowGO, KyoukaNGWindowGO, TensenShortButton;
    public static Text MOBCVALUETEXT;
    public static GameObject SKILLBUTTONGO, TRAPBUTTONGO, CHARBUTTONGO, RAREBUTTONGO, RANKBUTTONGO, TABLEBUTTONGO, OMISEBUTTONGO, SETTINGBUTTONGO, ENDWINDOWBUTTONGO;
    public static GameObject TENKOU_AMEGO1, TENKOU_AMEGO2, TENKOU_KIRIGO1, TENKOU_KIRIGO2, TENKOU_YUKIGO1, TENKOU_YUKIGO2, TENKOU_APL, FIELD_YUKIGO1, FAMEYUKA, FHAREYUKA;

    //再生はSD.〇〇.Play()でオーディオが起動する。
    //効果音
    public static AudioSource SelectAudio, CloseAudio, DamageAudio, CriticalDamageAudio, MoneyDropAudio, BuyAudio, CanselAudio, SetAudio, PrAudio, RCAudio, MeteoAudio1, MeteoAudio2, QuakeAudio, TempestAudios, KyoukaOKAudio, KyoukaNGAudio;
    //BGM
    public static AudioSource MainAudios, YukiAudios, ApAudios, UnAudios, AmeAudios, KiriAudios, LareItemGetAudio;

    // ダメージ表現テキスト(プレハブ)
    public static GameObject DMText, MissText, MissText2, DamageTextKeiryou, DamageNomal, AseDMGPre, DMTextCr, DMGoldText, DMGoldText2, CharKillerKeiryouText, DMGoldText3, DMTogeText, CharPOPtext, SetTraptext, LvUpText;

    //天啓表現テキスト(プレハブ)
    public static GameObject TenseiRCTXT, TenseiRCTXT2, HMTXT, HMTXT2, SOULTXT, SOULTXT2, SOULTXT3;
    public static GameObject RCImages, RCImages2;
    // ミサイルダメージ
    public static GameObject MeteoPref, MeteoPref2, QuakePref, TempestPref;

    /// <summary>
    /// Two numbered series plus a bare KANOKE. The plain series runs 1 to 32 without 16 and 27,
    /// while the r series runs 1 to 31 without 15, 16, 26 and 27, so not every plain number has an
    /// r counterpart.
    /// </summary>
    public static GameObject KANOKE, KANOKE1, KANOKE2, KANOKE3, KANOKE4, KANOKE5, KANOKE6, KANOKE7, KANOKE8, KANOKE9, KANOKE10, KANOKE11, KANOKE12, KANOKE13, KANOKE14, KANOKE15, KANOKE17, KANOKE18, KANOKE19, KANOKE20, KANOKE21, KANOKE22, KANOKE23, KANOKE24, KANOKE25, KANOKE26, KANOKE28, KANOKE29, KANOKE30, KANOKE31, KANOKE32, KANOKE1r, KANOKE2r, KANOKE3r, KANOKE4r, KANOKE5r, KANOKE6r, KANOKE7r, KANOKE8r, KANOKE9r, KANOKE10r, KANOKE11r, KANOKE12r, KANOKE13r, KANOKE14r, KANOKE17r, KANOKE18r, KANOKE19r, KANOKE20r, KANOKE21r, KANOKE22r, KANOKE23r, KANOKE24r, KANOKE25r, KANOKE28r, KANOKE29r, KANOKE30r, KANOKE31r;

    public static GameObject UnityAdsChest;
    public static GameObject UnityAdsChestAPPL;
    public static GameObject UnityAdsChest2;
    public static GameObject KoukokuIENBuff;
    public static GameObject BMRG;
    public static GameObject TipsWindow;
    public static GameObject KyoudaATKEfPre;
    public static GameObject DMDropItemText;
    public static GameObject DMStarText;
    public static GameObject DMStarText2;
    public static GameObject DMSoulText2;
    public static GameObject DamageImgPre2;

    //モブ
    public static GameObject MOB_1, MOB_2, MOB_3, MOB_4, MOB_5, MOB_6, MOB_7, MOB_8, MOB_9, MOB_10, MOB_11, MOB_12, MOB_13, MOB_14, MOB_15, MOB_16, MOB_16D, MOB_17, MOB_18, MOB_19, MOB_20, MOB_21, MOB_22, MOB_23, MOB_24, MOB_25, MOB_26, MOB_27, MOB_28, MOB_29, MOB_30, MOB_31, MOB_32, MOB_1r, MOB_1P, MOB_1Pr, MOB_2r, MOB_3r, MOB_4r, MOB_5r, MOB_6r, MOB_7r, MOB_8r, MOB_9r, MOB_10r, MOB_11r, MOB_12r, MOB_13r, MOB_14r, MOB_15r, MOB_16r, MOB_17r, MOB_18r, MOB_19r, MOB_20r, MOB_21r, MOB_22r, MOB_23r, MOB_24r, MOB_25r, MOB_26r, MOB_27r, MOB_28r, MOB_29r, MOB_30r, MOB_31r;

    //Gmenuのやつ
    public static GameObject RLabelsGO, RUButtonGO, EntryButton, EntryBox;
    /// <summary>
    /// The panel fields pair a ...PanelGO with a ...PanelT for Meteo, Tempest, Quake, GoldP and
    /// Crit, while the range pair uses RangePPanelGO and RangePanelT under different stems, and
    /// MeteoPanel2GO has no T partner.
    /// </summary>
    public static GameObject KISOGO, KISO100GO, GOLDGO, GOLD_DASHGO, CRITICALGO, STRONGGO, CHESTGO, DAMAGEGO, ATTACK_KGO, MEITYUGO, KTGO, KGGO, ATTACK_RANGEGO, RCGO, RCGO2, SEKISYO1GO, SEKISYO2GO, TOGEGO, TOGEGO2, TOGEGO3, TAIHOUGO1, TAIHOUGO2, TAIHOUGO3, IKHaneGO, IKTsubasaGO, IKGishikiGO, IKHAMGO, IKTAMGO, IKTAMGO2, METEOGO, QUAKEGO, TEMPESTGO, RCCOLGO, MeteoPanelGO, MeteoPanel2GO, TempestPanelGO, QuakePanelGO, GoldPPanelGO, RangePPanelGO, CritPanelGO, MeteoPanelT, TempestPanelT, QuakePanelT, GoldPPanelT, CritPanelT, RangePanelT;
    /// <summary>
    /// Each CHARnGO from 1 to 15 has a Cn_100GO sibling with the same number; the characters from
    /// 17 up are declared separately and have no _100 sibling.
    /// </summary>
    public static GameObject CHAR1GO, CHAR2GO, CHAR3GO, CHAR4GO, CHAR5GO, CHAR6GO, CHAR7GO, CHAR8GO, CHAR9GO, CHAR10GO, CHAR11GO, CHAR12GO, CHAR13GO, CHAR14GO, CHAR15GO, C1_100GO, C2_100GO, C3_100GO, C4_100GO, C5_100GO, C6_100GO, C7_100GO, C8_100GO, C9_100GO, C10_100GO, C11_100GO, C12_100GO, C13_100GO, C14_100GO, C15_100GO;
    /// <summary>
    /// Text components numbered 1 to 32 without 16 and 27, the same gaps as the CHAR fields; they
    /// are separate fields, so code picks one by name rather than by index.
    /// </summary>
    public static Text TCGO1, TCGO2, TCGO3, TCGO4, TCGO5, TCGO6, TCGO7, TCGO8, TCGO9, TCGO10, TCGO11, TCGO12, TCGO13, TCGO14, TCGO15, TCGO17, TCGO18, TCGO19, TCGO20, TCGO21, TCGO22, TCGO23, TCGO24, TCGO25, TCGO26, TCGO28, TCGO29, TCGO30, TCGO31, TCGO32;
    public static GameObject CHAR17GO, CHAR18GO, CHAR19GO, CHAR20GO, CHAR21GO, CHAR22GO, CHAR23GO, CHAR24GO, CHAR25GO, CHAR26GO, CHAR28GO, CHAR29GO, CHAR30GO, CHAR31GO, CHAR32GO;
    //撃破時のアクチュアル兼リーパーの値更新用
    public static GameObject HCHAR6GO, HCHAR7GO, HCHAR8GO, HCHAR9GO, HCHAR10GO, HCHAR11GO, HCHAR12GO, HCHAR13GO, HCHAR14GO, HCHAR15GO, HCHAR17GO, HCHAR18GO, HCHAR19GO, HCHAR20GO, HCHAR21GO, HCHAR22GO, HCHAR23GO, HCHAR24GO, HCHAR25GO, HCHAR26GO, HCHAR28GO, HCHAR29GO, HCHAR30GO, HCHAR31GO, HCHAR32GO;
    /// <summary>
    /// Same numbering as the CHAR fields, 1 to 32 without 16 and 27.
    /// </summary>
    public static GameObject RCHAR1GO, RCHAR2GO, RCHAR3GO, RCHAR4GO, RCHAR5GO, RCHAR6GO, RCHAR7GO, RCHAR8GO, RCHAR9GO, RCHAR10GO, RCHAR11GO, RCHAR12GO, RCHAR13GO, RCHAR14GO, RCHAR15GO, RCHAR17GO, RCHAR18GO, RCHAR19GO, RCHAR20GO, RCHAR21GO, RCHAR22GO, RCHAR23GO, RCHAR24GO, RCHAR25GO, RCHAR26GO, RCHAR28GO, RCHAR29GO, RCHAR30GO, RCHAR31GO, RCHAR32GO;
    /// <summary>
    /// Starts at 6 like the H and HR2 series around it, but goes on to 33, one past the last number
    /// in either of them.
    /// </summary>
    public static GameObject HRCHAR6GO, HRCHAR7GO, HRCHAR8GO, HRCHAR9GO, HRCHAR10GO, HRCHAR11GO, HRCHAR12GO, HRCHAR13GO, HRCHAR14GO, HRCHAR15GO, HRCHAR17GO, HRCHAR18GO, HRCHAR19GO, HRCHAR20GO, HRCHAR21GO, HRCHAR22GO, HRCHAR23GO, HRCHAR24GO, HRCHAR25GO, HRCHAR26GO, HRCHAR28GO, HRCHAR29GO, HRCHAR30GO, HRCHAR31GO, HRCHAR32GO, HRCHAR33GO;
    public static GameObject HR2CHAR6GO, HR2CHAR7GO, HR2CHAR8GO, HR2CHAR9GO, HR2CHAR10GO, HR2CHAR11GO, HR2CHAR12GO, HR2CHAR13GO, HR2CHAR14GO, HR2CHAR15GO, HR2CHAR17GO, HR2CHAR18GO, HR2CHAR19GO, HR2CHAR20GO, HR2CHAR21GO, HR2CHAR22GO, HR2CHAR23GO, HR2CHAR24GO, HR2CHAR25GO, HR2CHAR26GO, HR2CHAR28GO, HR2CHAR29GO, HR2CHAR30GO, HR2CHAR31GO, HR2CHAR32GO;
    /// <summary>
    /// The plain Inst series runs 1 to 16 and the r series 1 to 15, so Inst16_GO has no r
    /// counterpart.
    /// </summary>
    public static GameObject Inst1_GO, Inst2_GO, Inst3_GO, Inst4_GO, Inst5_GO, Inst6_GO, Inst7_GO, Inst8_GO, Inst9_GO, Inst10_GO, Inst11_GO, Inst12_GO, Inst13_GO, Inst14_GO, Inst15_GO, Inst16_GO, Inst1r_GO, Inst2r_GO, Inst3r_GO, Inst4r_GO, Inst5r_GO, Inst6r_GO, Inst7r_GO, Inst8r_GO, Inst9r_GO, Inst10r_GO, Inst11r_GO, Inst12r_GO, Inst13r_GO, Inst14r_GO, Inst15r_GO;
    public static GameObject Sj_ValueGO, Rc_ValueGO;//今帳簿に書いてあるソウルと翼の値用
    /// <summary>
    /// The only field with an initializer, filled before the class is first accessed: 32 names at
    /// indices 0 to 31. The numbered CHAR fields skip 16 and 27 and stop at 32, so nothing in this
    /// file ties an index here to a field number. The array is public and not readonly, so any
    /// script may replace an entry or the whole array, and every later reader sees the change.
    /// </summary>
    public static string[] CharNames =
      {
          "ノノノ　n　", "むにんのじょおう", "暗黒物質", "ミシヤル", "臨機医変",
          "ハナク", "生徒会イチロー", "武器持ち", "ダムダム", "幻葬",
          "コミック", "はみるとん", "どんだけ", "グイ", "アンリ",
          "あめはたきおん", "イキリオン", "アロン", "めっちゃタフ", "　コミット　",
          "おみくじ三連単", "カムイ", "キルケゴール", "成菩", "浪星",
          "ほむらじょうど", "影星", "イヌカミ", "死神", "黒い砂嵐"
          , "眠れぬ羊", "⚪あみこれど"
      };
}
