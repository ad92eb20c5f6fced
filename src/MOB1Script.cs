/*
 * Runs one enemy that falls down the screen. Start loads its HP, gold, speed and reward values
 * from per-tag tables. FixedUpdate moves it downward unless a stun timer or SD.MO_FLG holds it.
 * The tap handlers pick out the enemies inside a circle around the pointer, and HP then drops
 * through DamageDelay's timed hit volleys, through the Toge, Sekisyo and gate trigger colliders,
 * and through the Meteo and Tempest coroutines. The routes that bring HP to zero pay the kill
 * gold, run the drop rolls and call DeadF, which decrements SD.MOBC_VALUES unless DeadFlg is
 * already set, then destroys the object. Rewards, saves and popups write into the static GSD, SD
 * and MI state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Every field is per instance except the unused static dictionary, so each enemy object keeps its
/// own HP, timers and flags. The game-wide values it reads and changes all live in the static GSD,
/// SD, MI, LVD, MOB and SHOP_DATA classes.
/// </summary>
public class MOB1Script : MonoBehaviour
{
    /// <summary>
    /// Name of the Animator bool that ObjectFalse sets to true on gobuff. The field is public, so a
    /// scene object can hold a different name than this default.
    /// </summary>
    public string AnimationFlgName = "MOB1DamageFlg";

    /// <summary>
    /// OnTriggerEnter2D compares the touching object's name with this value. A match sets colflg
    /// and calls DeadF, so the enemy leaves with no gold, no TPlus call and no kill count.
    /// </summary>
    private string GATENAME = "GateCollider_B";

    /// <summary>
    /// KCOUNTER, CRKCOUNTER and KyoudaCOUNTER count hit iterations, criticals and knock-outs across
    /// running DamageDelay volleys. Sounds and effects play only while these are small, and the
    /// counters are zeroed when a volley completes.
    /// </summary>
    private int KCOUNTER;

    private int CRKCOUNTER;

    private int KyoudaCOUNTER;

    /// <summary>
    /// Per-tag chest level copied from LVD in Start; DropItemCheck adds it to the drop threshold.
    /// </summary>
    private int DropP;

    private double flbuff2;

    //強撃
    private float StrongTimes = 2f;

    private int randombuff;

    private GameObject gobuff5;

    //カノケ用変数

    private GameObject TKANOKEGO;

    private GameObject KBUFF;

    /// <summary>
    /// Set to this enemy's own object when a tap circle covers it. DamageDelay needs it non-null to
    /// land hits and places its texts at its position. DropItemHaneCheck, DropItemHAMCheck and
    /// SoulCheck reassign it to the popup they spawn, so later reads see that popup object instead.
    /// </summary>
    public GameObject gobuff;


    //ドロップアイテム等用変数
    private string DropItemDetails = string.Empty;
    private string DropItemNames = string.Empty;
    private string DropItemKouka = string.Empty;

    //射撃範囲用変数

    private float msf_x;

    private float msf_y;

    private int Random_i;

    private float Hanif;

    private float IEfBuff;

    private GameObject prfbuff;

    private Transform trs;

    private long Damages;

    /// <summary>
    /// Kill credit added to GSD.PL_SJ_VCOUNT by tap and meteo kills (Toge kills add 1 instead).
    /// Start sets it per tag, and SD.WEBFLG equal to 1 forces it back to 1.
    /// </summary>
    private int MOBSJNO = 1;

    //隕石用変数

    private int MeteoCount;


    //射石用変数

    private int NumBerRandom;

    private int SekisyoInt;


    //ハネ

    private int HaneDorpBase;

    private int RandomCatch_i2;

    //ソウル

    private int RandomCatch_i2s;

    private int SoulBase;

    private float MeteoRanges;



    /// <summary>
    /// Bound for the star roll in DropItemCheck. Start sets it per tag, from 58 for MOB1 down to 9
    /// for MOB28 through MOB32.
    /// </summary>
    private int MOBSTARDROP;



    /// <summary>
    /// How many leading iterations of each volley get a floating damage or miss text. Start sets it
    /// to 2 or 5, depending on GSD.Keiryouka and the enemy count.
    /// </summary>
    private int K_INT = 5;

    private Rigidbody2D rb2D;

    private decimal GOLDTEMP;

    private int DGBuffi;

    /// <summary>
    /// Per-tag upper bound of the hit roll in DamageDelay. A hit lands when the accuracy sum is at
    /// least Random.Range(0, MOBDG).
    /// </summary>
    private int MOBDG;

    /// <summary>
    /// Number taken from the tag (MOB7 gives 7) and 0 for tags Start does not list. KGET and
    /// SD.TPlus use it. It also keeps MOB19 from taking criticals, and lowers or removes stuns for
    /// 20, 26, 30 and 32.
    /// </summary>
    private int MOBNO;

    private int MeityuBuff;

    private bool MOBCV_FLG = false;

    /// <summary>
    /// Throttle for held-button mode. TapObject2 sets it before a scan, and TapChecks clears it
    /// 0.052 seconds later, so a held pointer scans at most once per interval.
    /// </summary>
    private bool TapFlgs = false;

    /// <summary>
    /// Per-tag multiplier applied to tap damage after criticals and the end-damage bonuses. Toge
    /// and Meteo damage do not use it.
    /// </summary>
    private float DamageCut = 1f;

    //射撃系関数
    private float GGtrns;
    private double GGtrns_d;
    private float GGtrns_toge;
    private int HPCOUNTER;
    /// <summary>
    /// Marks that this enemy has already been taken off SD.MOBC_VALUES. DeadF, the RC_Collider
    /// removal, the over-1.1 gauge removal and one branch of FixedUpdate's fallback check it before
    /// decrementing. DamageDelay stops landing hits once it is set.
    /// </summary>
    private bool DeadFlg;
    /// <summary>
    /// Counts physics steps while the gauge ratio GGtrns is below -0.1. Past 85 steps, FixedUpdate
    /// removes the object.
    /// </summary>
    private int GGtrnsCounter;
    private float TextPos;

    //強撃
    private int Shibous;
    private bool Shibou_Flg;

    private long GDLong;

    private double GDDouble;

    /// <summary>
    /// Set just before DropItemCheck on a meteo kill. DropItemCheck then draws against 42700
    /// instead of 14100 and skips the star roll.
    /// </summary>
    private bool MeteoDFLG = false;

    private decimal dbuff;

    private float RandomFloat;

    /// <summary>
    /// Stays 0 unless the gate collider is touched, which sets it to 1 just before DeadF. DeadF
    /// runs TPlus, HAM_SJC and the MOB1 milestone check only while it is 0.
    /// </summary>
    private int colflg;

    //魔法バフ状態管理用変数
    private bool MeteoColliderFlg;
    /// <summary>
    /// Second slot for meteo hits. OnTriggerStay2D fills MeteoColliderFlg first and this one
    /// second, so two MeteoDamages runs can start in one meteo window. FixedUpdate clears both
    /// flags when MeteoTimes runs out.
    /// </summary>
    private bool MeteoColliderFlg2;
    private bool QuakeColliderFlg;
    private bool TempestColliderFlg;

    //魔法バフタイマー管理用変数
    private float TempestTimes;
    /// <summary>
    /// MeteoTimes, QuakeTimes and TempestTimes count down by Time.deltaTime in FixedUpdate. When
    /// one drops below zero its collider flag (or both meteo flags) is cleared, so that magic can
    /// affect this enemy again.
    /// </summary>
    private float MeteoTimes;
    private float QuakeTimes;
    private Vector3 vec3;
    private Vector3 outputvec3;
    private Collider2D aC2d;
    /// <summary>
    /// Result of the last tap scan, which holds every collider in the circle and not only this
    /// enemy's. DamageDelay reads its length to decide whether to delay the volley.
    /// </summary>
    private Collider2D[] ColAr;

    //判定系

    private bool CriticalFlg = false;

    private bool DCriticalFlg = false;

    private bool StrongFlg = false;

    private float flbuff;

    private decimal decbuff;

    private bool ColliderFlg_A = false;

    private bool ColliderFlg_B = false;

    private bool TogeFlg = false;

    private bool TogeFlg2 = false;

    private bool TogeFlg3 = false;

    private GameObject GoldbuffGO;

    /// <summary>
    /// Set by the first tap or meteo kill, and both of those routes test it first, so kill gold is
    /// paid once between them. Toge kills neither set nor test it. FixedUpdate's fallback removal
    /// branches on it.
    /// </summary>
    private bool GoldGetFlg = false;

    private float GoldTextPos;

    private GameObject Effbuff;

    private GameObject KizetsubuffGO;





    private GameObject KANOKEGO;





    private int ATKK;

    /// <summary>
    /// Divisor for DropAdd: Start floors GSD.TCn divided by 600.
    /// </summary>
    private int BUN = 600;

    /// <summary>
    /// Set to 1 when a Toge collider brings HP to zero. DropItemCheck then adds 12 to the star
    /// bound, and DropItemHAMCheck skips its popup.
    /// </summary>
    private int TOGESJFLG;

    /// <summary>
    /// Current hit points. Start sets it from the tag's table row; every damage route subtracts
    /// from it, and Tempest halves it.
    /// </summary>
    private decimal HP;

    /// <summary>
    /// HP as read from the table, before the MOB30 item cut. It is the denominator of every gauge
    /// ratio, so the gauge can start below full.
    /// </summary>
    private decimal SAIDAIHP;

    /// <summary>
    /// Base gold from the tag's table row. Sekisyo pays percentages of it, and gold bundles cap
    /// each hit's gold at it. The kill routes multiply it in place and then add the result to
    /// GSD.GOLD_GL.
    /// </summary>
    private decimal GOLD;

    /// <summary>
    /// Distance moved down along y on each physics step while not stopped.
    /// </summary>
    private float SPEED;

    private GameObject MyGO = null;
    /// <summary>
    /// Transform of the GW child, whose x scale is set to the HP ratio after damage. It stays null
    /// when KGGFLG is true, which is why every gauge update tests KGGFLG first.
    /// </summary>
    private Transform MyGWTR = null;
    private Transform MyGGTR = null;

    private GameObject SekisyobuffGO;

    /// <summary>
    /// Seconds of stun left. While it is above zero FixedUpdate holds the enemy in place and tints
    /// it red. Toge, Quake, Tempest and knock-outs assign it rather than add to it, so the latest
    /// source replaces any stun already running.
    /// </summary>
    private float StopTimes = 0F;

    private long TogeDamage;

    /// <summary>
    /// Per-tag drop bonus from GSD.TCn: for example 1500 / 600 floors to 2. DropItemCheck adds it
    /// after the zero floor and before the 770 cap.
    /// </summary>
    private int DropAdd;

    /// <summary>
    /// True when Start destroyed the GW and GG children, which happens when GSD.KGG and
    /// GSD.Keiryouka are both 1. Every gauge update and DeadF's child cleanup is skipped while it
    /// is true.
    /// </summary>
    private bool KGGFLG = false;

    private int DI_ibuff;

    private int RandomCatch_i;

    private bool DropRetnFlg;

    private GameObject DropItemGO;

    private static Dictionary<string, int> ch;

    // Use this for initialization
    void Start()
    {
        // When GSD.KGG and GSD.Keiryouka are both 1, the GW and GG children are destroyed and
        // KGGFLG is set. Otherwise their transforms are cached. Either way the choice is made once
        // here, and later gauge code relies on KGGFLG instead of checking the children again.
        if (GSD.KGG == 1 && GSD.Keiryouka == 1)
        {
            Destroy(gameObject.transform.FindChild("GW").gameObject);
            Destroy(gameObject.transform.FindChild("GG").gameObject);
            KGGFLG = true;
        }
        else
        {
            MyGWTR = gameObject.transform.FindChild("GW").GetComponent<Transform>();
            MyGGTR = gameObject.transform.FindChild("GG").GetComponent<Transform>();
        }

        // K_INT becomes 2 when GSD.Keiryouka is 1. Otherwise it is 5 while SD.MOBC_VALUES is under
        // 50 and 2 from 50 up, so a crowded screen shows fewer floating texts per volley.
        if (GSD.Keiryouka == 1)
        {
            K_INT = 2;
        }else if (SD.MOBC_VALUES < 50)
        {
            K_INT = 5;
        }
        else
        {
            K_INT = 2;
        }
        //スタート時処理
        switch (this.gameObject.tag)
        {

            // Each case reads the tag's level index from LVD and indexes the tag's HP and gold
            // arrays in MOB with it. SAIDAIHP keeps the unmodified HP. A tag without a case (such
            // as MOB16 or MOB27) falls to default and keeps the field defaults: HP, GOLD, SPEED
            // and MOBNO at 0, DamageCut at 1 and MOBSJNO at 1.
            case "MOB1":
                HP = MOB.MOB1HP[LVD.Ch_LvMob1];
                SAIDAIHP = HP;
                GOLD = MOB.MOB1GOLD[LVD.Ch_LvMob1];
                SPEED = MOB.MOB1speed;
                DamageCut = MOB.MOB1DC;
                DropP = LVD.Chest_LvMob1;
                MOBSJNO = 1;
                // These four checks are separate ifs rather than a nested chain, so the last true
                // one wins. For example, MOB31_R6DXF2 alone gives 6 even when MOB31_RItemLv is not
                // 6.
                if (MI.MOB31_RItemLv == 6)
                {
                    MOBSJNO = 3;
                }
                if (MI.MOB31_R6DXF == 1)
                {
                    MOBSJNO = 4;
                }
                if (MI.MOB31_R6DXF2 == 1)
                {
                    MOBSJNO = 6;
                }
                if (MI.MOB31_R6DXF3 == 1)
                {
                    MOBSJNO = 8;
                }
                MOBSTARDROP = 58;
                MOBDG = MOB.MOB1DG;
                MOBNO = 1;
                DropAdd = Mathf.FloorToInt(GSD.TC1 / BUN);
                break;

            case "MOB2":
                HP = MOB.MOB2HP[LVD.Ch_LvMob2];
                SAIDAIHP = HP;
                GOLD = MOB.MOB2GOLD[LVD.Ch_LvMob2];
                SPEED = MOB.MOB2speed;
                DamageCut = MOB.MOB2DC;
                DropP = LVD.Chest_LvMob2;
                MOBSJNO = 1;
                MOBSTARDROP = 51;
                MOBDG = MOB.MOB2DG;
                MOBNO = 2;
                DropAdd = Mathf.FloorToInt(GSD.TC2 / BUN);
                break;

            case "MOB3":
                HP = MOB.MOB3HP[LVD.Ch_LvMob3];
                SAIDAIHP = HP;
                GOLD = MOB.MOB3GOLD[LVD.Ch_LvMob3];
                SPEED = MOB.MOB3speed;
                DamageCut = MOB.MOB3DC;
                DropP = LVD.Chest_LvMob3;
                MOBSJNO = 1;
                MOBSTARDROP = 45;
                MOBDG = MOB.MOB3DG;
                MOBNO = 3;
                DropAdd = Mathf.FloorToInt(GSD.TC3 / BUN);
                break;

            case "MOB4":
                HP = MOB.MOB4HP[LVD.Ch_LvMob4];
                SAIDAIHP = HP;
                GOLD = MOB.MOB4GOLD[LVD.Ch_LvMob4];
                SPEED = MOB.MOB4speed;
                DamageCut = MOB.MOB4DC;
                DropP = LVD.Chest_LvMob4;
                MOBSJNO = 1;
                MOBSTARDROP = 43;
                MOBDG = MOB.MOB4DG;
                MOBNO = 4;
                DropAdd = Mathf.FloorToInt(GSD.TC4 / BUN);
                break;

            case "MOB5":
                HP = MOB.MOB5HP[LVD.Ch_LvMob5];
                SAIDAIHP = HP;
                GOLD = MOB.MOB5GOLD[LVD.Ch_LvMob5];
                SPEED = MOB.MOB5speed;
                DamageCut = MOB.MOB5DC;
                DropP = LVD.Chest_LvMob5;
                MOBSJNO = 1;
                MOBSTARDROP = 41;
                MOBDG = MOB.MOB5DG;
                MOBNO = 5;
                DropAdd = Mathf.FloorToInt(GSD.TC5 / BUN);
                break;

            case "MOB6":
                HP = MOB.MOB6HP[LVD.Ch_LvMob6];
                SAIDAIHP = HP;
                GOLD = MOB.MOB6GOLD[LVD.Ch_LvMob6];
                SPEED = MOB.MOB6speed;
                DamageCut = MOB.MOB6DC;
                DropP = LVD.Chest_LvMob6;
                MOBSJNO = 1;
                MOBSTARDROP = 39;
                MOBDG = MOB.MOB6DG;
                MOBNO = 6;
                DropAdd = Mathf.FloorToInt(GSD.TC6 / BUN);
                break;

            case "MOB7":
                HP = MOB.MOB7HP[LVD.Ch_LvMob7];
                SAIDAIHP = HP;
                GOLD = MOB.MOB7GOLD[LVD.Ch_LvMob7];
                SPEED = MOB.MOB7speed;
                DamageCut = MOB.MOB7DC;
                DropP = LVD.Chest_LvMob7;
                MOBSJNO = 1;
                MOBSTARDROP = 37;
                MOBNO = 7;
                MOBDG = MOB.MOB7DG;
                DropAdd = Mathf.FloorToInt(GSD.TC7 / BUN);
                break;

            case "MOB8":
                HP = MOB.MOB8HP[LVD.Ch_LvMob8];
                SAIDAIHP = HP;
                GOLD = MOB.MOB8GOLD[LVD.Ch_LvMob8];
                SPEED = MOB.MOB8speed;
                DamageCut = MOB.MOB8DC;
                DropP = LVD.Chest_LvMob8;
                MOBSJNO = 1;
                MOBSTARDROP = 39;
                MOBNO = 8;
                MOBDG = MOB.MOB8DG;
                DropAdd = Mathf.FloorToInt(GSD.TC8 / BUN);
                break;

            case "MOB9":
                HP = MOB.MOB9HP[LVD.Ch_LvMob9];
                SAIDAIHP = HP;
                GOLD = MOB.MOB9GOLD[LVD.Ch_LvMob9];
                SPEED = MOB.MOB9speed;
                DamageCut = MOB.MOB9DC;
                DropP = LVD.Chest_LvMob9;
                MOBSJNO = 1;
                MOBSTARDROP = 35;
                MOBNO = 9;
                MOBDG = MOB.MOB9DG;
                DropAdd = Mathf.FloorToInt(GSD.TC9 / BUN);
                break;

            case "MOB10":
                HP = MOB.MOB10HP[LVD.Ch_LvMob10];
                SAIDAIHP = HP;
                GOLD = MOB.MOB10GOLD[LVD.Ch_LvMob10];
                SPEED = MOB.MOB10speed;
                DamageCut = MOB.MOB10DC;
                DropP = LVD.Chest_LvMob10;
                MOBSJNO = 2;
                MOBSTARDROP = 36;
                MOBNO = 10;
                MOBDG = MOB.MOB10DG;
                DropAdd = Mathf.FloorToInt(GSD.TC10 / BUN);
                break;

            case "MOB11":
                HP = MOB.MOB11HP[LVD.Ch_LvMob11];
                SAIDAIHP = HP;
                GOLD = MOB.MOB11GOLD[LVD.Ch_LvMob11];
                SPEED = MOB.MOB11speed;
                DamageCut = MOB.MOB11DC;
                DropP = LVD.Chest_LvMob11;
                MOBSJNO = 2;
                MOBSTARDROP = 35;
                MOBDG = MOB.MOB11DG;
                MOBNO = 11;
                DropAdd = Mathf.FloorToInt(GSD.TC11 / BUN);
                break;

            case "MOB12":
                HP = MOB.MOB12HP[LVD.Ch_LvMob12];
                SAIDAIHP = HP;
                GOLD = MOB.MOB12GOLD[LVD.Ch_LvMob12];
                SPEED = MOB.MOB12speed;
                DamageCut = MOB.MOB12DC;
                DropP = LVD.Chest_LvMob12;
                MOBSJNO = 2;
                MOBSTARDROP = 31;
                MOBDG = MOB.MOB12DG;
                MOBNO = 12;
                DropAdd = Mathf.FloorToInt(GSD.TC12 / BUN);
                break;

            case "MOB13":
                HP = MOB.MOB13HP[LVD.Ch_LvMob13];
                SAIDAIHP = HP;
                GOLD = MOB.MOB13GOLD[LVD.Ch_LvMob13];
                SPEED = MOB.MOB13speed;
                DamageCut = MOB.MOB13DC;
                DropP = LVD.Chest_LvMob13;
                MOBSJNO = 2;
                MOBSTARDROP = 33;
                MOBDG = MOB.MOB13DG;
                MOBNO = 13;
                DropAdd = Mathf.FloorToInt(GSD.TC13 / BUN);
                break;

            case "MOB14":
                HP = MOB.MOB14HP[LVD.Ch_LvMob14];
                SAIDAIHP = HP;
                GOLD = MOB.MOB14GOLD[LVD.Ch_LvMob14];
                SPEED = MOB.MOB14speed;
                DamageCut = MOB.MOB14DC;
                DropP = LVD.Chest_LvMob14;
                MOBSJNO = 3;
                MOBNO = 14;
                MOBSTARDROP = 35;
                MOBDG = MOB.MOB14DG;
                DropAdd = Mathf.FloorToInt(GSD.TC14 / BUN);
                break;

            case "MOB15":
                HP = MOB.MOB15HP[LVD.Ch_LvMob15];
                SAIDAIHP = HP;
                GOLD = MOB.MOB15GOLD[LVD.Ch_LvMob15];
                SPEED = MOB.MOB15speed;
                DamageCut = MOB.MOB15DC;
                DropP = LVD.Chest_LvMob15;
                MOBSJNO = 5;
                MOBNO = 15;
                MOBSTARDROP = 34;
                MOBDG = MOB.MOB15DG;
                DropAdd = Mathf.FloorToInt(GSD.TC15 / BUN);
                break;
            case "MOB17":
                HP = MOB.MOB17HP[LVD.Ch_LvMob17];
                SAIDAIHP = HP;
                GOLD = MOB.MOB17GOLD[LVD.Ch_LvMob17];
                SPEED = MOB.MOB17speed;
                DamageCut = MOB.MOB17DC;
                DropP = LVD.Chest_LvMob17;
                MOBSJNO = 3;
                MOBSTARDROP = 28;
                MOBDG = MOB.MOB17DG;
                MOBNO = 17;
                DropAdd = Mathf.FloorToInt(GSD.TC17 / BUN);
                break;

            case "MOB18":
                HP = MOB.MOB18HP[LVD.Ch_LvMob18];
                SAIDAIHP = HP;
                GOLD = MOB.MOB18GOLD[LVD.Ch_LvMob18];
                SPEED = MOB.MOB18speed;
                DamageCut = MOB.MOB18DC;
                DropP = LVD.Chest_LvMob18;
                MOBSJNO = 3;
                MOBSTARDROP = 28;
                MOBDG = MOB.MOB18DG;
                MOBNO = 18;
                DropAdd = Mathf.FloorToInt(GSD.TC18 / BUN);
                break;

            case "MOB19":
                HP = MOB.MOB19HP[LVD.Ch_LvMob19];
                SAIDAIHP = HP;
                GOLD = MOB.MOB19GOLD[LVD.Ch_LvMob19];
                SPEED = MOB.MOB19speed;
                DamageCut = MOB.MOB19DC;
                DropP = LVD.Chest_LvMob19;
                MOBSJNO = 3;
                MOBSTARDROP = 23;
                MOBDG = MOB.MOB19DG;
                MOBNO = 19;
                DropAdd = Mathf.FloorToInt(GSD.TC19 / BUN);
                break;

            case "MOB20":
                HP = MOB.MOB20HP[LVD.Ch_LvMob20];
                SAIDAIHP = HP;
                GOLD = MOB.MOB20GOLD[LVD.Ch_LvMob20];
                SPEED = MOB.MOB20speed;
                DamageCut = MOB.MOB20DC;
                DropP = LVD.Chest_LvMob20;
                MOBSJNO = 4;
                MOBSTARDROP = 22;
                MOBDG = MOB.MOB20DG;
                MOBNO = 20;
                DropAdd = Mathf.FloorToInt(GSD.TC20 / BUN);
                break;

            case "MOB21":
                HP = MOB.MOB21HP[LVD.Ch_LvMob21];
                SAIDAIHP = HP;
                GOLD = MOB.MOB21GOLD[LVD.Ch_LvMob21];
                SPEED = MOB.MOB21speed;
                DamageCut = MOB.MOB21DC;
                DropP = LVD.Chest_LvMob21;
                MOBSJNO = 4;
                MOBSTARDROP = 21;
                MOBDG = MOB.MOB21DG;
                MOBNO = 21;
                DropAdd = Mathf.FloorToInt(GSD.TC21 / BUN);
                break;

            case "MOB22":
                HP = MOB.MOB22HP[LVD.Ch_LvMob22];
                SAIDAIHP = HP;
                GOLD = MOB.MOB22GOLD[LVD.Ch_LvMob22];
                SPEED = MOB.MOB22speed;
                DamageCut = MOB.MOB22DC;
                DropP = LVD.Chest_LvMob22;
                MOBSJNO = 4;
                MOBSTARDROP = 19;
                MOBDG = MOB.MOB22DG;
                MOBNO = 22;
                DropAdd = Mathf.FloorToInt(GSD.TC22 / BUN);
                break;

            case "MOB23":
                HP = MOB.MOB23HP[LVD.Ch_LvMob23];
                SAIDAIHP = HP;
                GOLD = MOB.MOB23GOLD[LVD.Ch_LvMob23];
                SPEED = MOB.MOB23speed;
                DamageCut = MOB.MOB23DC;
                DropP = LVD.Chest_LvMob23;
                MOBSJNO = 6;
                MOBSTARDROP = 17;
                MOBDG = MOB.MOB23DG;
                MOBNO = 23;
                DropAdd = Mathf.FloorToInt(GSD.TC23 / BUN);
                break;

            case "MOB24":
                HP = MOB.MOB24HP[LVD.Ch_LvMob24];
                SAIDAIHP = HP;
                GOLD = MOB.MOB24GOLD[LVD.Ch_LvMob24];
                SPEED = MOB.MOB24speed;
                DamageCut = MOB.MOB24DC;
                DropP = LVD.Chest_LvMob24;
                MOBSJNO = 6;
                MOBSTARDROP = 17;
                MOBDG = MOB.MOB24DG;
                MOBNO = 24;
                DropAdd = Mathf.FloorToInt(GSD.TC24 / BUN);
                break;

            case "MOB25":
                HP = MOB.MOB25HP[LVD.Ch_LvMob25];
                SAIDAIHP = HP;
                GOLD = MOB.MOB25GOLD[LVD.Ch_LvMob25];
                SPEED = MOB.MOB25speed;
                DamageCut = MOB.MOB25DC;
                DropP = LVD.Chest_LvMob25;
                MOBSJNO = 7;
                MOBSTARDROP = 17;
                MOBDG = MOB.MOB25DG;
                MOBNO = 25;
                DropAdd = Mathf.FloorToInt(GSD.TC25 / BUN);
                break;

            case "MOB26":
                HP = MOB.MOB26HP[LVD.Ch_LvMob26];
                SAIDAIHP = HP;
                GOLD = MOB.MOB26GOLD[LVD.Ch_LvMob26];
                SPEED = MOB.MOB26speed;
                DamageCut = MOB.MOB26DC;
                DropP = LVD.Chest_LvMob26;
                MOBSJNO = 20;
                MOBSTARDROP = 14;
                MOBDG = MOB.MOB26DG;
                MOBNO = 26;
                DropAdd = Mathf.FloorToInt(GSD.TC26 / BUN);
                break;

            case "MOB28":
                HP = MOB.MOB28HP[LVD.Ch_LvMOB28];
                SAIDAIHP = HP;
                GOLD = MOB.MOB28GOLD[LVD.Ch_LvMOB28];
                SPEED = MOB.MOB28speed;
                DamageCut = MOB.MOB28DC;
                DropP = LVD.Chest_LvMob28;
                MOBSJNO = 8;
                MOBSTARDROP = 9;
                MOBDG = MOB.MOB28DG;
                MOBNO = 28;
                DropAdd = Mathf.FloorToInt(GSD.TC28 / BUN);
                break;

            case "MOB29":
                HP = MOB.MOB29HP[LVD.Ch_LvMOB29];
                SAIDAIHP = HP;
                GOLD = MOB.MOB29GOLD[LVD.Ch_LvMOB29];
                SPEED = MOB.MOB29speed;
                DamageCut = MOB.MOB29DC;
                DropP = LVD.Chest_LvMob29;
                MOBSJNO = 9;
                MOBSTARDROP = 9;
                MOBDG = MOB.MOB29DG;
                MOBNO = 29;
                DropAdd = Mathf.FloorToInt(GSD.TC29 / BUN);
                break;

            case "MOB30":
                HP = MOB.MOB30HP[LVD.Ch_LvMOB30];
                SAIDAIHP = HP;
                GOLD = MOB.MOB30GOLD[LVD.Ch_LvMOB30];
                SPEED = MOB.MOB30speed;
                DamageCut = MOB.MOB30DC;
                DropP = LVD.Chest_LvMob30;
                MOBSJNO = 9;
                MOBSTARDROP = 9;
                MOBDG = MOB.MOB30DG;
                MOBNO = 30;
                DropAdd = Mathf.FloorToInt(GSD.TC30 / BUN);
                break;

            case "MOB31":
                HP = MOB.MOB31HP[LVD.Ch_LvMOB31];
                SAIDAIHP = HP;
                GOLD = MOB.MOB31GOLD[LVD.Ch_LvMOB31];
                SPEED = MOB.MOB31speed;
                DamageCut = MOB.MOB31DC;
                DropP = LVD.Chest_LvMob31;
                MOBSJNO = 10;
                MOBSTARDROP = 9;
                MOBDG = MOB.MOB31DG;
                MOBNO = 31;
                DropAdd = Mathf.FloorToInt(GSD.TC31 / BUN);
                break;

            case "MOB32":
                HP = MOB.MOB32HP[LVD.Ch_LvMOB32];
                SAIDAIHP = HP;
                GOLD = MOB.MOB32GOLD[LVD.Ch_LvMOB32];
                SPEED = MOB.MOB32speed;
                DamageCut = MOB.MOB32DC;
                DropP = LVD.Chest_LvMob32;
                MOBSJNO = 30;
                MOBSTARDROP = 9;
                MOBDG = MOB.MOB32DG;
                MOBNO = 32;
                DropAdd = Mathf.FloorToInt(GSD.TC32 / BUN);
                break;

            default:
                break;

        }
        // The Rigidbody2D is cached after the switch. FixedUpdate moves the enemy through it every
        // step and needs the component to exist.
        MyGO = this.gameObject;
        rb2D = MyGO.GetComponent<Rigidbody2D>();
        // Runs after the switch, so SD.WEBFLG equal to 1 replaces every per-tag kill credit,
        // including the MOB1 upgrades, with 1.
        if (SD.WEBFLG == 1)
        {
            MOBSJNO = 1;
        }
        // The MOB30 upgrades cut starting HP for every tag, while SAIDAIHP keeps the table value.
        // With HP 1000 the cut before SD.DecConv is 100 at level 6, 200 with R6DXF, 333.33 with
        // R6DXF2 and 400 with R6DXF3. Each deeper flag counts only when the flags above it are
        // set.
        if (MI.MOB30_RItemLv == 6)
        {
            if (MI.MOB30_R6DXF == 1)
            {
                if (MI.MOB30_R6DXF2 == 1)
                {
                    if (MI.MOB30_R6DXF3 == 1)
                    {
                        HP -= SD.DecConv(HP * new decimal(0.4));
                    }
                    else
                    {
                        HP -= SD.DecConv(HP / new decimal(3));
                    }

                }
                else
                {
                    HP -= SD.DecConv(HP / new decimal(5));
                }

            }
            else
            {
                HP -= SD.DecConv(HP / new decimal(10));
            }

            // Both tests are the negation of the KGG and Keiryouka check at the top of Start. The
            // gauge is resized only when the GW child still exists, so it shows the reduced ratio
            // from the first frame.
            if (GSD.KGG == 0 || GSD.Keiryouka == 0)
            {
                if (KGGFLG == false)
                {
                    GGtrns_toge = float.Parse(HP.ToString()) / float.Parse(SAIDAIHP.ToString());
                    trs = MyGWTR;
                    trs.localScale = new Vector2(GGtrns_toge, trs.localScale.y);
                }
            }
        }
    }

    //魔法関連処理
    void OnTriggerEnter2D(Collider2D col)
    {
        // Enter fires once per contact. The gate removes the enemy through DeadF with colflg
        // already set, and the other names each run at most once per enemy because of their flags.
        if (col.gameObject.name == GATENAME)
        {
            colflg = 1;
            DeadF();
        }
        // A pays out once per enemy, guarded by ColliderFlg_A. SekisyoInt adds 3, 5, 10 or 15
        // along the MOB8 chain, 5, 10, 15 or 20 along the MOB12 chain, and for MOB18 either 5
        // without R6DXF or 10, 15 or 20 with it.
        if (col.gameObject.name == "Sekisyo_Collider_A" && ColliderFlg_A == false)
        {
            SekisyoInt = 0;
            ColliderFlg_A = true;
            if (MI.MOB8_RItemLv == 6)
            {
                SekisyoInt += 3;
                if (MI.MOB8_R6DXF == 1)
                {
                    SekisyoInt += 2;
                    if (MI.MOB8_R6DXF2 == 1)
                    {
                        SekisyoInt += 5;
                        if (MI.MOB8_R6DXF3 == 1)
                        {
                            SekisyoInt += 5;
                        }
                    }
                }
            }
            if (MI.MOB12_RItemLv == 6)
            {
                SekisyoInt += 5;
                if (MI.MOB12_R6DXF == 1)
                {
                    SekisyoInt += 5;
                    if (MI.MOB12_R6DXF2 == 1)
                    {
                        SekisyoInt += 5;
                        if (MI.MOB12_R6DXF3 == 1)
                        {
                            SekisyoInt += 5;
                        }
                    }
                }
            }
            if (MI.MOB18_RItemLv == 6)
            {
                if (MI.MOB18_R6DXF == 1)
                {
                    SekisyoInt += 10;
                    if (MI.MOB18_R6DXF2 == 1)
                    {
                        SekisyoInt += 5;
                        if (MI.MOB18_R6DXF3 == 1)
                        {
                            SekisyoInt += 5;
                        }
                    }
                }
                else
                {
                    SekisyoInt += 5;
                }
            }
            // The payout is GOLD times (level plus SekisyoInt) percent: GOLD 2000 with
            // Tr_LvSekisyo1 10 and SekisyoInt 3 gives 260 before SD.DecConv. GOLD here is still
            // the table value, because the kill routes change it only at death. The result is
            // capped at 9999999999999999999 before it is added.
            dbuff = SD.DecConv(GOLD * (LVD.Tr_LvSekisyo1 + SekisyoInt) * new decimal(0.01));
            if (dbuff > 9999999999999999999)
            {
                dbuff = 9999999999999999999;
            }

            GSD.GOLD_GL += dbuff;
            // Gold is credited whatever the flags say; only the floating text depends on SD.MO_FLG
            // being false and GSD.Keiryouka being 0.
            if (SD.MO_FLG == false)
            {
                if (GSD.Keiryouka == 0)
                {
                    SekisyobuffGO = Instantiate(SD.DMGoldText, new Vector2(this.transform.position.x + 1.2f, this.transform.position.y), Quaternion.identity) as GameObject;

                    if (SekisyobuffGO != null)
                    {
                        SekisyobuffGO.transform.SetParent(SD.CanvasGO_GL.transform);
                        SekisyobuffGO.GetComponent<Text>().text = dbuff.ToString();
                        SekisyobuffGO.transform.position = Camera.main.WorldToScreenPoint(SekisyobuffGO.transform.position);
                    }
                }
            }
        }
        // B mirrors A with its own flag and Tr_LvSekisyo2, so one enemy can pay at both.
        if (col.gameObject.name == "Sekisyo_Collider_B" && ColliderFlg_B == false)
        {
            SekisyoInt = 0;
            ColliderFlg_B = true;
            if (MI.MOB8_RItemLv == 6)
            {
                SekisyoInt += 3;
                if (MI.MOB8_R6DXF == 1)
                {
                    SekisyoInt += 2;
                    if (MI.MOB8_R6DXF2 == 1)
                    {
                        SekisyoInt += 5;
                        if (MI.MOB8_R6DXF3 == 1)
                        {
                            SekisyoInt += 5;
                        }
                    }
                }
            }
            if (MI.MOB12_RItemLv == 6)
            {
                SekisyoInt += 5;
                if (MI.MOB12_R6DXF == 1)
                {
                    SekisyoInt += 5;
                    if (MI.MOB12_R6DXF2 == 1)
                    {
                        SekisyoInt += 5;
                        if (MI.MOB12_R6DXF3 == 1)
                        {
                            SekisyoInt += 5;
                        }
                    }
                }
            }
            // This check sits outside the MOB8 level test and adds 2 more whenever MOB8_R6DXF is
            // 1. With the full MOB8 chain, B's share from it is 17 where A's is 15.
            if (MI.MOB8_R6DXF == 1)
            {
                SekisyoInt += 2;
            }
            if (MI.MOB18_RItemLv == 6)
            {
                if (MI.MOB18_R6DXF == 1)
                {
                    SekisyoInt += 10;
                    if (MI.MOB18_R6DXF2 == 1)
                    {
                        SekisyoInt += 5;
                        if (MI.MOB18_R6DXF3 == 1)
                        {
                            SekisyoInt += 5;
                        }
                    }
                }
                else
                {
                    SekisyoInt += 5;
                }
            }
            dbuff = SD.DecConv(GOLD * (LVD.Tr_LvSekisyo2 + SekisyoInt) * new decimal(0.01));
            if (dbuff > 9999999999999999999)
            {
                dbuff = 9999999999999999999;
            }
            GSD.GOLD_GL += dbuff;
            if (SD.MO_FLG == false)
            {
                if (GSD.Keiryouka == 0)
                {
                    SekisyobuffGO = Instantiate(SD.DMGoldText, new Vector2(this.transform.position.x + 1.2f, this.transform.position.y), Quaternion.identity) as GameObject;

                    if (SekisyobuffGO != null)
                    {
                        SekisyobuffGO.transform.SetParent(SD.CanvasGO_GL.transform);
                        SekisyobuffGO.GetComponent<Text>().text = dbuff.ToString();
                        SekisyobuffGO.transform.position = Camera.main.WorldToScreenPoint(SekisyobuffGO.transform.position);
                    }
                }
            }
        }


        // The three Toge collider names have separate flags, so one enemy takes each Toge hit at
        // most once. All three repeat the same damage formula and differ in the stun level and the
        // drop rolls run on a kill.
        if (col.gameObject.name == "TogeImg" && TogeFlg == false)
        {
            TogeFlg = true;
            // Base damage is player attack plus skill attack plus 5 per shop purchase, multiplied
            // by up to three item factors. The MOB9 chain gives ×2, 3, 5 or 6, MOB18 at level 5 or
            // more gives ×2, 3, 5 or 6, and MOB23 at level 5 or more gives ×2, 3, 4 or 5. Base 100
            // with MOB9 level 6 alone (×2) and MOB18 R5DXF (×3) deals 600.
            TogeDamage = GSD.PL_ATK + LVD.SK_LvBaseAtk + (SHOP_DATA.SHOP_NEVERATK_COUNT * 5);
            if (MI.MOB9_RItemLv == 6)
            {
                if (MI.MOB9_R6DXF == 1)
                {
                    if (MI.MOB9_R6DXF2 == 1)
                    {
                        if (MI.MOB9_R6DXF3 == 1)
                        {
                            TogeDamage *= 6;
                        }
                        else
                        {
                            TogeDamage *= 5;
                        }
                    }
                    else
                    {
                        TogeDamage *= 3;
                    }
                }
                else
                {
                    TogeDamage *= 2;
                }
            }
            if (MI.MOB18_RItemLv >= 5)
            {
                if (MI.MOB18_R5DXF == 1)
                {
                    if (MI.MOB18_R5DXF2 == 1)
                    {
                        if (MI.MOB18_R5DXF3 == 1)
                        {
                            TogeDamage *= 6;
                        }
                        else
                        {
                            TogeDamage *= 5;
                        }
                    }
                    else
                    {
                        TogeDamage *= 3;
                    }
                }
                else
                {
                    TogeDamage *= 2;
                }
            }
            if (MI.MOB23_RItemLv >= 5)
            {
                if (MI.MOB23_R5DXF == 1)
                {
                    if (MI.MOB23_R5DXF2 == 1)
                    {
                        if (MI.MOB23_R5DXF3 == 1)
                        {
                            TogeDamage *= 5;
                        }
                        else
                        {
                            TogeDamage *= 4;
                        }
                    }
                    else
                    {
                        TogeDamage *= 3;
                    }
                }
                else
                {
                    TogeDamage *= 2;
                }
            }
            HP -= TogeDamage;
            // Stun lasts 0.05 seconds per Tr_LvToge level, so level 20 gives 1 second. MOBNO 20,
            // 26, 30 and 32 are set to 0 and never stop. The assignment replaces a longer stun
            // already running, such as one from Quake.
            StopTimes = 0.05F * float.Parse(LVD.Tr_LvToge.ToString());
            if (MOBNO == 20 || MOBNO == 26 || MOBNO == 30 || MOBNO == 32)
            {
                StopTimes = 0F;
            }

            //killpoint

            if (HP <= 0)
            {
                // A kill by Toge sets TOGESJFLG, which later raises the star bound and hides the
                // hammer popup. GSD.PL_SJ_VCOUNT rises by 1 here, not by MOBSJNO.
                TOGESJFLG = 1;


                //ゴールド
                decbuff = SD.DecConv(GOLD * ((decimal)LVD.SK_LvGold * new decimal(0.01)));
                // GOLD grows by SK_LvGold percent and then by the GSD.TG_ADD factor. With GOLD
                // 1000, SK_LvGold 20 and TG_ADD 0 this is 1200. SD.Gold3FLG then multiplies by 3,
                // or by 5 or 7 with the MOB32 flags, and MOB20 level 6 adds 500000, 1000000 or
                // 3000000 in total along its chain.
                GOLD = GOLD + decbuff;
                GOLD = SD.DecConv(GOLD * (1 + (GSD.TG_ADD / 100)));
                if (SD.Gold3FLG == true)
                {
                    if (MI.MOB32_R2DXF != 1)
                    {
                        GOLD *= 3;

                    }
                    else
                    {
                        if (MI.MOB32_R2DXF2 == 1)
                        {
                            GOLD *= 7;
                        }
                        else
                        {
                            GOLD *= 5;
                        }
                    }

                }
                //FK効果追加
                if (MI.MOB20_RItemLv == 6)
                {
                    GOLD += 500000;
                    if (MI.MOB20_R6DXF == 1)
                    {
                        GOLD += 500000;
                        if (MI.MOB20_R6DXF2 == 1)
                        {
                            GOLD += 2000000;
                        }
                    }
                }
                GSD.GOLD_GL += GOLD;

                GSD.PL_SJ_VCOUNT++;

                if (GSD.Keiryouka == 0)
                {
                    SekisyobuffGO = Instantiate(SD.DMGoldText2, new Vector2(this.transform.position.x + 1.2f, this.transform.position.y), Quaternion.identity) as GameObject;

                    if (SekisyobuffGO != null)
                    {
                        SekisyobuffGO.transform.SetParent(SD.CanvasGO_GL.transform);
                        SekisyobuffGO.GetComponent<Text>().text = GOLD.ToString();
                        SekisyobuffGO.transform.position = Camera.main.WorldToScreenPoint(SekisyobuffGO.transform.position);
                    }
                }

                //カノケエフェクト

                if (GSD.Keiryouka == 0 || (GSD.Keiryouka == 1 && GSD.KKK == 0))
                {
                    // KGET picks the prefab for this MOBNO. It is spawned unless GSD.Keiryouka is
                    // 1 with GSD.KKK not 0, and it is parented to SD.MOBINSTA, so destroying this
                    // enemy does not take it along.
                    KBUFF = KGET(MOBNO);

                    TKANOKEGO = Instantiate(KBUFF, new Vector2(this.transform.position.x, this.transform.position.y + 1.2f), Quaternion.identity) as GameObject;
                    if (TKANOKEGO != null)
                    {
                        TKANOKEGO.transform.SetParent(SD.MOBINSTA.transform);
                    }
                }

                // Unity's Destroy takes effect at the end of the frame, so the gauge and text
                // steps after DeadF still run on live objects. This first Toge collider runs no
                // drop rolls on a kill.
                DeadF();

            }

            //ゲージ調整
            if (GSD.KGG == 0 || GSD.Keiryouka == 0)
            {
                // The gauge is resized after every Toge hit, lethal or not, from the same HP over
                // SAIDAIHP ratio.
                if (KGGFLG == false)
                {
                    GGtrns_toge = float.Parse(HP.ToString()) / float.Parse(SAIDAIHP.ToString());
                    trs = MyGWTR;
                    trs.localScale = new Vector2(GGtrns_toge, trs.localScale.y);
                }
            }

            // The damage text for the Toge hit is shown after the kill handling, and only while
            // SD.MO_FLG is false and GSD.Keiryouka is 0.
            if (SD.MO_FLG == false)
            {
                if (GSD.Keiryouka == 0)
                {
                    SekisyobuffGO = Instantiate(SD.DMTogeText, new Vector2(this.transform.position.x + 1.2f, this.transform.position.y), Quaternion.identity) as GameObject;

                    if (SekisyobuffGO != null)
                    {
                        SekisyobuffGO.transform.SetParent(SD.CanvasGO_GL.transform);
                        SekisyobuffGO.GetComponent<Text>().text = TogeDamage.ToString();
                        SekisyobuffGO.transform.position = Camera.main.WorldToScreenPoint(SekisyobuffGO.transform.position);
                    }
                }
            }
        }


        //Tomei
        if (col.gameObject.name == "TogeImg2" && TogeFlg2 == false)
        {

            // Same formula as the first Toge collider, with its own flag and the Tr_LvToge2 level.
            TogeFlg2 = true;


            TogeDamage = GSD.PL_ATK + LVD.SK_LvBaseAtk + (SHOP_DATA.SHOP_NEVERATK_COUNT * 5);
            if (MI.MOB9_RItemLv == 6)
            {
                if (MI.MOB9_R6DXF == 1)
                {
                    if (MI.MOB9_R6DXF2 == 1)
                    {
                        if (MI.MOB9_R6DXF3 == 1)
                        {
                            TogeDamage *= 6;
                        }
                        else
                        {
                            TogeDamage *= 5;
                        }
                    }
                    else
                    {
                        TogeDamage *= 3;
                    }
                }
                else
                {
                    TogeDamage *= 2;
                }
            }
            if (MI.MOB18_RItemLv >= 5)
            {
                if (MI.MOB18_R5DXF == 1)
                {
                    if (MI.MOB18_R5DXF2 == 1)
                    {
                        if (MI.MOB18_R5DXF3 == 1)
                        {
                            TogeDamage *= 6;
                        }
                        else
                        {
                            TogeDamage *= 5;
                        }
                    }
                    else
                    {
                        TogeDamage *= 3;
                    }
                }
                else
                {
                    TogeDamage *= 2;
                }
            }
            if (MI.MOB23_RItemLv >= 5)
            {
                if (MI.MOB23_R5DXF == 1)
                {
                    if (MI.MOB23_R5DXF2 == 1)
                    {
                        if (MI.MOB23_R5DXF3 == 1)
                        {
                            TogeDamage *= 5;
                        }
                        else
                        {
                            TogeDamage *= 4;
                        }
                    }
                    else
                    {
                        TogeDamage *= 3;
                    }
                }
                else
                {
                    TogeDamage *= 2;
                }
            }
            HP -= TogeDamage;
            // Stun is 0.05 seconds per Tr_LvToge2 level, again cleared to 0 for MOBNO 20, 26, 30
            // and 32.
            StopTimes = 0.05F * float.Parse(LVD.Tr_LvToge2.ToString());

            if (MOBNO == 20 || MOBNO == 26 || MOBNO == 30 || MOBNO == 32)
            {
                StopTimes = 0F;
            }

            //killpoint

            if (HP <= 0)
            {

                TOGESJFLG = 1;

                //ゴールド
                decbuff = SD.DecConv(GOLD * ((decimal)LVD.SK_LvGold * new decimal(0.01)));
                GOLD = GOLD + decbuff;
                GOLD = SD.DecConv(GOLD * (1 + (GSD.TG_ADD / 100)));
                if (SD.Gold3FLG == true)
                {
                    if (MI.MOB32_R2DXF != 1)
                    {
                        GOLD *= 3;

                    }
                    else
                    {
                        if (MI.MOB32_R2DXF2 == 1)
                        {
                            GOLD *= 7;
                        }
                        else
                        {
                            GOLD *= 5;
                        }
                    }

                }
                //FK効果追加
                if (MI.MOB20_RItemLv == 6)
                {
                    GOLD += 500000;
                    if (MI.MOB20_R6DXF == 1)
                    {
                        GOLD += 500000;
                        if (MI.MOB20_R6DXF2 == 1)
                        {
                            GOLD += 2000000;
                        }
                    }
                }
                GSD.GOLD_GL += GOLD;

                GSD.PL_SJ_VCOUNT++;

                if (GSD.Keiryouka == 0)
                {
                    SekisyobuffGO = Instantiate(SD.DMGoldText2, new Vector2(this.transform.position.x + 1.2f, this.transform.position.y), Quaternion.identity) as GameObject;

                    if (SekisyobuffGO != null)
                    {
                        SekisyobuffGO.transform.SetParent(SD.CanvasGO_GL.transform);
                        SekisyobuffGO.GetComponent<Text>().text = GOLD.ToString();
                        SekisyobuffGO.transform.position = Camera.main.WorldToScreenPoint(SekisyobuffGO.transform.position);
                    }
                }

                //カノケエフェクト

                if (GSD.Keiryouka == 0 || (GSD.Keiryouka == 1 && GSD.KKK == 0))
                {
                    KBUFF = KGET(MOBNO);

                    TKANOKEGO = Instantiate(KBUFF, new Vector2(this.transform.position.x, this.transform.position.y + 1.2f), Quaternion.identity) as GameObject;
                    if (TKANOKEGO != null)
                    {
                        TKANOKEGO.transform.SetParent(SD.MOBINSTA.transform);
                    }
                }

                // The item roll runs, then the hammer roll, then DeadF. Because TOGESJFLG was set
                // above, DropItemHAMCheck credits a hammer here without opening its popup.
                DropItemCheck();
                DropItemHAMCheck();
                DeadF();

            }

            //ゲージ調整
            if (GSD.KGG == 0 || GSD.Keiryouka == 0)
            {
                if (KGGFLG == false)
                {
                    GGtrns_toge = float.Parse(HP.ToString()) / float.Parse(SAIDAIHP.ToString());
                    trs = MyGWTR;
                    trs.localScale = new Vector2(GGtrns_toge, trs.localScale.y);
                }
            }

            if (SD.MO_FLG == false)
            {
                if (GSD.Keiryouka == 0)
                {
                    SekisyobuffGO = Instantiate(SD.DMTogeText, new Vector2(this.transform.position.x + 1.2f, this.transform.position.y), Quaternion.identity) as GameObject;

                    if (SekisyobuffGO != null)
                    {
                        SekisyobuffGO.transform.SetParent(SD.CanvasGO_GL.transform);
                        SekisyobuffGO.GetComponent<Text>().text = TogeDamage.ToString();
                        SekisyobuffGO.transform.position = Camera.main.WorldToScreenPoint(SekisyobuffGO.transform.position);
                    }
                }
            }
        }


        //Kanzen
        if (col.gameObject.name == "TogeImg3" && TogeFlg3 == false)
        {
            // Third Toge collider: same damage formula, with extra stun and only the item roll on
            // a kill.
            TogeFlg3 = true;

            TogeDamage = GSD.PL_ATK + LVD.SK_LvBaseAtk + (SHOP_DATA.SHOP_NEVERATK_COUNT * 5);
            if (MI.MOB9_RItemLv == 6)
            {
                if (MI.MOB9_R6DXF == 1)
                {
                    if (MI.MOB9_R6DXF2 == 1)
                    {
                        if (MI.MOB9_R6DXF3 == 1)
                        {
                            TogeDamage *= 6;
                        }
                        else
                        {
                            TogeDamage *= 5;
                        }
                    }
                    else
                    {
                        TogeDamage *= 3;
                    }
                }
                else
                {
                    TogeDamage *= 2;
                }
            }
            if (MI.MOB18_RItemLv >= 5)
            {
                if (MI.MOB18_R5DXF == 1)
                {
                    if (MI.MOB18_R5DXF2 == 1)
                    {
                        if (MI.MOB18_R5DXF3 == 1)
                        {
                            TogeDamage *= 6;
                        }
                        else
                        {
                            TogeDamage *= 5;
                        }
                    }
                    else
                    {
                        TogeDamage *= 3;
                    }
                }
                else
                {
                    TogeDamage *= 2;
                }
            }
            if (MI.MOB23_RItemLv >= 5)
            {
                if (MI.MOB23_R5DXF == 1)
                {
                    if (MI.MOB23_R5DXF2 == 1)
                    {
                        if (MI.MOB23_R5DXF3 == 1)
                        {
                            TogeDamage *= 5;
                        }
                        else
                        {
                            TogeDamage *= 4;
                        }
                    }
                    else
                    {
                        TogeDamage *= 3;
                    }
                }
                else
                {
                    TogeDamage *= 2;
                }
            }
            HP -= TogeDamage;
            // Stun is 0.05 seconds per Tr_LvToge3 level, plus 0.75 seconds for SD.MOB9_3F and 0.5
            // seconds for MOB9_R3DXF. Level 10 with both gives 0.5 + 0.75 + 0.5 = 1.75 seconds.
            // The MOBNO check comes last, so those four enemies still get 0.
            StopTimes = 0.05F * float.Parse(LVD.Tr_LvToge3.ToString());
            if (SD.MOB9_3F == 1)
            {
                StopTimes += 0.75F;
            }

            if (MI.MOB9_R3DXF == 1)
            {
                StopTimes += 0.50F;
            }
            if (MOBNO == 20 || MOBNO == 26 || MOBNO == 30 || MOBNO == 32)
            {
                StopTimes = 0F;
            }

            //killpoint

            if (HP <= 0)
            {

                TOGESJFLG = 1;

                //ゴールド
                decbuff = SD.DecConv(GOLD * ((decimal)LVD.SK_LvGold * new decimal(0.01)));
                GOLD = GOLD + decbuff;
                GOLD = SD.DecConv(GOLD * (1 + (GSD.TG_ADD / 100)));
                if (SD.Gold3FLG == true)
                {
                    if (MI.MOB32_R2DXF != 1)
                    {
                        GOLD *= 3;

                    }
                    else
                    {
                        if (MI.MOB32_R2DXF2 == 1)
                        {
                            GOLD *= 7;
                        }
                        else
                        {
                            GOLD *= 5;
                        }
                    }

                }
                //FK効果追加
                if (MI.MOB20_RItemLv == 6)
                {
                    GOLD += 500000;
                    if (MI.MOB20_R6DXF == 1)
                    {
                        GOLD += 500000;
                        if (MI.MOB20_R6DXF2 == 1)
                        {
                            GOLD += 2000000;
                        }
                    }
                }
                GSD.GOLD_GL += GOLD;

                GSD.PL_SJ_VCOUNT++;

                if (GSD.Keiryouka == 0)
                {
                    SekisyobuffGO = Instantiate(SD.DMGoldText2, new Vector2(this.transform.position.x + 1.2f, this.transform.position.y), Quaternion.identity) as GameObject;

                    if (SekisyobuffGO != null)
                    {
                        SekisyobuffGO.transform.SetParent(SD.CanvasGO_GL.transform);
                        SekisyobuffGO.GetComponent<Text>().text = GOLD.ToString();
                        SekisyobuffGO.transform.position = Camera.main.WorldToScreenPoint(SekisyobuffGO.transform.position);
                    }
                }

                //カノケエフェクト



                if (GSD.Keiryouka == 0 || (GSD.Keiryouka == 1 && GSD.KKK == 0))
                {
                    KBUFF = KGET(MOBNO);

                    TKANOKEGO = Instantiate(KBUFF, new Vector2(this.transform.position.x, this.transform.position.y + 1.2f), Quaternion.identity) as GameObject;
                    if (TKANOKEGO != null)
                    {
                        TKANOKEGO.transform.SetParent(SD.MOBINSTA.transform);
                    }
                }

                // Only the item roll runs here before DeadF, with TOGESJFLG already 1, so a star
                // roll uses the raised bound.
                DropItemCheck();
                DeadF();

            }

            //ゲージ調整
            if (GSD.KGG == 0 || GSD.Keiryouka == 0)
            {
                if (KGGFLG == false)
                {
                    GGtrns_toge = float.Parse(HP.ToString()) / float.Parse(SAIDAIHP.ToString());
                    trs = MyGWTR;
                    trs.localScale = new Vector2(GGtrns_toge, trs.localScale.y);
                }
            }

            if (SD.MO_FLG == false)
            {
                if (GSD.Keiryouka == 0)
                {
                    SekisyobuffGO = Instantiate(SD.DMTogeText, new Vector2(this.transform.position.x + 1.2f, this.transform.position.y), Quaternion.identity) as GameObject;

                    if (SekisyobuffGO != null)
                    {
                        SekisyobuffGO.transform.SetParent(SD.CanvasGO_GL.transform);
                        SekisyobuffGO.GetComponent<Text>().text = TogeDamage.ToString();
                        SekisyobuffGO.transform.position = Camera.main.WorldToScreenPoint(SekisyobuffGO.transform.position);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Stay fires on every physics step while colliders overlap, so each magic needs a flag that
    /// blocks repeats until FixedUpdate clears it when its timer ends.
    /// </summary>
    void OnTriggerStay2D(Collider2D col)
    {
        //魔法

        if (col.gameObject.name == "Meteo_Collider")
        {
            // The first overlapping step sets MeteoColliderFlg and starts one MeteoDamages run.
            // The next step sets MeteoColliderFlg2 and starts a second. After that both flags are
            // true and nothing starts until MeteoTimes, reset to 5 by each run, expires in
            // FixedUpdate.
            if (MeteoColliderFlg == false || MeteoColliderFlg2 == false)
            {
                if (MeteoColliderFlg == true && MeteoColliderFlg2 == false)
                {
                    MeteoColliderFlg2 = true;
                }
                else
                {
                    MeteoColliderFlg = true;
                }
                StartCoroutine(MeteoDamages());
            }

        }

        // Quake stuns for 10 seconds, or for 13, 14, 16 or 20 along the MOB19 level 5 chain.
        // QuakeTimes blocks a repeat for 10 seconds.
        if (col.gameObject.name == "Quake_Collider" && QuakeColliderFlg == false)
        {
            QuakeColliderFlg = true;
            StopTimes = 10F;

            if (MI.MOB19_RItemLv >= 5)
            {
                if (MI.MOB19_R5DXF == 1)
                {
                    StopTimes = 14F;
                    if (MI.MOB19_R5DXF2 == 1)
                    {
                        StopTimes = 16F;
                        if (MI.MOB19_R5DXF3 == 1)
                        {
                            StopTimes = 20F;
                        }
                    }
                }
                else
                {
                    StopTimes = 13F;
                }
            }

            QuakeTimes = 10F;

            // Quake uses a shorter list than Toge: MOBNO 26, 30 and 32 are set to 3 seconds, while
            // MOBNO 20 keeps the full stun.
            if (MOBNO == 26 || MOBNO == 30 || MOBNO == 32)
            {
                StopTimes = 3F;
            }
        }

        // Tempest needs MOB19_RItemLv exactly 6 and reads the R5DXF flags, giving 5, 7, 8, 10 or
        // 12 seconds of stun with no MOBNO exception. TempestTimes keeps a second halving from
        // starting for 8 seconds.
        if (col.gameObject.name == "Tempest_Collider" && TempestColliderFlg == false)
        {
            TempestColliderFlg = true;
            StopTimes = 5.0F;
            if (MI.MOB19_RItemLv == 6)
            {
                if (MI.MOB19_R5DXF == 1)
                {
                    StopTimes = 8F;
                    if (MI.MOB19_R5DXF2 == 1)
                    {
                        StopTimes = 10F;
                        if (MI.MOB19_R5DXF3 == 1)
                        {
                            StopTimes = 12F;
                        }
                    }
                }
                else
                {
                    StopTimes = 7F;
                }
            }
            TempestTimes = 8F;

            StartCoroutine(TempestDamages());
        }

        // Removal through this collider lowers the enemy count, once, unless DeadF already did,
        // but grants no gold, drop or kill credit.
        if (col.gameObject.name == "RC_Collider")
        {
            if (!DeadFlg)
            {
                DeadFlg = true;
                SD.MOBC_VALUES--;
            }
            Destroy(gameObject);
        }
    }

    //射撃関連処理
    void TapObject()
    {
        // Every enemy runs this in its own Update. GetMouseButtonDown is true only on the press
        // frame, so one press means one scan per enemy. Each instance starts its own DamageDelay
        // if its object lies inside the circle, which is how one tap hits every enemy in range.
        if (SD.MO_FLG == false)
        {
            if (Input.GetMouseButtonDown(0))
            {
                outputvec3 = Input.mousePosition;
                vec3 = Camera.main.ScreenToWorldPoint(outputvec3);

                // The radius grows with skill level and items before scaling. Range level 10 with
                // no items or shop purchases gives 0.092 + 0.04 = 0.132, then ×8.3 + 0.28 ≈ 1.376
                // world units.
                if (LVD.SK_LvAttackRange > 1)
                {
                    Hanif = 0.092F + float.Parse(LVD.SK_LvAttackRange.ToString()) * 0.004F;
                }
                else
                {
                    Hanif = 0.092F;
                }
                if (MI.MOB7_RItemLv == 6)
                {
                    Hanif += 0.12F;
                    if (MI.MOB7_R6DXF == 1)
                    {
                        Hanif += 0.05F;
                    }
                }
                if (MI.MOB14_RItemLv == 6)
                {
                    Hanif += 0.25F;
                    if (MI.MOB14_R6DXF == 1)
                    {
                        Hanif += 0.05F;
                    }
                    if (MI.MOB14_R6DXF2 == 1)
                    {
                        Hanif += 0.1F;
                    }
                }
                if (MI.MOB17_RItemLv >= 5)
                {
                    Hanif += 0.1F;
                    if (MI.MOB17_R5DXF == 1)
                    {
                        Hanif += 0.05F;
                    }
                    if (MI.MOB17_R5DXF2 == 1)
                    {
                        Hanif += 0.1F;
                    }
                }
                if (MI.MOB26_RItemLv == 6)
                {
                    if (MI.MOB26_R6DXF == 1)
                    {
                        Hanif += 1.0F;
                        if (MI.MOB26_R6DXF2 == 1)
                        {
                            Hanif += 0.5F;
                        }
                    }
                    else
                    {
                        Hanif += 0.5F;
                    }

                }
                Hanif += float.Parse(SHOP_DATA.SHOP_NEVERATKRANGE_COUNT.ToString()) * 0.009F;

                // SD.RangePFLG replaces the whole sum with 1.0, giving 8.3 + 0.28 = 8.58, which
                // the cap below cuts to 7.
                if (SD.RangePFLG == true)
                {
                    Hanif = 1.0F + 0;
                }
                Hanif *= 8.3F;
                Hanif += 0.28F;
                if (Hanif > 7)
                {
                    Hanif = 7;
                }
                // OverlapCircleAll returns every collider in the circle. ColAr keeps the whole
                // array so DamageDelay can stagger its start when more than two colliders were
                // caught.
                ColAr = Physics2D.OverlapCircleAll(vec3, Hanif);
                if (ColAr.Length > 0)
                {
                    foreach (Collider2D aC2d in ColAr)
                    {
                        // Only a collider on this enemy's own object in the circle starts a hit
                        // sequence, once per tap, and gobuff is set to that object.
                        if (aC2d.gameObject == this.gameObject)
                        {
                            gobuff = aC2d.transform.gameObject;

                            StartCoroutine(DamageDelay());
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Held-button mode: GetMouseButton stays true while pressed, so TapFlgs and TapChecks limit
    /// scans to one per 0.052 seconds. Its radius uses smaller coefficients, longer upgrade chains,
    /// a cap of 8, and an additive SD.RangePFLG bonus.
    /// </summary>
    void TapObject2()
    {
        if (SD.MO_FLG == false)
        {
            if (TapFlgs == false)
            {
                if (Input.GetMouseButton(0))
                {
                    TapFlgs = true; ;
                    outputvec3 = Input.mousePosition;
                    vec3 = Camera.main.ScreenToWorldPoint(outputvec3);

                    // Range level 10 with no items gives 0.090 + 0.021 = 0.111, then ×8.1 + 0.23 ≈
                    // 1.129 world units.
                    if (LVD.SK_LvAttackRange > 1)
                    {
                        Hanif = 0.090F + float.Parse(LVD.SK_LvAttackRange.ToString()) * 0.0021F;
                    }
                    else
                    {
                        Hanif = 0.090F;
                    }
                    if (MI.MOB7_RItemLv == 6)
                    {
                        Hanif += 0.11F;
                        if (MI.MOB7_R6DXF == 1)
                        {
                            Hanif += 0.04F;
                            if (MI.MOB7_R6DXF2 == 1)
                            {
                                Hanif += 0.1F;
                                if (MI.MOB7_R6DXF3 == 1)
                                {
                                    Hanif += 0.1F;
                                }
                            }
                        }
                    }
                    if (MI.MOB14_RItemLv == 6)
                    {
                        Hanif += 0.2F;
                        if (MI.MOB14_R6DXF == 1)
                        {
                            Hanif += 0.05F;
                            if (MI.MOB14_R6DXF2 == 1)
                            {
                                Hanif += 0.1F;
                                if (MI.MOB14_R6DXF3 == 1)
                                {
                                    Hanif += 0.1F;
                                }
                            }
                        }
                    }
                    if (MI.MOB17_RItemLv >= 5)
                    {
                        Hanif += 0.08F;
                        if (MI.MOB17_R5DXF == 1)
                        {
                            Hanif += 0.04F;
                            if (MI.MOB17_R5DXF2 == 1)
                            {
                                Hanif += 0.1F;
                                if (MI.MOB17_R5DXF3 == 1)
                                {
                                    Hanif += 0.05F;
                                }
                            }
                        }
                    }
                    if (MI.MOB26_RItemLv == 6)
                    {
                        if (MI.MOB26_R6DXF == 1)
                        {
                            Hanif += 0.6F;
                            if (MI.MOB26_R6DXF2 == 1)
                            {
                                Hanif += 0.5F;
                                if (MI.MOB26_R6DXF3 == 1)
                                {
                                    Hanif += 0.5F;
                                }
                            }
                        }
                        else
                        {
                            Hanif += 0.3F;
                        }

                    }
                    Hanif += float.Parse(SHOP_DATA.SHOP_NEVERATKRANGE_COUNT.ToString()) * 0.004F;
                    // Here SD.RangePFLG adds 1.1 instead of replacing the sum: 0.111 + 1.1 =
                    // 1.211, ×8.1 + 0.23 ≈ 10.04, cut to 8.
                    if (SD.RangePFLG == true)
                    {
                        Hanif += 1.1F;
                    }
                    Hanif *= 8.1F;
                    Hanif += 0.23F;
                    if (Hanif > 8)
                    {
                        Hanif = 8;
                    }
                    ColAr = Physics2D.OverlapCircleAll(vec3, Hanif);

                    if (ColAr.Length > 0)
                    {
                        foreach (Collider2D aC2d in ColAr)
                        {
                            if (aC2d.gameObject == this.gameObject)
                            {
                                gobuff = aC2d.transform.gameObject;
                                StartCoroutine(DamageDelay());
                                break;
                            }
                        }
                    }
                    // The throttle starts whether or not this enemy was in the circle, so each
                    // instance scans at most once per interval.
                    StartCoroutine(TapChecks());
                }
            }
        }
    }

    /// <summary>
    /// Clears TapFlgs after 0.052 seconds so the next held-button scan can run.
    /// </summary>
    IEnumerator TapChecks()
    {
        yield return new WaitForSeconds(0.052F);
        TapFlgs = false;
    }

    // Update is called once per frame
    void Update()
    {
        // SHOP_DATA.SHOP_ELI_COUNT picks the input mode: 0 takes one scan per press, anything else
        // scans repeatedly while the button is held.
        if (SHOP_DATA.SHOP_ELI_COUNT == 0)
        {
            TapObject();
        }
        else
        {
            TapObject2();
        }
    }

    /// <summary>
    /// Each physics step moves or holds the enemy, counts down the magic timers, and removes it if
    /// the gauge ratio has stayed far below zero.
    /// </summary>
    void FixedUpdate()
    {
        //移動処理
        if (StopTimes <= 0 && SD.MO_FLG == false)
        {
            // MovePosition lowers y by SPEED per physics step. At 50 steps per second, SPEED 0.05
            // covers 2.5 units per second.
            rb2D.MovePosition(new Vector2(rb2D.position.x, rb2D.position.y - SPEED));
        }
        else
        {
            // The red tint depends on GSD.KDMG or GSD.Keiryouka being 0, but the reset to white
            // below has no such test. When only SD.MO_FLG holds the enemy, StopTimes goes from 0
            // to below 0 and is reset with the white color in the same step.
            if (GSD.KDMG == 0 || GSD.Keiryouka == 0)
            {
                this.transform.GetComponent<SpriteRenderer>().color = Color.red;
            }
            rb2D.MovePosition(new Vector2(rb2D.position.x, rb2D.position.y));
            // Inside FixedUpdate, Time.deltaTime returns the fixed timestep, so a StopTimes of 2
            // lasts 100 steps at 0.02 seconds each.
            StopTimes -= Time.deltaTime;
            if (StopTimes <= 0)
            {
                StopTimes = 0;
                this.gameObject.GetComponent<SpriteRenderer>().color = Color.white;
            }
        }
        //魔法行動管理(真)

        if (MeteoTimes <= 0)
        {

        }
        else
        {
            // Meteo clears both collider slots when its timer goes below zero, so a fresh overlap
            // can start two more MeteoDamages runs.
            MeteoTimes -= Time.deltaTime;
            if (MeteoTimes < 0)
            {
                MeteoTimes = 0;
                MeteoColliderFlg = false;
                MeteoColliderFlg2 = false;

            }
        }

        if (QuakeTimes <= 0)
        {

        }
        else
        {
            QuakeTimes -= Time.deltaTime;
            if (QuakeTimes < 0)
            {
                QuakeTimes = 0;
                QuakeColliderFlg = false;
            }
        }

        if (TempestTimes <= 0)
        {

        }
        else
        {
            TempestTimes -= Time.deltaTime;
            if (TempestTimes < 0)
            {
                TempestTimes = 0;
                TempestColliderFlg = false;
            }
        }


        // GGtrns is set only by DamageDelay. Once a tap leaves HP below minus a tenth of SAIDAIHP
        // and the object still exists, about 86 physics steps later it is destroyed.
        // SD.MOBC_VALUES is decremented in the GoldGetFlg-false branch, and in the GoldGetFlg-true
        // branch only when DeadFlg is still false.
        if (GGtrns < -0.1f)
        {
            GGtrnsCounter++;
            if (GGtrnsCounter > 85)

            {
                if (GoldGetFlg == true)
                {
                    if (gobuff != null)
                    {
                        if (DeadFlg == true)
                        {
                            Destroy(gameObject);
                        }
                        else
                        {
                            SD.MOBC_VALUES--;
                            Destroy(gameObject);
                        }
                    }
                }
                else
                {
                    if (gobuff != null)
                    {
                        SD.MOBC_VALUES--;
                        Destroy(gameObject);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Needs gobuff to be set and to carry an Animator, since neither is checked before the bool is
    /// set.
    /// </summary>
    public void ObjectFalse()
    {
        gobuff.GetComponent<Animator>().SetBool(AnimationFlgName, true);
    }

    /// <summary>
    /// Returns whether a tap hit is critical. MOBNO 19 returns false before any roll. Otherwise the
    /// skill value passed in is raised by each item or weather bonus that applies and compared with
    /// one draw from RandomController.getNumber(999).
    /// </summary>
    private bool CriticalCheck(int crlv)
    {

        if (MOBNO == 19)
        {
            return false;
        }
        // Example: SK_LvCritical 100, SD.MOB4_3F (+100) and SD.TENKOU 3 (+250) give 450, so any
        // draw of 450 or less is critical. With SD.CritFLG, DamageDelay passes 599 more, giving
        // 1049, which is above the 999 given as the bound.
        Random_i = RandomController.getNumber(999);
        if (SD.MOB4_3F == 1)
        {
            crlv += 100;
        }
        if (MI.MOB4_RItemLv == 6)
        {
            crlv += 150;
        }
        if (SD.TENKOU == 3)
        {
            crlv += 250;
        }
        if (MI.MOB4_R3DXF == 1)
        {
            crlv += 50;
            if (MI.MOB4_R3DXF2 == 1)
            {
                crlv += 150;
                if (MI.MOB4_R3DXF3 == 1)
                {
                    crlv += 50;
                    if (MI.MOB4_R6DXF3 == 1)
                    {
                        crlv += 50;
                    }
                }
            }
        }
        if (MI.MOB4_R6DXF == 1)
        {
            crlv += 100;
            if (MI.MOB4_R6DXF2 == 1)
            {
                crlv += 150;
            }
        }
        if (MI.MOB12_R3DXF == 1)
        {
            crlv += 50;
            if (MI.MOB12_R3DXF2 == 1)
            {
                crlv += 200;
                if (MI.MOB12_R3DXF3 == 1)
                {
                    crlv += 50;
                }
            }
        }
        if (MI.MOB24_RItemLv >= 5)
        {
            if (MI.MOB24_R5DXF == 1)
            {
                crlv += 350;
                if (MI.MOB24_R5DXF2 == 1)
                {
                    crlv += 450;
                    if (MI.MOB24_R5DXF3 == 1)
                    {
                        crlv += 50;
                    }
                }
            }
            else
            {
                crlv += 250;
            }
        }

        if (crlv >= Random_i)
        {
            return true;
        }
        else
        {
            return false;
        }

    }

    /// <summary>
    /// Rolls only after a hit is already critical. The value passed in plus GSD.PL_KT is compared
    /// with a fresh draw, and success makes DamageDelay multiply by 5 instead of 2.
    /// </summary>
    private bool DCriticalCheck(int crlv)
    {

        Random_i = RandomController.getNumber(999);
        crlv += GSD.PL_KT;

        if (crlv >= Random_i)
        {
            return true;
        }
        else
        {
            return false;
        }

    }

    /// <summary>
    /// Knock-out roll for each landed tap hit, starting from LVD.SK_LvStrong. The SD.MOB6_3F chain
    /// adds 30, 60, 120 or 150, the SD.MOB13_3F chain adds 100, 150, 200 or 250, and MOB6 level 6
    /// adds 70, 100, 200 or 250.
    /// </summary>
    private bool NockOut(int nolv)
    {
        if (SD.MOB6_3F == 1)
        {
            if (MI.MOB6_R3DXF == 1)
            {
                if (MI.MOB6_R3DXF2 == 1)
                {
                    nolv += 120;
                    if (MI.MOB6_R3DXF3 == 1)
                    {
                        nolv += 30;
                    }
                }
                else
                {
                    nolv += 60;
                }
            }
            else
            {
                nolv += 30;
            }
        }
        if (SD.MOB13_3F == 1)
        {
            if (MI.MOB13_R3DXF == 1)
            {
                nolv += 150;
                if (MI.MOB13_R3DXF2 == 1)
                {
                    nolv += 50;
                    if (MI.MOB13_R3DXF3 == 1)
                    {
                        nolv += 50;
                    }
                }
            }
            else
            {
                nolv += 100;
            }
        }
        if (MI.MOB6_RItemLv == 6)
        {
            if (MI.MOB6_R6DXF == 1)
            {
                nolv += 100;
                if (MI.MOB6_R6DXF2 == 1)
                {
                    nolv += 100;
                    if (MI.MOB6_R6DXF3 == 1)
                    {
                        nolv += 50;
                    }
                }
            }
            else
            {
                nolv += 70;
            }
        }
        // This local shadows the Random_i field, so the field keeps the last critical draw.
        var Random_i = RandomController.getNumber(999);
        if (nolv >= Random_i)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Item drop roll run on kills. The threshold is built from skill, tag chest level, SD.MOB7_3F
    /// upgrades and DropAdd, then compared with one draw. A hit asks DropScript for a tag-specific
    /// rare item and falls back to the star roll when none is given.
    /// </summary>
    public void DropItemCheck()
    {
        // Example: SK_LvChest 50 and DropP 20 give 120. The SD.MOB7_3F chain adds 25, 38, 50 or
        // 60. The floor at 0 comes before DropAdd, and with DropAdd 2 the total is 122. The total
        // is capped at 770.
        DI_ibuff = LVD.SK_LvChest * 2 + DropP;
        if (SD.MOB7_3F == 1)
        {
            if (MI.MOB7_R3DXF == 1)
            {
                DI_ibuff += 38;
                if (MI.MOB7_R3DXF2 == 1)
                {
                    DI_ibuff += 12;
                    if (MI.MOB7_R3DXF3 == 1)
                    {
                        DI_ibuff += 10;
                    }
                }
            }
            else
            {
                DI_ibuff += 25;
            }
        }
        if (DI_ibuff < 0)
        {
            DI_ibuff = 0;
        }

        DI_ibuff += DropAdd;

        if (DI_ibuff > 770)
        {
            DI_ibuff = 770;
        }

        // After a meteo kill the draw bound is 42700 instead of 14100, so the same threshold wins
        // far less often.
        if (MeteoDFLG == false)
        {
            RandomCatch_i = RandomController.getNumber(14100);
        }
        else
        {
            RandomCatch_i = RandomController.getNumber(42700);
        }
        if (RandomCatch_i <= DI_ibuff)
        {
            //狭間宝箱探査
            DropScript DSC = new DropScript();
            // CheckCharDrop receives the tag and fills the three strings by reference. Its return
            // value decides between the rare item and the star roll.
            DropRetnFlg = DSC.CheckCharDrop(this.gameObject.tag.ToString(), ref DropItemNames, ref DropItemKouka, ref DropItemDetails);

            if (DropRetnFlg == true)
            {
                //レアアイテムドロップ処理
                //４枚目の水晶タグ等の所持でレアのドロップが発生した場合は必ずセーブ
                SD.DSAVE_ALL();
                SD.DSAVE_RItem();
                SD.LareItemGetAudio.Play();
                // When GSD.KRR and GSD.Keiryouka are both 1 the popup is skipped, but the save
                // calls and the sound above have already run.
                if (GSD.KRR == 1 && GSD.Keiryouka == 1)
                {
                    ;
                }
                else
                {
                    // Setting SD.MO_FLG stops FixedUpdate's movement, tap scanning and several
                    // floating texts for every enemy. The three named text objects are looked up
                    // with GameObject.Find, so they must be active in the scene when this runs.
                    SD.MO_FLG = true;
                    SD.ItemDropItemFlg = true;
                    SD.RareGetMenuGO.SetActive(true);
                    SD.RareItemName_GL = DropItemNames;
                    GameObject.Find("GetItemNameT").GetComponent<Text>().text = DropItemNames;

                    GameObject.Find("KoukaItem").GetComponent<Text>().text = DropItemKouka;
                    GameObject.Find("SyousaiItem").GetComponent<Text>().text = DropItemDetails;
                }

            }
            else
            {
                // The star roll runs only when the threshold was beaten, no rare item came back,
                // and the kill was not by meteo.
                if (MeteoDFLG == false)
                {
                    //星獲得処理
                    NumBerRandom = MOBSTARDROP;
                    // Example for MOB1 (58): MOB10 level 6 gives 54, adding R6DXF2 gives 50, and
                    // adding R6DXF3 gives 48. The floor is 4, a Toge kill adds 12, and MOB10_R6DXF
                    // takes 1 away. R6DXF2 is nested under the level test but not under R6DXF.
                    if (MI.MOB10_RItemLv == 6)
                    {
                        NumBerRandom = MOBSTARDROP - 4;
                        if (MI.MOB10_R6DXF2 == 1)
                        {
                            NumBerRandom = MOBSTARDROP - 8;
                            if (MI.MOB10_R6DXF3 == 1)
                            {
                                NumBerRandom = MOBSTARDROP - 10;
                            }
                        }
                    }
                    if (NumBerRandom < 4)
                    {
                        NumBerRandom = 4;
                    }
                    if (TOGESJFLG == 1)
                    {
                        NumBerRandom += 12;
                    }
                    if (MI.MOB10_R6DXF == 1)
                    {
                        NumBerRandom -= 1;
                    }

                    randombuff = RandomController.getNumber(NumBerRandom);
                    // Exactly the value 3 must come up. The star counters rise, the star label is
                    // refreshed through GameObject.Find, and everything is saved.
                    if (randombuff == 3)
                    {
                        DropItemGO = Instantiate(SD.DMStarText, new Vector3(this.transform.position.x + 1.2f, this.transform.position.y, this.transform.position.z), Quaternion.identity) as GameObject;
                        if (DropItemGO != null)
                        {
                            DropItemGO.transform.SetParent(SD.CanvasGO_GL.transform);
                            DropItemGO.GetComponent<Text>().text = "スター 1個";
                            SD.LareItemGetAudio.Play();

                            GSD.STAR_GL++;
                            GSD.STAR_ALL++;
                            GameObject.Find("StarText").GetComponent<Text>().text = GSD.STAR_GL.ToString();
                            DropItemGO.transform.position = Camera.main.WorldToScreenPoint(DropItemGO.transform.position);
                        }

                        SD.DSAVE_ALL();

                    }
                }
            }

        }

    }

    /// <summary>
    /// Rare roll run only on tap kills. The single value 14 must come up from a draw bounded by
    /// 28000, which the MOB15 chain lowers to 24000, 19000, 17500 or 16600.
    /// </summary>
    public void DropItemHaneCheck()
    {
        HaneDorpBase = 28000;
        if (MI.MOB15_RItemLv == 6)
        {
            HaneDorpBase = 24000;
            if (MI.MOB15_R6DXF == 1)
            {
                HaneDorpBase = 19000;
                if (MI.MOB15_R6DXF2 == 1)
                {
                    HaneDorpBase = 17500;
                    if (MI.MOB15_R6DXF3 == 1)
                    {
                        HaneDorpBase = 16600;
                    }
                }
            }
        }
        RandomCatch_i2 = RandomController.getNumber(HaneDorpBase);
        if (RandomCatch_i2 == 14)
        {
            // Below 100 GSD.PL_RC the first counter rises only while it is under 100. At a full
            // counter nothing is credited and no popup opens. From 100 PL_RC up, the second
            // counter rises with no cap.
            if (GSD.PL_RC < 100)
            {
                if (GSD.PL_RC_VCOUNT < 100)
                {
                    GSD.PL_RC_VCOUNT++;
                    GameObject.Find("RC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT.ToString();
                    SD.LareItemGetAudio.Play();
                    // gobuff now refers to this popup, not the enemy, for the rest of this
                    // object's life.
                    gobuff = Instantiate(SD.TenseiRCTXT, new Vector2(this.transform.position.x, this.transform.position.y), Quaternion.identity) as GameObject;
                    if (gobuff != null)
                    {
                        gobuff.transform.SetParent(SD.CanvasGO_GL.transform);
                        gobuff.transform.position = Camera.main.WorldToScreenPoint(gobuff.transform.position);
                    }
                    SD.DSAVE_ALL();
                    if (GSD.KRR == 1 && GSD.Keiryouka == 1)
                    {
                        ;
                    }
                    else
                    {
                        SD.Bikkuri.SetActive(true);
                        SD.MO_FLG = true;
                        SD.ItemDropItemFlg = true;
                        SD.RareGetMenuGO.SetActive(true);
                        GameObject.Find("GetItemNameT").GetComponent<Text>().text = "転生の羽";
                        SD.RareItemName_GL = "転生の羽";
                        GameObject.Find("KoukaItem").GetComponent<Text>().text = "スキルメニューにて「転生」を行うことが出来ます。";
                        GameObject.Find("SyousaiItem").GetComponent<Text>().text = "-";
                    }

                }

            }
            else
            {

                GSD.PL_RC_VCOUNT2++;
                GameObject.Find("ZRC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT2.ToString();
                SD.LareItemGetAudio.Play();
                gobuff = Instantiate(SD.TenseiRCTXT2, new Vector2(this.transform.position.x, this.transform.position.y), Quaternion.identity) as GameObject;
                if (gobuff != null)
                {
                    gobuff.transform.SetParent(SD.CanvasGO_GL.transform);
                    gobuff.transform.position = Camera.main.WorldToScreenPoint(gobuff.transform.position);
                }
                SD.DSAVE_ALL();

                if (GSD.KRR == 1 && GSD.Keiryouka == 1)
                {
                    ;
                }
                else
                {
                    SD.Bikkuri.SetActive(true);
                    SD.MO_FLG = true;
                    SD.ItemDropItemFlg = true;
                    SD.RareGetMenuGO.SetActive(true);
                    GameObject.Find("GetItemNameT").GetComponent<Text>().text = "転生の翼";
                    SD.RareItemName_GL = "転生の翼";
                    GameObject.Find("KoukaItem").GetComponent<Text>().text = "スキルメニューにて「転生」を行うことが出来ます。";
                    GameObject.Find("SyousaiItem").GetComponent<Text>().text = "-";
                }

            }
        }
    }

    /// <summary>
    /// Rare hammer roll. The single value 33 must come up from a draw bounded by 15500, or by 14200
    /// at MOB21 level 6 without R6DXF, and by 11300, 9000 or 8000 along the R6DXF chain. Tap kills
    /// and the second Toge collider call it.
    /// </summary>
    public void DropItemHAMCheck()
    {
        HaneDorpBase = 15500;
        if (MI.MOB21_RItemLv == 6)
        {
            if (MI.MOB21_R6DXF == 1)
            {
                HaneDorpBase = 11300;
                if (MI.MOB21_R6DXF2 == 1)
                {
                    HaneDorpBase = 9000;
                    if (MI.MOB21_R6DXF3 == 1)
                    {
                        HaneDorpBase = 8000;
                    }
                }
            }
            else
            {
                HaneDorpBase = 14200;
            }
        }
        RandomCatch_i2 = RandomController.getNumber(HaneDorpBase);
        if (RandomCatch_i2 == 33)
        {
            GSD.PL_HAM++;
            GSD.HAM_ALL++;
            SD.LareItemGetAudio.Play();
            gobuff = Instantiate(SD.HMTXT, new Vector2(this.transform.position.x, this.transform.position.y), Quaternion.identity) as GameObject;
            if (gobuff != null)
            {
                gobuff.transform.SetParent(SD.CanvasGO_GL.transform);
                gobuff.transform.position = Camera.main.WorldToScreenPoint(gobuff.transform.position);
            }
            SD.DSAVE_ALL();
            // The counters are credited either way, but the popup opens only for kills that did
            // not come from a Toge collider, and not when GSD.KRR and GSD.Keiryouka are both 1.
            if (TOGESJFLG == 0)
            {
                if (GSD.KRR == 1 && GSD.Keiryouka == 1)
                {
                    ;
                }
                else
                {
                    SD.MO_FLG = true;
                    SD.ItemDropItemFlg = true;
                    SD.RareGetMenuGO.SetActive(true);
                    GameObject.Find("GetItemNameT").GetComponent<Text>().text = "強化ハンマー";
                    SD.RareItemName_GL = "強化ハンマー";
                    GameObject.Find("KoukaItem").GetComponent<Text>().text = "レア品画面にて強化を行うことが出来ます。";
                    GameObject.Find("SyousaiItem").GetComponent<Text>().text = "-";
                }
            }

        }


    }


    /// <summary>
    /// Soul roll run only on tap kills. The single value 23 must come up from a draw bounded by
    /// 315, or by 415 once GSD.PL_RC is over 99. A shop purchase count of 1 or more adds a second
    /// soul. There is no popup menu, only floating text, sound and a save.
    /// </summary>
    public void SoulCheck()
    {
        SoulBase = 315;
        if (GSD.PL_RC > 99)
        {
            SoulBase = 415;
        }
        RandomCatch_i2s = RandomController.getNumber(SoulBase);
        if (RandomCatch_i2s == 23)
        {

            if (SHOP_DATA.SHOP_SOULTS_COUNT >= 1)
            {
                GSD.SOUL++;
                GSD.SOUL_ALL++;
            }
            GSD.SOUL++;
            GSD.SOUL_ALL++;
            SD.BuyAudio.Play();
            gobuff = Instantiate(SD.SOULTXT, new Vector2(this.transform.position.x, this.transform.position.y), Quaternion.identity) as GameObject;
            if (gobuff != null)
            {
                gobuff.transform.SetParent(SD.CanvasGO_GL.transform);
                gobuff.transform.position = Camera.main.WorldToScreenPoint(gobuff.transform.position);
            }
            SD.DSAVE_ALL();

        }
    }


    /// <summary>
    /// Waits 0.1 seconds and changes no field.
    /// </summary>
    private IEnumerator MeteoDamages2()
    {
        yield return new WaitForSeconds(0.1f);
    }

    /// <summary>
    /// After 0.1 seconds HP is halved and floored, with a minimum of 1, so Tempest alone never
    /// kills: HP 7 becomes 3, and HP 1 becomes 0 and is raised back to 1. MOBNO 26 keeps its HP.
    /// The gauge is updated even then.
    /// </summary>
    private IEnumerator TempestDamages()
    {
        float GGtrns_temp = 0;
        yield return new WaitForSeconds(0.1f);
        if (MOBNO != 26)
        {
            HP = decimal.Floor(HP * 0.5M);
            if (HP < 1)
            {
                HP = 1;
            }
        }
        if (GSD.Keiryouka == 0 || GSD.KGG == 0)
        {
            if (KGGFLG == false)
            {
                GGtrns_temp = float.Parse(HP.ToString()) / float.Parse(SAIDAIHP.ToString());
                Transform trsm = MyGWTR;
                trsm.localScale = new Vector3(GGtrns_temp, trsm.localScale.y, trsm.localScale.z);
            }
        }
    }

    /// <summary>
    /// Applies repeated meteo hits 0.1 seconds apart. Up to two runs can overlap per meteo window,
    /// and both subtract from HP. GoldGetFlg keeps the kill gold to one payout across them and the
    /// tap route.
    /// </summary>
    private IEnumerator MeteoDamages()
    {
        GameObject MeteotGO = null;
        float MeteoBuff_f = 0;
        float GGtrns_meteo = 0;
        float flbuff_l = 0;
        int MC = 0;
        decimal MeteoBuff_i = 1;
        // MC limits how many hits in this run get damage text: 8 while fewer than 51 enemies are
        // counted, 4 otherwise.
        if (SD.MOBC_VALUES < 51)
        {
            MC = 8;
        }
        else
        {
            MC = 4;
        }
        MeteoTimes = 5F;

        // Per-hit damage starts as the same attack sum as a tap, ×3 (×1.2 for MOBNO 26). Attack
        // 100 gives 300, and SD.TENKOU 3 doubles it to 600. MOB13 level 6 multiplies by 1.5, 2.5,
        // 3 or 3.5 along its chain, and SD.TENKOU 1 multiplies by 0.8.
        MeteoBuff_i = (GSD.PL_ATK + LVD.SK_LvBaseAtk);
        MeteoBuff_i += (SHOP_DATA.SHOP_NEVERATK_COUNT * 5);
        if (MOBNO != 26)
        {
            MeteoBuff_i = SD.DecConv(MeteoBuff_i * (new decimal(3.0)));
        }
        else
        {
            MeteoBuff_i = SD.DecConv(MeteoBuff_i * (new decimal(1.2)));
        }

        if (MI.MOB13_RItemLv == 6)
        {
            if (MI.MOB13_R6DXF == 1)
            {
                if (MI.MOB13_R6DXF2 == 1)
                {
                    if (MI.MOB13_R6DXF3 == 1)
                    {
                        MeteoBuff_i = SD.DecConv(MeteoBuff_i * new decimal(3.5));
                    }
                    else
                    {
                        MeteoBuff_i = SD.DecConv(MeteoBuff_i * new decimal(3.0));
                    }
                }
                else
                {
                    MeteoBuff_i = SD.DecConv(MeteoBuff_i * new decimal(2.5));
                }
            }
            else
            {
                MeteoBuff_i = SD.DecConv(MeteoBuff_i * new decimal(1.5));
            }
        }
        if (SD.TENKOU == 1)
        {
            MeteoBuff_i = SD.DecConv(MeteoBuff_i * new decimal(0.8));
        }

        if (SD.TENKOU == 3)
        {
            MeteoBuff_i = SD.DecConv(MeteoBuff_i * new decimal(2.0));
        }
        // At MOB17 level 6 the damage first grows by 0.5% per point of GSD.PL_EndDamage:
        // PL_EndDamage 200 gives a factor of 1.0 before SD.DecConv, doubling it. Only with R6DXF
        // set is it then multiplied by 3, 5 or 6.
        if (MI.MOB17_RItemLv == 6)
        {
            MeteoBuff_i += SD.DecConv(MeteoBuff_i * (SD.DecConv(GSD.PL_EndDamage * new decimal(0.005))));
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


        // Ten hits plus item bonuses: MOB2 level 6 adds 2, plus 2 more with R6DXF3, and MOB2_R6DXF
        // adds 1, plus 2 more with R6DXF2. That is 17 at most.
        MeteoCount = 10;
        if (MI.MOB2_RItemLv == 6)
        {
            MeteoCount += 2;
            if (MI.MOB2_R6DXF3 == 1)
            {
                MeteoCount += 2;
            }
        }
        if (MI.MOB2_R6DXF == 1)
        {
            MeteoCount += 1;
            if (MI.MOB2_R6DXF2 == 1)
            {
                MeteoCount += 2;
            }
        }
        // MOBNO 32 takes a flat 50 per meteo hit, whatever the bonuses above computed.
        if (MOBNO == 32)
        {
            MeteoBuff_i = 50;
        }
        for (int i = 0; i < MeteoCount; i++)
        {

            // The first hit lands at once and the rest follow 0.1 seconds apart, so 10 hits of 600
            // remove 6000 HP in about one second. With GSD.Keiryouka and GSD.KDMG both nonzero, no
            // text object is made and the display block below is skipped.
            HP -= MeteoBuff_i;
            if (i < MC)
            {

                MeteoRanges = Random.Range(-2F, 2F);

                if (GSD.Keiryouka == 0)
                {
                    MeteotGO = Instantiate(SD.DMText, new Vector2(this.MyGO.transform.position.x + MeteoRanges, this.MyGO.transform.position.y), Quaternion.identity) as GameObject;

                }
                else if (GSD.KDMG == 0)
                {
                    MeteotGO = Instantiate(SD.DamageTextKeiryou, new Vector2(this.MyGO.transform.position.x, this.MyGO.transform.position.y), Quaternion.identity) as GameObject;
                }

                if (GSD.KDMG == 0 || GSD.Keiryouka == 0)
                {
                    MeteotGO.transform.SetParent(SD.CanvasGO_GL.transform);
                    MeteotGO.GetComponent<Text>().color = new Color(0.7F, 0.2F, 0.2F);
                    MeteotGO.GetComponent<Text>().text = MeteoBuff_i.ToString();
                    MeteotGO.transform.position = Camera.main.WorldToScreenPoint(MeteotGO.transform.position);
                }
            }

            // A meteo kill uses GSD.MT_ADD in place of the Toge TG_ADD, and MOB20's chain reaches
            // 5000000 with R6DXF3. The extra tap-kill multipliers are left out: no gadd, no MOB26
            // and no shop factor.
            if (HP <= 0 && GoldGetFlg == false)
            {
                GoldGetFlg = true;

                //ゴールド
                decbuff = SD.DecConv(GOLD * ((decimal)LVD.SK_LvGold * new decimal(0.01)));
                GOLD = GOLD + decbuff;
                GOLD = SD.DecConv(GOLD * (1 + (GSD.MT_ADD / 100)));
                if (SD.Gold3FLG == true)
                {
                    if (MI.MOB32_R2DXF != 1)
                    {
                        GOLD *= 3;

                    }
                    else
                    {
                        if (MI.MOB32_R2DXF2 == 1)
                        {
                            GOLD *= 7;
                        }
                        else
                        {
                            GOLD *= 5;
                        }
                    }
                }
                //FK効果追加
                if (MI.MOB20_RItemLv == 6)
                {
                    GOLD += 500000;
                    if (MI.MOB20_R6DXF == 1)
                    {
                        GOLD += 500000;
                        if (MI.MOB20_R6DXF2 == 1)
                        {
                            GOLD += 2000000;
                            if (MI.MOB20_R6DXF3 == 1)
                            {
                                GOLD += 2000000;
                            }
                        }
                    }
                }
                GSD.GOLD_GL += GOLD;

                // Meteo kills credit MOBSJNO, like tap kills but without the MOB26 bonus.
                GSD.PL_SJ_VCOUNT += MOBSJNO;

                if (GSD.Keiryouka == 0)
                {
                    GameObject GoldbGO = Instantiate(SD.DMGoldText2, new Vector2(this.transform.position.x + 1.2f, this.transform.position.y), Quaternion.identity) as GameObject;
                    if (GoldbGO != null)
                    {
                        GoldbGO.transform.SetParent(SD.CanvasGO_GL.transform);
                        GoldbGO.GetComponent<Text>().text = GOLD.ToString();
                        GoldbGO.transform.position = Camera.main.WorldToScreenPoint(GoldbGO.transform.position);
                    }
                }


                //カノケエフェクト

                if (GSD.Keiryouka == 0 || (GSD.Keiryouka == 1 && GSD.KKK == 0))
                {
                    KBUFF = KGET(MOBNO);

                    TKANOKEGO = Instantiate(KBUFF, new Vector2(this.transform.position.x, this.transform.position.y + 1.2f), Quaternion.identity) as GameObject;
                    if (TKANOKEGO != null)
                    {
                        TKANOKEGO.transform.SetParent(SD.MOBINSTA.transform);
                    }
                }

                // The flag must be set before DropItemCheck, which reads it to use the larger
                // bound and skip the star roll. Only the item roll runs.
                MeteoDFLG = true;
                DropItemCheck();

                DeadF();

            }
            //ゲージ調整
            if (GSD.KGG == 0 || GSD.Keiryouka == 0)
            {
                if (KGGFLG == false)
                {
                    GGtrns_meteo = float.Parse(HP.ToString()) / float.Parse(SAIDAIHP.ToString());
                    Transform trsm = MyGWTR;
                    trsm.localScale = new Vector3(GGtrns_meteo, trsm.localScale.y, trsm.localScale.z);

                }
            }
            // DeadF's Destroy ends this object's coroutines, so after a kill the loop does not
            // resume past this wait.
            yield return new WaitForSeconds(0.1f);

        }
    }

    /// <summary>
    /// One volley of tap hits. It runs ATKK iterations 0.072 seconds apart, each rolling to hit and
    /// computing damage with criticals and bonuses. A hit can pay gold bundles, kill with rewards
    /// and drop rolls, or knock the enemy out.
    /// </summary>
    private IEnumerator DamageDelay()
    {

        bool NockFlg = false;

        // When the tap caught more than two colliders, the volley starts after a random 0.05 to
        // 0.11 seconds.
        if (ColAr.Length > 2)
        {
            IEfBuff = Random.Range(0.05F, 0.11F);
            yield return new WaitForSeconds(IEfBuff);
        }

        msf_x = Input.mousePosition.x;
        msf_y = Input.mousePosition.y;




        // Hit count per volley is skill plus player plus shop count, plus 3 at MOB11 level 6,
        // capped at 500. Ten hits span about 0.72 seconds.
        ATKK = LVD.SK_LvAttackCount + GSD.PL_ATK_KAISU + SHOP_DATA.SHOP_NEVERATKCOUNT_COUNT;
        if (MI.MOB11_RItemLv == 6)
        {
            ATKK += 3;
        }
        if (ATKK > 500)
        {
            ATKK = 500;
        }

        for (int i = 0; i < ATKK; i++)
        {
            KCOUNTER++;
            // Unity's integer Random.Range excludes its max, so the draw runs from 0 to MOBDG − 1.
            // With MOBDG 100 and an accuracy sum of 40, draws 0 through 40 land: 41 in 100. A sum
            // of at least MOBDG − 1 lands every time.
            DGBuffi = Random.Range(0, MOBDG);
            MeityuBuff = LVD.SK_LvMeityu + GSD.PL_HIT + (SHOP_DATA.SHOP_NEVERHIT_COUNT * 5);
            if (MeityuBuff >= DGBuffi && DeadFlg == false && gobuff != null)
            {

                // Only the first K_INT iterations of a volley create a text. The full text needs
                // GSD.Keiryouka 0 and fewer than 71 enemies; otherwise the light text is used when
                // GSD.KDMG is 0.
                if (i < K_INT)
                {
                    if (GSD.Keiryouka == 0 && SD.MOBC_VALUES < 71)
                    {
                        prfbuff = Instantiate(SD.DMText, new Vector2(this.gobuff.transform.position.x, this.gobuff.transform.position.y), Quaternion.identity) as GameObject;
                    }
                    else if (GSD.KDMG == 0)
                    {
                        prfbuff = Instantiate(SD.DamageTextKeiryou, new Vector2(this.gobuff.transform.position.x, this.gobuff.transform.position.y), Quaternion.identity) as GameObject;
                    }

                    if (GSD.KDMG == 0 || GSD.Keiryouka == 0)
                    {
                        if (prfbuff != null)
                        {
                            prfbuff.transform.SetParent(SD.CanvasGO_GL.transform);
                            prfbuff.transform.position = Camera.main.WorldToScreenPoint(prfbuff.transform.position);
                        }
                    }
                }

                /////////////////ダメージ処理
                RandomFloat = Random.Range(0.75F, 1.3F);

                // Base damage is the attack sum times a random factor from 0.75 to 1.3, converted
                // through SD.FDC. An attack of 100 gives 75 to 130.
                Damages = SD.FDC((GSD.PL_ATK + LVD.SK_LvBaseAtk + (SHOP_DATA.SHOP_NEVERATK_COUNT * 5)) * double.Parse(RandomFloat.ToString()));


                /////////クリティカル処理
                if (SD.CritFLG)
                {
                    // SD.CritFLG adds 599 to the critical skill before the item bonuses in
                    // CriticalCheck are added.
                    CriticalFlg = CriticalCheck(LVD.SK_LvCritical + 599);
                }
                else
                {
                    CriticalFlg = CriticalCheck(LVD.SK_LvCritical);
                }
                if (CriticalFlg == true)
                {
                    CRKCOUNTER++;
                    DCriticalFlg = DCriticalCheck(LVD.SK_LvKT);
                    if (DCriticalFlg == false)
                    {
                        // A critical doubles the damage and colors its text red. A second
                        // successful roll multiplies by 5 instead and colors it purple.
                        Damages *= 2;
                        if (GSD.KDMG == 0 || GSD.Keiryouka == 0 || prfbuff != null)
                        {
                            if (i < K_INT && prfbuff != null)
                            {
                                prfbuff.GetComponent<Text>().color = Color.red;
                            }
                        }
                    }
                    else
                    {
                        Damages *= 5;
                        if (GSD.KDMG == 0 || GSD.Keiryouka == 0)
                        {
                            if (i < K_INT && prfbuff != null)
                            {
                                prfbuff.GetComponent<Text>().color = new Color(0.6F, 0.2F, 0.9F);
                            }
                        }
                    }
                    //クリティカル時エフェクト生成
                    if (CRKCOUNTER < 2 && GSD.Keiryouka == 0 && SD.MOBC_VALUES < 31 && KCOUNTER < 3)
                    {

                        // The critical sound and effect play only for the first critical and
                        // within the first two iterations counted in KCOUNTER. They also need
                        // GSD.Keiryouka 0 and fewer than 31 enemies.
                        SD.CriticalDamageAudio.Play();
                        Effbuff = Instantiate(SD.DamageImgPre2, new Vector2(this.gobuff.transform.position.x, this.gobuff.transform.position.y), Quaternion.identity) as GameObject;
                        if (Effbuff != null)
                        {
                            Effbuff.transform.SetParent(SD.CanvasGO_GL.transform);
                            Effbuff.transform.position = Camera.main.WorldToScreenPoint(Effbuff.transform.position);
                        }
                    }
                }
                else
                {

                    ///////////////SE再生
                    if (LVD.SK_LvAttackCount < 3)
                    {
                        // A non-critical hit plays one of two sounds chosen by attack-count level,
                        // only on the first counted iteration and only when GSD.Keiryouka is 0.
                        if (KCOUNTER < 2 && GSD.Keiryouka == 0)
                        {
                            SD.DamageAudio.Play();
                        }
                    }
                    else
                    {
                        if (KCOUNTER < 2 && GSD.Keiryouka == 0)
                        {
                            SD.PrAudio.Play();
                        }
                    }


                    // The hit effect is spawned one unit left of the enemy, only on the first
                    // counted iteration and with fewer than 16 enemies.
                    if (KCOUNTER < 2 && GSD.Keiryouka == 0 && SD.MOBC_VALUES < 16)
                    {
                        Effbuff = Instantiate(SD.AseDMGPre, new Vector2(this.gobuff.transform.position.x - 1, this.gobuff.transform.position.y), Quaternion.identity) as GameObject;
                        if (Effbuff != null)
                        {
                            Effbuff.transform.SetParent(SD.CanvasGO_GL.transform);
                            Effbuff.transform.position = Camera.main.WorldToScreenPoint(Effbuff.transform.position);
                        }
                    }



                }



                //最終バフおよびデバフ処理x
                flbuff = LVD.SK_LvEndDamage * 0.01F;
                // Final damage is multiplied by 1 + SK_LvEndDamage% and 1 + PL_EndDamage%, then by
                // DamageCut, 1.3 for SD.TENKOU 2, 1.7 for a shop count, and 1.3, 1.5 or 1.7 along
                // the MOB26 chain. Example: 100, doubled by a critical to 200, with level 10 gives
                // 220, and DamageCut 0.5 brings it to 110.
                flbuff = float.Parse(Damages.ToString()) * (1.0F + flbuff);
                flbuff2 = flbuff * (1F + ((float.Parse(GSD.PL_EndDamage.ToString()) * 0.01F)));
                flbuff2 *= DamageCut;
                //天候か終焉DOWN時計算
                if (SD.TENKOU == 2)
                {
                    flbuff2 *= 1.3F;

                }
                if (SHOP_DATA.SHOP_EXEC_COUNT > 0)
                {
                    flbuff2 *= 1.7F;

                }
                if (MI.MOB26_RItemLv >= 4)
                {
                    if (MI.MOB26_R5DXF == 1)
                    {
                        if (MI.MOB26_R5DXF2 == 1)
                        {
                            if (MI.MOB26_R5DXF3 == 1)
                            {
                                flbuff2 *= 1.7F;
                            }
                            else
                            {
                                flbuff2 *= 1.5D;
                            }
                        }
                        else
                        {
                            flbuff2 *= 1.3F;
                        }
                    }
                }


                // The damage text shows the final value, set after the multipliers, not the base
                // roll shown at creation.
                Damages = SD.FDC(flbuff2);
                if (GSD.KDMG == 0 || GSD.Keiryouka == 0)
                {
                    if (i < K_INT && prfbuff != null)
                    {
                        prfbuff.GetComponent<Text>().text = Damages.ToString();
                    }
                }

                //ゴールド桁処理

                if (LVD.SK_LvGoldBundel > 0)
                {
                    // Each hit also pays SK_LvGoldBundel percent of its damage as gold, capped at
                    // GOLD and skipped below 1. Damage 110 at level 5 pays 5.5 before SD.DecConv.
                    flbuff = LVD.SK_LvGoldBundel * 0.01F;
                    flbuff2 = float.Parse(Damages.ToString()) * flbuff;
                    if (flbuff2 > 0.99F)
                    {
                        GOLDTEMP = SD.DecConv(decimal.Parse(flbuff2.ToString(), System.Globalization.NumberStyles.Float));
                        if (GOLDTEMP > GOLD)
                        {
                            GOLDTEMP = GOLD;
                        }
                        GSD.GOLD_GL += GOLDTEMP;

                        GoldTextPos = Random.Range(-1.5F, 0.5F);
                        if (i < K_INT && GSD.Keiryouka == 0 && SD.MOBC_VALUES < 71)
                        {
                            GoldbuffGO = Instantiate(SD.DMGoldText3, new Vector2(this.transform.position.x - 0.5f, this.transform.position.y + GoldTextPos), Quaternion.identity) as GameObject;
                            if (GoldbuffGO != null)
                            {
                                GoldbuffGO.transform.SetParent(SD.CanvasGO_GL.transform);
                                GoldbuffGO.GetComponent<Text>().text = GOLDTEMP.ToString();
                                GoldbuffGO.transform.position = Camera.main.WorldToScreenPoint(GoldbuffGO.transform.position);
                            }
                        }
                    }

                }

                // HP can go negative. The gauge ratio then turns negative too, which FixedUpdate's
                // removal counter watches for.
                HP = HP - Damages;

                if (HP <= 0 && GoldGetFlg == false)
                {
                    // GoldGetFlg makes this block run once per enemy across tap and meteo kills.
                    // Kill credit is MOBSJNO, plus 1, or plus 2, 3 or 4 along the MOB26 level 5
                    // chain.
                    GoldGetFlg = true;
                    GSD.PL_SJ_VCOUNT += (long)MOBSJNO;
                    if (MI.MOB26_RItemLv >= 5)
                    {
                        if (MI.MOB26_R5DXF == 1)
                        {
                            GSD.PL_SJ_VCOUNT += 2;
                            if (MI.MOB26_R5DXF2 == 1)
                            {
                                GSD.PL_SJ_VCOUNT += 1;
                                if (MI.MOB26_R5DXF3 == 1)
                                {
                                    GSD.PL_SJ_VCOUNT += 1;
                                }
                            }
                        }
                        else
                        {
                            GSD.PL_SJ_VCOUNT += 1;
                        }
                    }
                    //ゴールド
                    decbuff = SD.DecConv(GOLD * ((decimal)LVD.SK_LvGold * new decimal(0.01)));
                    // Worked example: GOLD 1000 with SK_LvGold 10 gives 1100. SD.Gold3FLG would
                    // multiply by 3, or by 5, 7 or 8 along the MOB32 chain. With no items gadd is
                    // 1, doubled to 2, giving 2200. SD.TENKOU 1 makes it 3300, and the shop factor
                    // makes it 4950.
                    GOLD = GOLD + decbuff;
                    if (SD.Gold3FLG == true)
                    {
                        if (MI.MOB32_R2DXF != 1)
                        {
                            GOLD *= 3;

                        }
                        else
                        {
                            if (MI.MOB32_R2DXF2 == 1)
                            {
                                if (MI.MOB32_R2DXF3 == 1)
                                {
                                    GOLD *= 8;
                                }
                                else
                                {
                                    GOLD *= 7;
                                }
                            }
                            else
                            {
                                GOLD *= 5;
                            }
                        }

                    }
                    // gadd adds fractions for each upgrade: the SD.MOB5_3F chain 0.1, 0.2, 0.3 or
                    // 0.4, MOB5 level 6 0.35, 0.4, 0.5 or 0.6, and the MOB31 chain 0.5, 0.8 or
                    // 1.2. SD.MOB5_3F with R3DXF alone plus MOB5 level 6 alone gives 1.55.
                    decimal gadd = 1;

                    if (SD.MOB5_3F == 1)
                    {
                        if (MI.MOB5_R3DXF == 1)
                        {
                            if (MI.MOB5_R3DXF2 == 1)
                            {
                                gadd += 0.30M;
                                if (MI.MOB5_R3DXF3 == 1)
                                {
                                    gadd += 0.10M;
                                }
                            }
                            else
                            {
                                gadd += 0.20M;
                            }
                        }
                        else
                        {
                            gadd += 0.10M;
                        }
                    }
                    if (MI.MOB5_RItemLv == 6)
                    {
                        if (MI.MOB5_R6DXF == 1)
                        {
                            if (MI.MOB5_R6DXF2 == 1)
                            {
                                gadd += 0.50M;
                                if (MI.MOB5_R6DXF3 == 1)
                                {
                                    gadd += 0.10M;
                                }
                            }
                            else
                            {
                                gadd += 0.40M;
                            }
                        }
                        else
                        {
                            gadd += 0.35M;
                        }
                    }
                    if (MI.MOB31_R2DXF == 1)
                    {
                        gadd += 0.50M;
                        if (MI.MOB31_R2DXF2 == 1)
                        {
                            gadd += 0.30M;
                            if (MI.MOB31_R2DXF3 == 1)
                            {
                                gadd += 0.40M;
                            }
                        }
                    }
                    // gadd is doubled before it is applied, so the no-item case still pays twice
                    // the gold left after the level and Gold3 steps.
                    gadd *= 2.0M;
                    GOLD = SD.DecConv(GOLD * gadd);
                    if (SD.TENKOU == 1)
                    {
                        GOLD = SD.DecConv(GOLD * new decimal(1.5));
                    }
                    // MOB26 at level 3 or more multiplies the gold by 3, 4, 6 or 7 along its
                    // chain. MOB20 then adds flat amounts, up to 5000000 with R6DXF3.
                    if (MI.MOB26_RItemLv >= 3)
                    {
                        if (MI.MOB26_R3DXF == 1)
                        {
                            if (MI.MOB26_R3DXF2 == 1)
                            {
                                if (MI.MOB26_R3DXF3 == 1)
                                {
                                    GOLD *= 7;
                                }
                                else
                                {
                                    GOLD *= 6;
                                }
                            }
                            else
                            {
                                GOLD *= 4;
                            }
                        }
                        else
                        {
                            GOLD *= 3;
                        }
                    }

                    //FK効果追加
                    if (MI.MOB20_RItemLv == 6)
                    {
                        GOLD += 500000;
                        if (MI.MOB20_R6DXF == 1)
                        {
                            GOLD += 500000;
                            if (MI.MOB20_R6DXF2 == 1)
                            {
                                GOLD += 2000000;
                                if (MI.MOB20_R6DXF3 == 1)
                                {
                                    GOLD += 2000000;
                                }
                            }
                        }
                    }
                    // The shop ×1.5 comes last, so it also scales the flat MOB20 additions.
                    if (SHOP_DATA.SHOP_GSHOOTER_COUNT >= 1)
                    {
                        GOLD = SD.DecConv(GOLD * 1.5M);
                    }
                    GSD.GOLD_GL += GOLD;

                    if (GSD.Keiryouka == 0)
                    {
                        SD.MoneyDropAudio.Play();
                    }
                    // GSD.Keiryouka 0 shows the full gold text. Otherwise a light text appears
                    // only when GSD.KDMG is 0, and no text is made when both are nonzero.
                    if (GSD.Keiryouka == 0)
                    {
                        GoldbuffGO = Instantiate(SD.DMGoldText2, new Vector2(this.transform.position.x + 1.2f, this.transform.position.y), Quaternion.identity) as GameObject;
                    }
                    else if (GSD.KDMG == 0 || GSD.Keiryouka == 0)
                    {
                        GoldbuffGO = Instantiate(SD.CharKillerKeiryouText, new Vector2(this.transform.position.x + 1.2f, this.transform.position.y), Quaternion.identity) as GameObject;
                    }

                    if (GSD.KDMG == 0 || GSD.Keiryouka == 0)
                    {
                        if (GoldbuffGO != null)
                        {
                            GoldbuffGO.transform.SetParent(SD.CanvasGO_GL.transform);
                            GoldbuffGO.GetComponent<Text>().text = GOLD.ToString();
                            GoldbuffGO.transform.position = Camera.main.WorldToScreenPoint(GoldbuffGO.transform.position);
                        }
                    }

                    //カノケエフェクト

                    if (GSD.Keiryouka == 0 || (GSD.Keiryouka == 1 && GSD.KKK == 0))
                    {
                        KBUFF = KGET(MOBNO);

                        TKANOKEGO = Instantiate(KBUFF, new Vector2(this.transform.position.x, this.transform.position.y + 1.2f), Quaternion.identity) as GameObject;
                        if (TKANOKEGO != null)
                        {
                            TKANOKEGO.transform.SetParent(SD.MOBINSTA.transform);
                        }
                    }

                    // Drop rolls run in the order item, wing, hammer, soul, and then DeadF. When
                    // more than one popup opens, the later one's texts overwrite the earlier in
                    // the same named objects.
                    DropItemCheck();
                    DropItemHaneCheck();
                    DropItemHAMCheck();
                    SoulCheck();
                    DeadF();

                }
                //ゲージ調整

                GGtrns = float.Parse(HP.ToString()) / float.Parse(SAIDAIHP.ToString());

                // The ratio is stored in GGtrns for FixedUpdate even when no gauge exists. The bar
                // turns red below 0.3 of SAIDAIHP.
                if (GSD.KGG == 0 || GSD.Keiryouka == 0)
                {
                    if (KGGFLG == false)
                    {
                        trs = MyGWTR;
                        trs.localScale = new Vector2(GGtrns, trs.localScale.y);

                        if (GGtrns < 0.3F)
                        {
                            MyGO.transform.FindChild("GW").GetComponent<SpriteRenderer>().color = new Color(1.0f, 0.0f, 0.0f);

                        }
                    }
                }

                // A ratio above 1.1 removes the enemy and decrements the count with no reward. It
                // passes only when DeadFlg is still false.
                if (GGtrns > (1.1F) && this.gameObject != null && DeadFlg == false)
                {

                    DeadFlg = true;

                    SD.MOBC_VALUES--;
                    Destroy(this.gameObject);

                }

                //強撃
                StrongFlg = NockOut(LVD.SK_LvStrong);
                // A knock-out sets the stun to 2 seconds plus GSD.STR_TIMES, replacing any longer
                // stun. Its effect shows once per volley and only early in it, while fewer than 26
                // enemies are on screen.
                if (StrongFlg == true)
                {
                    StopTimes = StrongTimes + GSD.STR_TIMES;
                    KyoudaCOUNTER++;
                    if (KyoudaCOUNTER < 2 && GSD.Keiryouka == 0 && SD.MOBC_VALUES < 26 && KCOUNTER < 3)
                    {
                        KizetsubuffGO = Instantiate(SD.KyoudaATKEfPre, new Vector2(this.transform.position.x, this.transform.position.y), Quaternion.identity) as GameObject;
                        if (KizetsubuffGO != null)
                        {
                            KizetsubuffGO.transform.SetParent(SD.CanvasGO_GL.transform);
                            KizetsubuffGO.transform.position = Camera.main.WorldToScreenPoint(KizetsubuffGO.transform.position);

                        }
                    }
                }
            }
            else
            {
                // A miss, or any iteration after DeadFlg is set, shows miss text on the first
                // K_INT iterations, positioned at gobuff.
                if (i < K_INT)
                {
                    if (gobuff != null)
                    {
                        if (GSD.Keiryouka == 0)
                        {
                            prfbuff = Instantiate(SD.MissText, new Vector2(this.gobuff.transform.position.x, this.gobuff.transform.position.y), Quaternion.identity) as GameObject;
                        }
                        else if (GSD.KDMG == 0 || GSD.Keiryouka == 0)
                        {
                            prfbuff = Instantiate(SD.MissText2, new Vector2(this.gobuff.transform.position.x, this.gobuff.transform.position.y), Quaternion.identity) as GameObject;
                        }
                        if (GSD.KDMG == 0 || GSD.Keiryouka == 0)
                        {
                            prfbuff.transform.SetParent(SD.CanvasGO_GL.transform);
                            prfbuff.transform.position = Camera.main.WorldToScreenPoint(prfbuff.transform.position);
                        }
                    }
                }
            }

            yield return new WaitForSeconds(0.072F);
        }
        // These counters are shared by every volley running on this enemy. With the held-button
        // mode starting new volleys, counts add together and the first volley to complete zeroes
        // them for the others.
        KCOUNTER = 0;
        CRKCOUNTER = 0;
        KyoudaCOUNTER = 0;

    }

    /// <summary>
    /// Decrements SD.MOBC_VALUES and destroys the object only once, guarded by DeadFlg. This
    /// function pays no gold; the callers do that before calling it.
    /// </summary>
    private void DeadF()
    {
        if (DeadFlg == false)
        {
            DeadFlg = true;
            SD.MOBC_VALUES--;
            // Gate removals set colflg to 1 and so skip SD.TPlus, the HAM_SJC increment and the
            // MOB1 milestone.
            if (colflg == 0)
            {
                SD.TPlus(MOBNO);
                SD.HAM_SJC++;
                // Sets OS5000FLG once, when a MOB1 dies while its level index is 5000 or more: the
                // clear, saved as GSD.ENDR for the hall of fame. After that the flag stays true.
                if (MOBNO == 1)
                {
                    if (LVD.Ch_LvMob1 > 4999)
                    {
                        if (SD.OS5000FLG == false)
                        {
                            SD.OS5000FLG = true;
                            GSD.ENDR = 1;
                            SD.DSAVE_ALL();
                        }
                    }
                }
            }
            // The gauge children are destroyed along with the object only when Start kept them,
            // which KGGFLG records.
            if (GSD.KGG == 0 || GSD.Keiryouka == 0)
            {
                if (KGGFLG == false)
                {
                    Destroy(gameObject.transform.FindChild("GW").gameObject);
                    Destroy(gameObject.transform.FindChild("GG").gameObject);
                }
            }
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// Maps MOBNO to the matching SD.KANOKE prefab. Numbers without a case, such as 16, 27 and the
    /// 0 given to unlisted tags, return the plain SD.KANOKE.
    /// </summary>
    private GameObject KGET(int MOBNO)
    {
        GameObject KBUFF = SD.KANOKE;
        switch (MOBNO)
        {
            case 1:
                KBUFF = SD.KANOKE1;
                break;
            case 2:
                KBUFF = SD.KANOKE2;
                break;
            case 3:
                KBUFF = SD.KANOKE3;
                break;
            case 4:
                KBUFF = SD.KANOKE4;
                break;
            case 5:
                KBUFF = SD.KANOKE5;
                break;
            case 6:
                KBUFF = SD.KANOKE6;
                break;
            case 7:
                KBUFF = SD.KANOKE7;
                break;
            case 8:
                KBUFF = SD.KANOKE8;
                break;
            case 9:
                KBUFF = SD.KANOKE9;
                break;
            case 10:
                KBUFF = SD.KANOKE10;
                break;
            case 11:
                KBUFF = SD.KANOKE11;
                break;
            case 12:
                KBUFF = SD.KANOKE12;
                break;
            case 13:
                KBUFF = SD.KANOKE13;
                break;
            case 14:
                KBUFF = SD.KANOKE14;
                break;
            case 15:
                KBUFF = SD.KANOKE15;
                break;
            case 17:
                KBUFF = SD.KANOKE17;
                break;
            case 18:
                KBUFF = SD.KANOKE18;
                break;
            case 19:
                KBUFF = SD.KANOKE19;
                break;
            case 20:
                KBUFF = SD.KANOKE20;
                break;
            case 21:
                KBUFF = SD.KANOKE21;
                break;
            case 22:
                KBUFF = SD.KANOKE22;
                break;
            case 23:
                KBUFF = SD.KANOKE23;
                break;
            case 24:
                KBUFF = SD.KANOKE24;
                break;
            case 25:
                KBUFF = SD.KANOKE25;
                break;
            case 26:
                KBUFF = SD.KANOKE26;
                break;
            case 28:
                KBUFF = SD.KANOKE28;
                break;
            case 29:
                KBUFF = SD.KANOKE29;
                break;
            case 30:
                KBUFF = SD.KANOKE30;
                break;
            case 31:
                KBUFF = SD.KANOKE31;
                break;
            case 32:
                KBUFF = SD.KANOKE32;
                break;
            default:
                break;
        }
        return KBUFF;
    }
}
