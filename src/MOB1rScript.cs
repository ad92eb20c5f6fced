/*
 * Runs one enemy object from spawn to removal. Start loads its stats for its tag from
 * level-indexed tables. FixedUpdate moves it along y unless a stop timer is running. Update turns
 * mouse taps within a computed radius into a DamageDelay coroutine, which deals a burst of hits.
 * Trigger callbacks add gate, checkpoint, Toge, meteor, quake, tempest and removal effects, and a
 * per-object flag or timer keeps each one from repeating. Kills by tap, Toge and meteor pay GOLD
 * into GSD.GOLD_GL, spawn the prefab KGET picks, roll drop checks and end in DeadF, which uses
 * DeadFlg so SD.MOBC_VALUES drops only once per object.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// One instance is attached to each spawned enemy. Its own state lives in the fields below, while
/// currency, counts and mode flags are members of other classes that every live instance reads and
/// writes.
/// </summary>
public class MOB1rScript : MonoBehaviour
{
	
	/// <summary>
	/// Names the Animator bool that ObjectFalse sets to true on gobuff. The field is public, so
	/// each prefab can set its own name in the Inspector.
	/// </summary>
	public string AnimationFlgName = "MOB1DamageFlg";
    /// <summary>
    /// Name compared against entering colliders. Reaching it ends the mob through DeadF with colflg
    /// set, so the exit is not counted as a kill.
    /// </summary>
    string GATENAME = "GateCollider_A";
	
    int ATKK;
    /// <summary>
    /// Divisor for DropAdd. Each full 800 of the tag's GSD.TC counter adds one point to the drop
    /// threshold, so a counter of 2000 adds 2.
    /// </summary>
    int BUN = 800;
    /// <summary>
    /// These three counters track one DamageDelay run: hits so far, criticals and knockouts. Sounds
    /// and burst effects check them so they fire only on the first hits of a run. They reset to 0
    /// when a run ends, and overlapping runs share them.
    /// </summary>
    int KCOUNTER = 0;
    int CRKCOUNTER = 0;
    int KyoudaCOUNTER = 0;
    /// <summary>
    /// Base drop threshold, taken from the tag's chest level. DropItemCheck adds it to twice
    /// LVD.SK_LvChest.
    /// </summary>
    int DropP = 0;
    /// <summary>
    /// Final per-tag multiplier on tap damage, read in Start. A value of 1 leaves damage unchanged.
    /// </summary>
    float DamageCut = 1f;

	double flbuff2 = 0f;

    int randombuff = 0;
    GameObject gobuff5;
    GameObject TKANOKEGO;
    int Random_i = 0;
    /// <summary>
    /// Tap radius in world units. TapObject or TapObject2 rebuild it from scratch on every
    /// registered tap, so this starting value never reaches the overlap test.
    /// </summary>
    float Hanif = 0.12f;
    /// <summary>
    /// Random start delay for a DamageDelay run when the tap circle holds more than two colliders.
    /// </summary>
    float IEfBuff = 0f;
    /// <summary>
    /// Number of hits in one MeteoDamages run: 10 plus item bonuses, recomputed at the start of
    /// each run.
    /// </summary>
    int MeteoCount = 10;
    int NumBerRandom = 0;
    int SekisyoInt = 0;
    /// <summary>
    /// Bound for the rolls in DropItemHaneCheck and DropItemHAMCheck. Each method sets it before
    /// rolling, so sharing the field between them has no effect.
    /// </summary>
    int HaneDorpBase = 0;
    int RandomCatch_i2 = 0;
    int RandomCatch_i2s = 0;
    float MeteoRanges = 0f;
    /// <summary>
    /// Per-tag bound for the star roll in DropItemCheck. A star drops only when that roll equals 4.
    /// </summary>
    int MOBSTARDROP = 0;
    /// <summary>
    /// Set to 1 when a Toge collider kills the mob. DropItemCheck then adds 7 to the star bound,
    /// and DropItemHAMCheck skips its popup menu.
    /// </summary>
    int TOGESJFLG = 0;

    Rigidbody2D rb2D;
    GameObject KBUFF;

    /// <summary>
    /// Gold paid for a single hit by the SK_LvGoldBundel skill, capped at GOLD.
    /// </summary>
    decimal GOLDTEMP;
    int DGBuffi;
    /// <summary>
    /// Exclusive upper bound of the per-hit roll in DamageDelay. A hit lands when MeityuBuff is at
    /// least the roll, so a larger MOBDG needs more hit stat to land every time.
    /// </summary>
    int MOBDG;
    /// <summary>
    /// Numeric id taken from the tag. It selects the KGET prefab and the SD.TPlus credit, and it
    /// triggers special cases for 19, 20, 26 and 30.
    /// </summary>
    int MOBNO;

    bool DCriticalFlg;
    /// <summary>
    /// Hit stat for the current hit: LVD.SK_LvMeityu plus GSD.PL_HIT plus 5 for each
    /// SHOP_NEVERHIT_COUNT.
    /// </summary>
    int MeityuBuff;
    /// <summary>
    /// Throttle for TapObject2. It is set when a held press registers and cleared by TapChecks
    /// 0.052 s later, so holding the button repeats taps at that interval.
    /// </summary>
    bool TapFlgs = false;

    /// <summary>
    /// Set once this object has been taken off SD.MOBC_VALUES. DeadF, the RC_Collider removal and
    /// the ratio check in DamageDelay all test it first, so the count drops once per object.
    /// </summary>
    bool DeadFlg = false;
    /// <summary>
    /// Counts FixedUpdate steps in which GGtrns is below -0.1. It is never reset, so once it passes
    /// 85 the removal branch runs.
    /// </summary>
    int GGtrnsCounter = 0;

    int SoulBase = 0;
    int Shibous = 7;
    bool Shibou_Flg = false;
    long GDLong = 0;
    double GDDouble = 0;

    /// <summary>
    /// Set when a meteor kills the mob. DropItemCheck then rolls against a wider bound and skips
    /// the star roll.
    /// </summary>
    bool MeteoDFLG = false;
    string DropItemDetails = string.Empty;

    decimal dbuff;
    decimal decbuff;
	/// <summary>
	/// Set to 1 when the mob reaches the gate. DeadF then skips SD.TPlus and SD.HAM_SJC.
	/// </summary>
	int colflg = 0;
	
    /// <summary>
    /// How many hits of each DamageDelay run get a floating number. Start sets it from
    /// GSD.Keiryouka and the live mob count.
    /// </summary>
    int K_INT = 5;


	/// <summary>
	/// Two meteor flags allow at most two MeteoDamages runs to start while MeteoTimes is running.
	/// FixedUpdate clears both once the timer passes below zero.
	/// </summary>
	bool MeteoColliderFlg = false;
	bool MeteoColliderFlg2 = false;
	bool QuakeColliderFlg = false;
	bool TempestColliderFlg = false;
	/// <summary>
	/// Seconds left before FixedUpdate clears the matching collider flags. Until then, staying in
	/// that collider starts nothing new.
	/// </summary>
	float MeteoTimes = 0f;
	float QuakeTimes = 0f;
	float TempestTimes = 0f;
	float msf_x = 0f;
	float msf_y = 0f;

	string DropItemNames = string.Empty;
	string DropItemKouka = string.Empty;
	
	double GGtrns_d = 0;
	
	/// <summary>
	/// Base stop time in seconds after a successful NockOut. DamageDelay adds GSD.STR_TIMES to it.
	/// </summary>
	float StrongTimes = 2f;
    Vector3 vec3;
    Vector3 outputvec3;
    Collider2D aC2d;
    Collider2D[] ColAr;
    /// <summary>
    /// Set to this object when a tap hits it, and DamageDelay places its texts at its position.
    /// DropItemHaneCheck, DropItemHAMCheck and SoulCheck also store their popup objects here.
    /// FixedUpdate's removal branch only runs while it is non-null.
    /// </summary>
    public GameObject gobuff;
    GameObject prfbuff;
    Transform trs;
    /// <summary>
    /// Damage of the current hit. Each step of the formula in DamageDelay replaces it.
    /// </summary>
    long Damages;

    /// <summary>
    /// HP divided by SAIDAIHP after the latest tap hit. It drives the GW bar, the removal above 1.1
    /// and the overkill countdown in FixedUpdate.
    /// </summary>
    float GGtrns;
    /// <summary>
    /// HP ratio used by Start and the Toge hits to rescale the GW bar outside DamageDelay.
    /// </summary>
    float GGtrns_toge;
    float TextPos;
	
    bool CriticalFlg;
    bool StrongFlg;

	float flbuff;

    /// <summary>
    /// Make each checkpoint collider pay at most once per object.
    /// </summary>
    private bool ColliderFlg_A = false;
    private bool ColliderFlg_B = false;

	/// <summary>
	/// One flag per Toge collider, so each collider damages a given mob only once.
	/// </summary>
	bool TogeFlg = false;
    bool TogeFlg2 = false;
	bool TogeFlg3 = false;

    GameObject GoldbuffGO;
    /// <summary>
    /// Set on the first kill by tap or meteor, so the reward is paid once even though later hits
    /// keep pushing HP further below zero.
    /// </summary>
    bool GoldGetFlg = false;
    float GoldTextPos;
    GameObject Effbuff;
    GameObject KizetsubuffGO;
    GameObject KANOKEGO;

    /// <summary>
    /// Amount added to GSD.PL_SJ_VCOUNT on a tap or meteor kill. It ranges from 1 to 15 depending
    /// on the tag and item flags.
    /// </summary>
    int MOBSJNO; 

    /// <summary>
    /// Current HP as a decimal, which can go below zero. SAIDAIHP keeps the value loaded in Start,
    /// so bar ratios always use the full table HP.
    /// </summary>
    decimal HP;
    decimal SAIDAIHP;
    /// <summary>
    /// Base reward from the tag table. Each kill path multiplies it in place before paying, and the
    /// bundle skill caps its per-hit gold at the current value.
    /// </summary>
    decimal GOLD;
    /// <summary>
    /// Added to y on each FixedUpdate step while the mob is moving.
    /// </summary>
    float SPEED;

    GameObject MyGO;
    /// <summary>
    /// Cached transforms of the GW and GG children; GW is scaled on x to the HP ratio. When Start
    /// destroys the children these are never assigned.
    /// </summary>
    Transform MyGWTR;
    Transform MyGGTR;

    /// <summary>
    /// Seconds the mob stays still. Toge hits, knockouts, quakes and tempests each overwrite the
    /// value rather than add to it, so the latest source wins.
    /// </summary>
    float StopTimes;
    GameObject SekisyobuffGO;

    long TogeDamage = 0L;
    int DI_ibuff = 0;
	int RandomCatch_i = 0;
    /// <summary>
    /// Result of DropScript.CheckCharDrop. When it is true, DropItemCheck shows the rare item
    /// instead of trying a star.
    /// </summary>
    bool DropRetnFlg;
    GameObject DropItemGO;

    /// <summary>
    /// True when Start destroyed the GW and GG children. Every bar update and DeadF check it so
    /// they do not touch those objects.
    /// </summary>
    private bool KGGFLG = false;
    static Dictionary<string, int> ci;
	
	/// <summary>
	/// Extra drop points from the tag's GSD.TC counter divided by BUN. DropItemCheck adds it after
	/// clamping the threshold at 0.
	/// </summary>
	int DropAdd = 0;

	void Start ()
	{
		
        // With both GSD.KGG and GSD.Keiryouka at 1, the bar children are destroyed immediately and
        // KGGFLG records this. Otherwise their transforms are cached for scaling on every HP
        // change.
        if (GSD.KGG == 1 && GSD.Keiryouka == 1) {
            Destroy(gameObject.transform.FindChild("GW").gameObject);
            Destroy(gameObject.transform.FindChild("GG").gameObject);
            KGGFLG = true;
        } else {
            MyGWTR = gameObject.transform.FindChild("GW").GetComponent<Transform>();
            MyGGTR = gameObject.transform.FindChild("GG").GetComponent<Transform>();
        }

        // Keiryouka mode forces 2 visible hit numbers. Otherwise fewer than 50 live mobs allows 5
        // and 50 or more allows 2, judged once at spawn.
        if (GSD.Keiryouka == 1) {
			K_INT = 2;
		}else if (SD.MOBC_VALUES < 50) {
            K_INT = 5;
        } else {
            K_INT = 2;
        }

        // Each tag case loads that mob's level-indexed HP and GOLD, plus its speed, damage cut,
        // chest level, reward numbers and id. A tag with no case keeps the field defaults, so its
        // HP stays 0 and MOBNO stays 0.
        switch(gameObject.tag) {
            case "MOB1":
		        HP = MOB.MOB1HP[LVD.Ch_LvMob1];
                SAIDAIHP = HP;
                GOLD = MOB.MOB1GOLD[LVD.Ch_LvMob1];
                SPEED = MOB.MOB1speed;
                DamageCut = MOB.MOB1DC;
                DropP = LVD.Chest_LvMob1;
                MOBSJNO = 1;
                // For MOB1 the later checks win. The MOB31 item flags raise MOBSJNO to 3, 4, 6 or
                // 8, and the last flag that is set decides the value.
                if (MI.MOB31_RItemLv == 6) {
                    MOBSJNO = 3;
                }
                if (MI.MOB31_R6DXF == 1) {
                    MOBSJNO = 4;
                }
                if (MI.MOB31_R6DXF2 == 1) {
                    MOBSJNO = 6;
                }
                if (MI.MOB31_R6DXF3 == 1) {
                    MOBSJNO = 8;
                }
                MOBSTARDROP = 68;
                MOBDG = MOB.MOB1DG;
                MOBNO = 1;


                // With GSD.TC1 at 2000, 2000 / 800 floors to 2 extra drop points. Every other case
                // does the same with its own counter.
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
                MOBSTARDROP = 61;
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
                MOBSTARDROP = 67;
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
                MOBSTARDROP = 68;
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
                MOBSTARDROP = 58;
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
                MOBSTARDROP = 56;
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
                MOBSTARDROP = 43;
                MOBDG = MOB.MOB7DG;
                MOBNO = 7;


                DropAdd = Mathf.FloorToInt(GSD.TC7 / BUN);
                
                break;
            case "MOB8":
		        HP = MOB.MOB8HP[LVD.Ch_LvMob8];
                SAIDAIHP = HP;
                GOLD = MOB.MOB8GOLD[LVD.Ch_LvMob8];
                SPEED = MOB.MOB8speed;
                DamageCut = MOB.MOB8DC;
                DropP = LVD.Chest_LvMob8;
                MOBSTARDROP = 56;
                MOBSJNO = 1;
                MOBDG = MOB.MOB8DG;
                MOBNO = 8; 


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
                MOBSTARDROP = 49;
                MOBDG = MOB.MOB9DG;
                MOBNO = 9; 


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
                MOBSTARDROP = 41;
                MOBDG = MOB.MOB10DG;
                MOBNO = 10; 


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
                MOBSTARDROP = 36;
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
                MOBSTARDROP = 38;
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
                MOBSTARDROP = 35;
                MOBDG = MOB.MOB14DG;
                MOBNO = 14; 


                DropAdd = Mathf.FloorToInt(GSD.TC14 / BUN);
                
                break;
            case "MOB15":
		        HP = MOB.MOB15HP[LVD.Ch_LvMob15];
                SAIDAIHP = HP;
                GOLD = MOB.MOB15GOLD[LVD.Ch_LvMob15];
                SPEED = MOB.MOB15speed;
                DamageCut = MOB.MOB15DC;
                DropP = LVD.Chest_LvMob15;
                MOBSJNO = 6;
                MOBSTARDROP = 17;
                MOBDG = MOB.MOB15DG;
                MOBNO = 15; 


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
                MOBSTARDROP = 27;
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
                MOBSTARDROP = 27;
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
                MOBSJNO = 4;
                MOBSTARDROP = 27;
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
                MOBSTARDROP = 22;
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
                MOBSTARDROP = 22;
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
                MOBSTARDROP = 29;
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
                MOBSTARDROP = 29;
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
                MOBSTARDROP = 29;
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
                MOBSJNO = 10;
                MOBSTARDROP = 17;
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
                MOBSTARDROP = 19;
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
                MOBSTARDROP = 19;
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
                MOBSTARDROP = 14;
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
                MOBSTARDROP = 15;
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
                MOBSJNO = 15;
                MOBSTARDROP = 7;
                MOBDG = MOB.MOB32DG;
                MOBNO = 32;

                DropAdd = Mathf.FloorToInt(GSD.TC32 / BUN);
                
                break;
            default:
                break;
        }
        // Cached for the coroutines, which read this object's position on each hit.
        MyGO = gameObject;
        // FixedUpdate moves the body through this Rigidbody2D, so the prefab must carry one.
        rb2D = MyGO.GetComponent<Rigidbody2D>();

        // SD.WEBFLG at 1 sets MOBSJNO to 1 for every tag, overriding the switch above.
        if (SD.WEBFLG == 1) {
            MOBSJNO = 1;
        }

        // With the MOB30 item at level 6, every new mob starts below full HP. The cut is 1/10,
        // 1/5, 1/3 or 40%, depending on how many R6DXF flags are set in order. HP 1000 with only
        // the level gives 1000 minus SD.DecConv(100), so the bar starts near 0.9.
        if (MI.MOB30_RItemLv == 6) {
            if (MI.MOB30_R6DXF == 1) {
                if (MI.MOB30_R6DXF2 == 1) {
                    if (MI.MOB30_R6DXF3 == 1) {
                        HP = HP - SD.DecConv(HP * 0.4M);
                    } else {
                        HP = HP - SD.DecConv(HP / 3);
                    }
                } else {
                    HP = HP - SD.DecConv(HP / 5);
                }
            } else {
                HP = HP - SD.DecConv(HP / 10);
            }

            // The bar is rescaled only while it exists. SAIDAIHP keeps the uncut maximum, so the
            // ratio shows the cut.
            if (GSD.KGG == 0 || GSD.Keiryouka == 0) {
                if (!KGGFLG) {
                    GGtrns_toge = float.Parse(HP.ToString()) / float.Parse(SAIDAIHP.ToString());
                    trs = MyGWTR;
                    trs.localScale = new Vector2(GGtrns_toge, trs.localScale.y);
                }
            }
        }
    }

    void FixedUpdate()
    {
        // The mob moves only while no stop is pending and SD.MO_FLG is clear. The else branch
        // moves the body to its own position, holding it in place.
        if (StopTimes <= 0 && !SD.MO_FLG )
        {
            rb2D.MovePosition(new Vector2(rb2D.position.x, rb2D.position.y + SPEED));
        }
        else
        {
            // A red tint marks the stop unless both GSD.KDMG and GSD.Keiryouka are 1.
            // Time.deltaTime read inside FixedUpdate is the fixed step length.
            if (GSD.KDMG == 0 || GSD.Keiryouka == 0) {
                gameObject.transform.GetComponent<SpriteRenderer>().color = Color.red;
            }
            rb2D.MovePosition(new Vector2(rb2D.position.x, rb2D.position.y));
            StopTimes -= Time.deltaTime;

            // While SD.MO_FLG holds the mob with StopTimes already at 0, this branch runs every
            // step. The timer dips below zero and is set straight back to 0, and the sprite stays
            // white.
            if(StopTimes <= 0)
            {
                StopTimes = 0;
                gameObject.GetComponent<SpriteRenderer>().color = Color.white;
            }
        }

		// Each timer clears its flags only when it crosses below zero. Until then, OnTriggerStay2D
		// cannot restart that effect.
		if (MeteoTimes > 0)
		{
            MeteoTimes -= Time.deltaTime;
            if (MeteoTimes < 0)
            {
                MeteoTimes = 0;
                MeteoColliderFlg = false;
                MeteoColliderFlg2 = false;
            }
		}
		
		if (QuakeTimes > 0)
		{
            QuakeTimes -= Time.deltaTime;
            if (QuakeTimes < 0)
            {
                QuakeTimes = 0;
                QuakeColliderFlg = false;
            }
		}
		
		if (TempestTimes > 0)
		{
            TempestTimes -= Time.deltaTime;
            if (TempestTimes < 0)
            {
                TempestTimes = 0;
                TempestColliderFlg = false;
            }
		}
		
        // If the HP ratio has been below -0.1 for more than 85 fixed steps, the object is
        // destroyed. SD.MOBC_VALUES is decremented here unless DeadFlg shows it was already taken
        // off. Nothing happens while gobuff is null.
        if (GGtrns < -0.1f)
        {
            GGtrnsCounter++;
            if (GGtrnsCounter > 85)
            {
                if (GoldGetFlg)
                {
                    if (gobuff != null)
                    {
                        if (DeadFlg)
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
                else if (gobuff != null)
                {
                    SD.MOBC_VALUES--;
                    Destroy(gameObject);
                }
            }
        }

    }

    void Update()
    {
        // SHOP_DATA.SHOP_ELI_COUNT selects the tap mode. At 0, each click press is a tap
        // (TapObject); any other value turns a held button into repeated taps (TapObject2).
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
    /// Handles one-time contacts, matched by the other object's name. Each block is guarded by its
    /// own flag, and the gate goes through DeadF, which runs only once.
    /// </summary>
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.name == GATENAME)
        {
			// colflg is set before DeadF so the gate exit is not credited as a kill.
			colflg = 1;
            DeadF();
        }
		
        // Pays a percentage of GOLD: Tr_LvSekisyo1 plus the item bonus SekisyoInt. GOLD 1000 with
        // level 10 and SekisyoInt 10 pays 1000 × 0.20 = 200. GOLD itself is left unchanged.
        if (col.gameObject.name == "Sekisyo_Collider_A")
        {
            if (!ColliderFlg_A)
            {
                ColliderFlg_A = true;
                // SekisyoInt is rebuilt from zero each time. MOB8 items add up to 15 points, MOB12
                // up to 20, and MOB18 5 on its own or up to 20 with its flags.
                SekisyoInt = 0;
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
                // The level plus bonus passes through its string form into a decimal, and × 0.01
                // turns it into a fraction of GOLD.
                dbuff = SD.DecConv(GOLD * (decimal.Parse((LVD.Tr_LvSekisyo1 + SekisyoInt).ToString()) * 0.01M));
                // Caps a single checkpoint payment at 9999999999999999999.
                if(dbuff > 9999999999999999999M)
                {
                    dbuff = 9999999999999999999M;
                }
                GSD.GOLD_GL += dbuff;
                // The floating number appears only when SD.MO_FLG is clear and GSD.Keiryouka is 0;
                // the payment is made either way. Like every text here, it is spawned at a world
                // point and then moved to the matching screen point, because its parent is the UI
                // canvas.
                if(!SD.MO_FLG && GSD.Keiryouka == 0)
                {
                    SekisyobuffGO = Instantiate(SD.DMGoldText, new Vector2(transform.position.x + 1.2f, transform.position.y), Quaternion.identity) as GameObject;
                    if (SekisyobuffGO != null)
                    {
                        SekisyobuffGO.transform.SetParent(SD.CanvasGO_GL.transform);
                        SekisyobuffGO.GetComponent<Text>().text = dbuff.ToString();
                        SekisyobuffGO.transform.position = Camera.main.WorldToScreenPoint(SekisyobuffGO.transform.position);
                    }   
                }
            }
        }
        // Second checkpoint, with the same formula at its own level, Tr_LvSekisyo2. A mob passing
        // both is paid twice.
        if (col.gameObject.name == "Sekisyo_Collider_B")
        {
            if (!ColliderFlg_B)
            {
                ColliderFlg_B = true;
                SekisyoInt = 0;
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
                dbuff = SD.DecConv(GOLD * (decimal.Parse((LVD.Tr_LvSekisyo2 + SekisyoInt).ToString()) * 0.01M));
                if (dbuff > 9999999999999999999M)
                {
                    dbuff = 9999999999999999999M;
                }
                GSD.GOLD_GL += dbuff;
                if (!SD.MO_FLG && GSD.Keiryouka == 0)
                {
                    SekisyobuffGO = Instantiate(SD.DMGoldText, new Vector2(transform.position.x + 1.2f, transform.position.y), Quaternion.identity) as GameObject;
                    if (SekisyobuffGO != null)
                    {
                        SekisyobuffGO.transform.SetParent(SD.CanvasGO_GL.transform);
                        SekisyobuffGO.GetComponent<Text>().text = dbuff.ToString();
                        SekisyobuffGO.transform.position = Camera.main.WorldToScreenPoint(SekisyobuffGO.transform.position);
                    }
                }
            }
        }

        // The first touch of TogeImg deals a fixed hit. It starts from attack plus base attack
        // plus 5 for each SHOP_NEVERATK_COUNT, then is multiplied in turn by the MOB9, MOB18 and
        // MOB23 item tiers.
        if (col.gameObject.name == "TogeImg")
        {
            if (!TogeFlg)
            {
                TogeFlg = true;
                // Example: a base of 100 with MOB9 at level 6 and only R6DXF gives ×3 = 300. MOB18
                // at level 5 without R5DXF then doubles it to 600. The multipliers compound, up to
                // 6 × 6 × 5.
                TogeDamage = (GSD.PL_ATK + LVD.SK_LvBaseAtk + (SHOP_DATA.SHOP_NEVERATK_COUNT * 5));
                if (MI.MOB9_RItemLv == 6)
                {
                    if (MI.MOB9_R6DXF == 1)
                    {
                        if (MI.MOB9_R6DXF2 == 1)
                        {
                            if(MI.MOB9_R6DXF3 == 1)
                            {
                                TogeDamage *= 6L;
                            }
                            else
                            {
                                TogeDamage *= 5L;
                            }
                        }
                        else
                        {
                            TogeDamage *= 3L;
                        }
                    }
                    else
                    {
                        TogeDamage *= 2L;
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
                                TogeDamage *= 6L;
                            }
                            else
                            {
                                TogeDamage *= 5L;
                            }
                        }
                        else
                        {
                            TogeDamage *= 3L;
                        }
                    }
                    else
                    {
                        TogeDamage *= 2L;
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
                                TogeDamage *= 5L;
                            }
                            else
                            {
                                TogeDamage *= 4L;
                            }
                        }
                        else
                        {
                            TogeDamage *= 3L;
                        }
                    }
                    else
                    {
                        TogeDamage *= 2L;
                    }
                }
                HP -= TogeDamage;
                // Stop time is 0.05 s per Toge level, so level 10 gives 0.5 s. Ids 20 and 30 are
                // never stopped by a Toge.
                StopTimes = 0.050f * float.Parse(LVD.Tr_LvToge.ToString());
                if(MOBNO == 20 || MOBNO == 30)
                {
                    StopTimes = 0;
                }
                // A Toge kill pays its own gold formula: the SK_LvGold percentage, the GSD.TG_ADD
                // factor, the SD.Gold3FLG multiplier and flat MOB20 bonuses. It adds 1 to
                // GSD.PL_SJ_VCOUNT rather than MOBSJNO.
                if(HP <= 0)
                {
                    TOGESJFLG = 1;
                    decbuff = SD.DecConv(GOLD * (decimal.Parse(LVD.SK_LvGold.ToString()) * 0.01M));
                    GOLD = GOLD + decbuff;
                    // The TG_ADD factor is built as a float and then parsed back into a decimal
                    // through its string form.
                    GOLD = SD.DecConv(GOLD * decimal.Parse((1.0f + GSD.TG_ADD / 100).ToString()));
                    // Gold3FLG multiplier: ×3 without MOB32 R2DXF. With it the factor is ×5, ×7
                    // with R2DXF2, and ×8 when R2DXF3 is also set.
                    if (SD.Gold3FLG)
                    {
                        if(MI.MOB32_R2DXF != 1)
                        {
                            GOLD = GOLD * 3M;
                        }
                        else if(MI.MOB32_R2DXF2 == 1)
                        {
                            if(MI.MOB32_R2DXF3 == 1)
                            {
                                GOLD = GOLD * 8M;
                            }
                            else
                            {
                                GOLD = GOLD * 7M;
                            }
                        }
                        else
                        {
                            GOLD = GOLD * 5M;
                        }
                    }
                    // Flat bonuses come after all multipliers: 500000, then another 500000 with
                    // R6DXF, then 2000000 more with R6DXF2.
                    if(MI.MOB20_RItemLv == 6)
                    {
                        GOLD = GOLD + 500000M;
                        if(MI.MOB20_R6DXF == 1)
                        {
                            GOLD = GOLD + 500000M;
                            if(MI.MOB20_R6DXF2 == 1)
                            {
                                GOLD = GOLD + 2000000M;
                            }
                        }
                    }
                    GSD.GOLD_GL += GOLD;
                    GSD.PL_SJ_VCOUNT++;

					if (GSD.Keiryouka == 0)
                    {
                        SekisyobuffGO = Instantiate(SD.DMGoldText2, new Vector2(transform.position.x + 1.2f, transform.position.y), Quaternion.identity) as GameObject;
                        if (SekisyobuffGO != null)
                        {
                            SekisyobuffGO.transform.SetParent(SD.CanvasGO_GL.transform);
                            SekisyobuffGO.GetComponent<Text>().text = GOLD.ToString();
                            SekisyobuffGO.transform.position = Camera.main.WorldToScreenPoint(SekisyobuffGO.transform.position);
                        }
                    }
                    // The KGET prefab is spawned unless both GSD.Keiryouka and GSD.KKK are 1. It
                    // is parented under SD.MOBINSTA rather than the canvas.
                    if (GSD.Keiryouka == 0 || (GSD.Keiryouka == 1 && GSD.KKK == 0))
                    {
                        KBUFF = KGET(MOBNO);
                        TKANOKEGO = Instantiate(KBUFF, new Vector2(transform.position.x, transform.position.y + 1.2f), Quaternion.identity) as GameObject;
                        if (TKANOKEGO != null)
                        {
                            TKANOKEGO.transform.SetParent(SD.MOBINSTA.transform);
                        }
                    }
                    // The drop checks run before DeadF while the object still has its position and
                    // tag. Destroy takes effect after the frame, so the bar and damage-number
                    // steps below still run.
                    DropItemCheck();
                    DropItemHAMCheck();
                    DeadF();
                }
                if (GSD.KGG == 0 || GSD.Keiryouka == 0) {
                    if (!KGGFLG)
                    {
                        GGtrns_toge = float.Parse(HP.ToString()) / float.Parse(SAIDAIHP.ToString());
                        trs = MyGWTR;
                        trs.localScale = new Vector2(GGtrns_toge, trs.localScale.y);
                    }
                }
                if (!SD.MO_FLG && GSD.Keiryouka == 0)
                {
                    SekisyobuffGO = Instantiate(SD.DMTogeText, new Vector2(transform.position.x + 1.2f, transform.position.y), Quaternion.identity) as GameObject;
                    if (SekisyobuffGO != null)
                    {
                        SekisyobuffGO.transform.SetParent(SD.CanvasGO_GL.transform);
                        SekisyobuffGO.GetComponent<Text>().text = TogeDamage.ToString();
                        SekisyobuffGO.transform.position = Camera.main.WorldToScreenPoint(SekisyobuffGO.transform.position);
                    }
                }
            }
        }

        // Same hit as TogeImg, but the stop time comes from Tr_LvToge2. On a kill only
        // DropItemHAMCheck runs, and the Gold3FLG multiplier tops out at ×7.
        if (col.gameObject.name == "TogeImg2")
        {
            if (!TogeFlg2)
            {
                TogeFlg2 = true;
                TogeDamage = (GSD.PL_ATK + LVD.SK_LvBaseAtk + (SHOP_DATA.SHOP_NEVERATK_COUNT * 5));
                if (MI.MOB9_RItemLv == 6)
                {
                    if (MI.MOB9_R6DXF == 1)
                    {
                        if (MI.MOB9_R6DXF2 == 1)
                        {
                            if (MI.MOB9_R6DXF3 == 1)
                            {
                                TogeDamage *= 6L;
                            }
                            else
                            {
                                TogeDamage *= 5L;
                            }
                        }
                        else
                        {
                            TogeDamage *= 3L;
                        }
                    }
                    else
                    {
                        TogeDamage *= 2L;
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
                                TogeDamage *= 6L;
                            }
                            else
                            {
                                TogeDamage *= 5L;
                            }
                        }
                        else
                        {
                            TogeDamage *= 3L;
                        }
                    }
                    else
                    {
                        TogeDamage *= 2L;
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
                                TogeDamage *= 5L;
                            }
                            else
                            {
                                TogeDamage *= 4L;
                            }
                        }
                        else
                        {
                            TogeDamage *= 3L;
                        }
                    }
                    else
                    {
                        TogeDamage *= 2L;
                    }
                }
                HP -= TogeDamage;
                StopTimes = 0.050f * float.Parse(LVD.Tr_LvToge2.ToString());
                if (MOBNO == 20 || MOBNO == 30)
                {
                    StopTimes = 0;
                }
                if (HP <= 0)
                {
                    TOGESJFLG = 1;
                    decbuff = SD.DecConv(GOLD * (decimal.Parse(LVD.SK_LvGold.ToString()) * 0.01M));
                    GOLD = GOLD + decbuff;
                    GOLD = SD.DecConv(GOLD * decimal.Parse((1.0f + GSD.TG_ADD / 100).ToString()));
                    if (SD.Gold3FLG)
                    {
                        if (MI.MOB32_R2DXF != 1)
                        {
                            GOLD = GOLD * 3M;
                        }
                        else if (MI.MOB32_R2DXF2 == 1)
                        {
                            GOLD = GOLD * 7M;
                        }
                        else
                        {
                            GOLD = GOLD * 5M;
                        }
                    }
                    if (MI.MOB20_RItemLv == 6)
                    {
                        GOLD = GOLD + 500000M;
                        if (MI.MOB20_R6DXF == 1)
                        {
                            GOLD = GOLD + 500000M;
                            if (MI.MOB20_R6DXF2 == 1)
                            {
                                GOLD = GOLD + 2000000M;
                            }
                        }
                    }
                    GSD.GOLD_GL += GOLD;
                    GSD.PL_SJ_VCOUNT++;
					
					if (GSD.Keiryouka == 0)
                    {
                        SekisyobuffGO = Instantiate(SD.DMGoldText2, new Vector2(transform.position.x + 1.2f, transform.position.y), Quaternion.identity) as GameObject;
                        if (SekisyobuffGO != null)
                        {
                            SekisyobuffGO.transform.SetParent(SD.CanvasGO_GL.transform);
                            SekisyobuffGO.GetComponent<Text>().text = GOLD.ToString();
                            SekisyobuffGO.transform.position = Camera.main.WorldToScreenPoint(SekisyobuffGO.transform.position);
                        }
                    }
                    if (GSD.Keiryouka == 0 || (GSD.Keiryouka == 1 && GSD.KKK == 0))
                    {
                        KBUFF = KGET(MOBNO);
                        TKANOKEGO = Instantiate(KBUFF, new Vector2(transform.position.x, transform.position.y + 1.2f), Quaternion.identity) as GameObject;
                        if (TKANOKEGO != null)
                        {
                            TKANOKEGO.transform.SetParent(SD.MOBINSTA.transform);
                        }
                    }
                    DropItemHAMCheck();
                    DeadF();
                }
                if (GSD.KGG == 0 || GSD.Keiryouka == 0) {
                    if (!KGGFLG)
                    {
                        GGtrns_toge = float.Parse(HP.ToString()) / float.Parse(SAIDAIHP.ToString());
                        trs = MyGWTR;
                        trs.localScale = new Vector2(GGtrns_toge, trs.localScale.y);
                    }
                }
                if (!SD.MO_FLG && GSD.Keiryouka == 0)
                {
                    SekisyobuffGO = Instantiate(SD.DMTogeText, new Vector2(transform.position.x + 1.2f, transform.position.y), Quaternion.identity) as GameObject;
                    if (SekisyobuffGO != null)
                    {
                        SekisyobuffGO.transform.SetParent(SD.CanvasGO_GL.transform);
                        SekisyobuffGO.GetComponent<Text>().text = TogeDamage.ToString();
                        SekisyobuffGO.transform.position = Camera.main.WorldToScreenPoint(SekisyobuffGO.transform.position);
                    }
                }
            }
        }
        // Same hit again, with the stop time from Tr_LvToge3 plus fixed extras.
        if (col.gameObject.name == "TogeImg3")
        {
            if (!TogeFlg3)
            {
                TogeFlg3 = true;
                TogeDamage = (GSD.PL_ATK + LVD.SK_LvBaseAtk + (SHOP_DATA.SHOP_NEVERATK_COUNT * 5));
                if (MI.MOB9_RItemLv == 6)
                {
                    if (MI.MOB9_R6DXF == 1)
                    {
                        if (MI.MOB9_R6DXF2 == 1)
                        {
                            if (MI.MOB9_R6DXF3 == 1)
                            {
                                TogeDamage *= 6L;
                            }
                            else
                            {
                                TogeDamage *= 5L;
                            }
                        }
                        else
                        {
                            TogeDamage *= 3L;
                        }
                    }
                    else
                    {
                        TogeDamage *= 2L;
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
                                TogeDamage *= 6L;
                            }
                            else
                            {
                                TogeDamage *= 5L;
                            }
                        }
                        else
                        {
                            TogeDamage *= 3L;
                        }
                    }
                    else
                    {
                        TogeDamage *= 2L;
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
                                TogeDamage *= 5L;
                            }
                            else
                            {
                                TogeDamage *= 4L;
                            }
                        }
                        else
                        {
                            TogeDamage *= 3L;
                        }
                    }
                    else
                    {
                        TogeDamage *= 2L;
                    }
                }
                HP -= TogeDamage;
				StopTimes = 0.050f * float.Parse(LVD.Tr_LvToge3.ToString());
                // SD.MOB9_3F adds 0.75 s and MOB9 R3DXF adds 0.50 s. Level 10 with both gives 0.5
                // + 0.75 + 0.5 = 1.75 s, which ids 20 and 30 still ignore.
                if (SD.MOB9_3F == 1)
                {
                    StopTimes = StopTimes + 0.75f;
                }
                if (MI.MOB9_R3DXF == 1)
                {
                    StopTimes = StopTimes + 0.50f;
                }
                if (MOBNO == 20 || MOBNO == 30)
                {
                    StopTimes = 0;
                }
                if (HP <= 0)
                {
                    TOGESJFLG = 1;
                    decbuff = SD.DecConv(GOLD * (decimal.Parse(LVD.SK_LvGold.ToString()) * 0.01M));
                    GOLD = GOLD + decbuff;
                    GOLD = SD.DecConv(GOLD * decimal.Parse((1.0f + GSD.TG_ADD / 100).ToString()));
                    if (SD.Gold3FLG)
                    {
                        if (MI.MOB32_R2DXF != 1)
                        {
                            GOLD = GOLD * 3M;
                        }
                        else if (MI.MOB32_R2DXF2 == 1)
                        {
                            GOLD = GOLD * 7M;
                        }
                        else
                        {
                            GOLD = GOLD * 5M;
                        }
                    }
                    if (MI.MOB20_RItemLv == 6)
                    {
                        GOLD = GOLD + 500000M;
                        if (MI.MOB20_R6DXF == 1)
                        {
                            GOLD = GOLD + 500000M;
                            if (MI.MOB20_R6DXF2 == 1)
                            {
                                GOLD = GOLD + 2000000M;
                            }
                        }
                    }
                    GSD.GOLD_GL += GOLD;
                    GSD.PL_SJ_VCOUNT++;

					if (GSD.Keiryouka == 0)
                    {
                        SekisyobuffGO = Instantiate(SD.DMGoldText2, new Vector2(transform.position.x + 1.2f, transform.position.y), Quaternion.identity) as GameObject;
                        if (SekisyobuffGO != null)
                        {
                            SekisyobuffGO.transform.SetParent(SD.CanvasGO_GL.transform);
                            SekisyobuffGO.GetComponent<Text>().text = GOLD.ToString();
                            SekisyobuffGO.transform.position = Camera.main.WorldToScreenPoint(SekisyobuffGO.transform.position);
                        }
                    }
                    if (GSD.Keiryouka == 0 || (GSD.Keiryouka == 1 && GSD.KKK == 0))
                    {
                        KBUFF = KGET(MOBNO);
                        TKANOKEGO = Instantiate(KBUFF, new Vector2(transform.position.x, transform.position.y + 1.2f), Quaternion.identity) as GameObject;
                        if (TKANOKEGO != null)
                        {
                            TKANOKEGO.transform.SetParent(SD.MOBINSTA.transform);
                        }
                    }
                    DropItemCheck();
                    DropItemHAMCheck();
                    DeadF();
                }
                if (GSD.KGG == 0 || GSD.Keiryouka == 0) {
                    if (!KGGFLG) {
                        GGtrns_toge = float.Parse(HP.ToString()) / float.Parse(SAIDAIHP.ToString());
                        trs = MyGWTR;
                        trs.localScale = new Vector2(GGtrns_toge, trs.localScale.y);
                    }
                }
                if (!SD.MO_FLG && GSD.Keiryouka == 0)
                {
                    SekisyobuffGO = Instantiate(SD.DMTogeText, new Vector2(transform.position.x + 1.2f, transform.position.y), Quaternion.identity) as GameObject;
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
    /// Checked every physics step while the colliders overlap, so an effect also starts for a mob
    /// that was already inside when its flag reopened. Each flag is cleared by its timer in
    /// FixedUpdate.
    /// </summary>
    void OnTriggerStay2D(Collider2D col)
    {
        if(col.gameObject.name == "Meteo_Collider")
        {
            // Lets a second meteor run start while the first is still going. The first stay sets
            // MeteoColliderFlg, the next sets MeteoColliderFlg2, and with both set nothing more
            // starts until MeteoTimes expires. Each run resets MeteoTimes to 5 s.
            if (!MeteoColliderFlg || !MeteoColliderFlg2)
            {
                if (MeteoColliderFlg && !MeteoColliderFlg2)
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
        if (col.gameObject.name == "Quake_Collider")
        {
            if (!QuakeColliderFlg)
            {
                // A quake stops the mob for 10 s, 13 s with MOB19 at level 5 or more, or 14, 16 or
                // 20 s with its R5DXF tiers. QuakeTimes of 10 s blocks a repeat.
                QuakeColliderFlg = true;
                StopTimes = 10f;
                if (MI.MOB19_RItemLv >= 5)
                {
                    if (MI.MOB19_R5DXF == 1)
                    {
                        StopTimes = 14f;
                        if (MI.MOB19_R5DXF2 == 1)
                        {
                            StopTimes = 16f;
                            if (MI.MOB19_R5DXF3 == 1)
                            {
                                StopTimes = 20f;
                            }
                        }
                    }
                    else
                    {
                        StopTimes = 13f;
                    }
                }
                QuakeTimes = 10f;
            }
        }
        if (col.gameObject.name == "Tempest_Collider")
        {
            if (!TempestColliderFlg)
            {
                // A tempest stops the mob for 5 s, or 7 to 12 s with MOB19 at level 6 and its
                // R5DXF flags, and halves HP through TempestDamages. TempestTimes of 8 s blocks a
                // repeat.
                TempestColliderFlg = true;
                StopTimes = 5f;
                if (MI.MOB19_RItemLv == 6)
                {
                    if (MI.MOB19_R5DXF == 1)
                    {
                        StopTimes = 8f;
                        if (MI.MOB19_R5DXF2 == 1)
                        {
                            StopTimes = 10f;
                            if (MI.MOB19_R5DXF3 == 1)
                            {
                                StopTimes = 12f;
                            }
                        }
                    }
                    else
                    {
                        StopTimes = 7f;
                    }
                }
                TempestTimes = 8f;
                StartCoroutine(TempestDamages());
            }
        }
		
        // This collider removes the mob with no gold, drops or tally. MOBC_VALUES is
        // decremented only if DeadFlg was not yet set.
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

    /// <summary>
    /// Single-press mode. On each press this mob builds a radius from skills and items and, if the
    /// circle holds its own collider, starts one DamageDelay. Every live mob runs this on the same
    /// click, so one click can hit many mobs.
    /// </summary>
    void TapObject()
    {
        if (!SD.MO_FLG)
        {
            if (Input.GetMouseButtonDown(0))
            {

                outputvec3 = Input.mousePosition;
                // ScreenToWorldPoint keeps the camera's z, but OverlapCircleAll reads only x and
                // y.
                vec3 = Camera.main.ScreenToWorldPoint(outputvec3);
                // The radius starts at 0.092, plus 0.004 per SK_LvAttackRange level when the level
                // is above 1. Item and shop bonuses follow, then × 8.3 + 0.28, capped at 7. Level
                // 10 with nothing else gives 0.132 × 8.3 + 0.28 = 1.3756.
                if (LVD.SK_LvAttackRange > 1)
                {
                    Hanif = 0.092f + (float.Parse(LVD.SK_LvAttackRange.ToString()) * 0.004f);
                }
                else
                {
                    Hanif = 0.092f;
                }

                if (MI.MOB7_RItemLv == 6)
                {
                    Hanif = Hanif + 0.12f;
                    if (MI.MOB7_R6DXF == 1)
                    {
                        Hanif = Hanif + 0.05f;
                    }
                }

                if (MI.MOB14_RItemLv == 6)
                {
                    Hanif = Hanif + 0.25f;
                    if (MI.MOB14_R6DXF == 1)
                    {
                        Hanif = Hanif + 0.05f;
                    }
                    if (MI.MOB14_R6DXF2 == 1)
                    {
                        Hanif = Hanif + 0.1f;
                    }
                }

                if (MI.MOB17_RItemLv >= 5)
                {
                    Hanif = Hanif + 0.10f;
                    if (MI.MOB17_R5DXF == 1)
                    {
                        Hanif = Hanif + 0.05f;
                    }
                    if (MI.MOB17_R5DXF2 == 1)
                    {
                        Hanif = Hanif + 0.1f;
                    }
                }

                if (MI.MOB26_RItemLv == 6)
                {
                    if (MI.MOB26_R6DXF == 1)
                    {
                        Hanif = Hanif + 1.0f;
                        if (MI.MOB26_R6DXF2 == 1)
                        {
                            Hanif = Hanif + 0.5f;
                        }
                    }
                    else
                    {
                        Hanif = Hanif + 0.5f;
                    }
                }

                Hanif = Hanif + (float.Parse(SHOP_DATA.SHOP_NEVERATKRANGE_COUNT.ToString()) * 0.009f);
                // SD.RangePFLG replaces everything before it with 1.0. That gives 8.58, which the
                // cap lowers to 7.
                if (SD.RangePFLG)
                {
                    Hanif = 1.0f;
                }
                Hanif = Hanif * 8.3f;
                Hanif = Hanif + 0.28f;
                if (Hanif > 7f)
                {
                    Hanif = 7f;
                }
                // ColAr is kept in a field because DamageDelay reads its length to decide on a
                // start delay.
                ColAr = Physics2D.OverlapCircleAll(vec3, Hanif);
                if (ColAr.Length > 0)
                {
                    foreach (Collider2D col in ColAr)
                    {
                        // Only a collider on this mob's own object in the circle starts a damage
                        // run on this script, once per tap.
                        if (col.gameObject == gameObject)
                        {
                            gobuff = col.transform.gameObject;
                            StartCoroutine(DamageDelay());
                            break;
                        }
                    }
                }

            }
        }
    }
    /// <summary>
    /// Held-button mode. While the button is down, a tap registers at most once per TapChecks
    /// interval. It uses its own radius formula, capped at 8.
    /// </summary>
    private void TapObject2()
    {
        if (!SD.MO_FLG)
        {
            if (Input.GetMouseButton(0))
            {
                if (!TapFlgs)
                {
                    TapFlgs = true;
                    outputvec3 = Input.mousePosition;
                    vec3 = Camera.main.ScreenToWorldPoint(outputvec3);
                    if (LVD.SK_LvAttackRange > 1)
                    {
                        // Level 10 with no items gives 0.09 + 0.021 = 0.111, then × 8.1 + 0.23 ≈
                        // 1.13.
                        Hanif = 0.09f + (float.Parse(LVD.SK_LvAttackRange.ToString()) * 0.0021f);
                    }
                    else
                    {
                        Hanif = 0.09f;
                    }

                    if (MI.MOB7_RItemLv == 6)
                    {
                        Hanif = Hanif + 0.11f;
                        if (MI.MOB7_R6DXF == 1)
                        {
                            Hanif = Hanif + 0.04f;
                            if (MI.MOB7_R6DXF2 == 1)
                            {
                                Hanif = Hanif + 0.1f;
                                if (MI.MOB7_R6DXF3 == 1)
                                {
                                    Hanif = Hanif + 0.1f;
                                }
                            }
                        }
                    }

                    if (MI.MOB14_RItemLv == 6)
                    {
                        Hanif = Hanif + 0.20f;
                        if (MI.MOB14_R6DXF == 1)
                        {
                            Hanif = Hanif + 0.05f;
                            if (MI.MOB14_R6DXF2 == 1)
                            {
                                Hanif = Hanif + 0.1f;
                                if (MI.MOB14_R6DXF3 == 1)
                                {
                                    Hanif = Hanif + 0.1f;
                                }
                            }
                        }
                    }

                    if (MI.MOB17_RItemLv >= 5)
                    {
                        Hanif = Hanif + 0.08f;
                        if (MI.MOB17_R5DXF == 1)
                        {
                            Hanif = Hanif + 0.04f;
                            if (MI.MOB17_R5DXF2 == 1)
                            {
                                Hanif = Hanif + 0.1f;
                                if (MI.MOB17_R5DXF3 == 1)
                                {
                                    Hanif = Hanif + 0.05f;
                                }
                            }
                        }
                    }

                    if (MI.MOB26_RItemLv == 6)
                    {
                        if (MI.MOB26_R6DXF == 1)
                        {
                            Hanif = Hanif + 0.6f;
                            if (MI.MOB26_R6DXF2 == 1)
                            {
                                Hanif = Hanif + 0.5f;
                                if (MI.MOB26_R6DXF3 == 1)
                                {
                                    Hanif = Hanif + 0.5f;
                                }
                            }
                        }
                        else
                        {
                            Hanif = Hanif + 0.3f;
                        }
                    }

                    Hanif = Hanif + (float.Parse(SHOP_DATA.SHOP_NEVERATKRANGE_COUNT.ToString()) * 0.004f);
                    // Unlike TapObject, SD.RangePFLG adds 1.1 here instead of replacing the
                    // radius.
                    if (SD.RangePFLG)
                    {
                        Hanif = Hanif + 1.1f;
                    }
                    Hanif = Hanif * 8.1f;
                    Hanif = Hanif + 0.23f;
                    if (Hanif > 8)
                    {
                        Hanif = 8;
                    }
                    ColAr = Physics2D.OverlapCircleAll(vec3, Hanif);
                    if (ColAr.Length > 0)
                    {
                        foreach (Collider2D col in ColAr)
                        {
                            if (col.gameObject == gameObject)
                            {
                                gobuff = col.transform.gameObject;
                                StartCoroutine(DamageDelay());
                                break;
                            }
                        }
                    }
                    // Started on every registered press, whether or not this mob was hit, so each
                    // mob keeps its own throttle.
                    StartCoroutine(TapChecks());
                }
            }
        }
    }


    /// <summary>
    /// Reopens TapObject2 after 0.052 s of scaled game time.
    /// </summary>
    private IEnumerator TapChecks()
    {
        yield return new WaitForSeconds(0.052f);
        TapFlgs = false;
    }

    /// <summary>
    /// Sets the animator bool named by AnimationFlgName on gobuff, so gobuff must hold an object
    /// with an Animator at that moment.
    /// </summary>
    public void ObjectFalse()
    {
        gobuff.GetComponent<Animator>().SetBool(AnimationFlgName, true);
    }

    /// <summary>
    /// Id 19 never gets a critical. Otherwise the crlv passed in is raised by additive bonuses and
    /// compared with RandomController.getNumber(999); success needs crlv at least the roll. With
    /// SD.TENKOU 3 and MOB24 at level 5 without R5DXF, an input of 599 becomes 599 + 250 + 250 =
    /// 1099.
    /// </summary>
    private bool CriticalCheck(int crlv)
    {
        if (MOBNO == 19)
        {
            return false;
        }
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
                    // MOB4 R6DXF3 counts only here, inside the R3DXF chain, not with the other
                    // R6DXF flags below.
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
        return false;
    }

    /// <summary>
    /// Second roll, made only after a critical: the skill level plus GSD.PL_KT against a fresh
    /// roll. Success makes the hit ×5 instead of ×2.
    /// </summary>
    private bool DCriticalCheck(int crlv)
    {
        Random_i = RandomController.getNumber(999);
        crlv = crlv + GSD.PL_KT;
        if (crlv >= Random_i)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Knockout roll: the skill level plus bonuses against getNumber(999). SD.MOB6_3F adds 30, 60
    /// or 120; SD.MOB13_3F adds 100 or 150 to 250; MOB6 at level 6 adds 70, 100 or 200. On success
    /// DamageDelay stops the mob.
    /// </summary>
    private bool NockOut(int nolv)
    {
        if (SD.MOB6_3F == 1)
        {
            if (MI.MOB6_R3DXF == 1)
            {
                if(MI.MOB6_R3DXF2 == 1)
                {
                    nolv = nolv + 120;
                }
                else
                {
                    nolv = nolv + 60;
                }
            }
            else
            {
                nolv = nolv + 30;
            }
        }
        if (SD.MOB13_3F == 1)
        {
            if (MI.MOB13_R3DXF == 1)
            {
                nolv = nolv + 150;
                if (MI.MOB13_R3DXF2 == 1)
                {
                    nolv = nolv + 50;
                    if (MI.MOB13_R3DXF3 == 1)
                    {
                        nolv = nolv + 50;
                    }
                }
            }
            else
            {
                nolv = nolv + 100;
            }
        }

        if (MI.MOB6_RItemLv == 6)
        {
            if (MI.MOB6_R6DXF == 1)
            {
                nolv = nolv + 100;
                if (MI.MOB6_R6DXF2 == 1)
                {
                    nolv = nolv + 100;
                }
            }
            else
            {
                nolv = nolv + 70;
            }
        }

        int i = RandomController.getNumber(999);
        if (nolv >= i)
        {
            return true;
        }

        return false;
    }
    
    /// <summary>
    /// Builds the drop threshold and tries a rare item when the roll is at or below it. Example:
    /// SK_LvChest 20, DropP 30 and DropAdd 2 give 40 + 30 + 2 = 72. The clamp at 0 comes before
    /// DropAdd, and the cap at 900 after it.
    /// </summary>
    public void DropItemCheck()
    {
        DI_ibuff = (LVD.SK_LvChest * 2) + DropP;

        // SD.MOB7_3F adds 25 points, or 38, 50 or 60 through the MOB7 R3DXF chain.
        if(SD.MOB7_3F == 1)
        {
            if(MI.MOB7_R3DXF == 1)
            {
                DI_ibuff += 38;
                if(MI.MOB7_R3DXF2 == 1)
                {
                    DI_ibuff += 12;
                    if(MI.MOB7_R3DXF3 == 1)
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

		if(DI_ibuff < 0)
		{
			DI_ibuff = 0;
		}

		DI_ibuff += DropAdd;
		
		if(DI_ibuff > 900)
		{
			DI_ibuff = 900;
		}

        // A meteor kill rolls against 20400 + 15300 = 35700 instead of 16200, with the same
        // threshold.
        if(!MeteoDFLG)
        {
            RandomCatch_i = RandomController.getNumber(16200);
        }
        else
        {
            RandomCatch_i = RandomController.getNumber(20400 + 15300);
        }
        if (RandomCatch_i <= DI_ibuff)
        {
            DropScript DS = new DropScript();
            // CheckCharDrop receives the tag and fills the item's name, effect and detail texts
            // through ref. A true result means an item was granted.
            DropRetnFlg = DS.CheckCharDrop(gameObject.tag.ToString(),ref DropItemNames, ref DropItemKouka, ref DropItemDetails);
            if (DropRetnFlg)
            {
                // The grant is saved before any menu. The early return below keeps the sound but
                // skips the menu when GSD.KRR and GSD.Keiryouka are both 1.
                SD.DSAVE_ALL();
                SD.DSAVE_RItem();
                SD.LareItemGetAudio.Play();
                if(GSD.KRR == 1 && GSD.Keiryouka == 1) {
                    return;
                }
                // SD.MO_FLG stops movement in FixedUpdate and taps in TapObject and TapObject2
                // while the menu is open.
                SD.MO_FLG = true;
                SD.ItemDropItemFlg = true;
                SD.RareGetMenuGO.SetActive(true);
                SD.RareItemName_GL = DropItemNames;
                // GameObject.Find returns only active objects. If these labels sit under
                // RareGetMenuGO, activating that menu first, as done here, is required.
                GameObject.Find("GetItemNameT").GetComponent<Text>().text = DropItemNames;
                GameObject.Find("KoukaItem").GetComponent<Text>().text = DropItemKouka;
                GameObject.Find("SyousaiItem").GetComponent<Text>().text = DropItemDetails;               
            }
            else if(!MeteoDFLG)
            {
                // When no rare item came and the kill was not by meteor, a star is tried. The
                // bound starts at MOBSTARDROP, is cut by 4, 8 or 10 through MOB10 items and
                // floored at 4. It is then raised by 7 for a Toge kill and lowered by 1 with MOB10
                // R6DXF. MOBSTARDROP 68 at MOB10 level 6 with R6DXF2 gives 60; a Toge kill makes
                // it 67, and R6DXF 66.
                NumBerRandom = MOBSTARDROP;
                if (MI.MOB10_RItemLv == 6)
                {
                    NumBerRandom = MOBSTARDROP - 4;
                    if(MI.MOB10_R6DXF2 == 1)
                    {
                        NumBerRandom = MOBSTARDROP - 8;
                        if(MI.MOB10_R6DXF3 == 1)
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
					NumBerRandom += 7;
				}
                if(MI.MOB10_R6DXF == 1)
                {
                    NumBerRandom = NumBerRandom - 1;
                }
                randombuff = RandomController.getNumber(NumBerRandom);
                // A star is granted only when the roll is exactly 4. It raises GSD.STAR_GL and
                // STAR_ALL, refreshes the StarText label and saves.
                if (randombuff == 4)
                {
                    DropItemGO = Instantiate(SD.DMStarText, new Vector3(transform.position.x + 1.2f, transform.position.y, transform.position.z), Quaternion.identity) as GameObject;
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

    /// <summary>
    /// Called only for tap kills. Rolls against HaneDorpBase, which is 35500 by default and 24000
    /// down to 16200 with MOB15 items, and wins only on exactly 3.
    /// </summary>
    public void DropItemHaneCheck()
    {
        HaneDorpBase = 35500;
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
                        HaneDorpBase = 16200;
                    }
                }
            }
        }
        RandomCatch_i2 = RandomController.getNumber(HaneDorpBase);
        if (RandomCatch_i2 == 3)
        {
            // Below 100 GSD.PL_RC, the gain goes to PL_RC_VCOUNT, and only while that count is
            // under 100. At 100 or more, it goes to PL_RC_VCOUNT2 without a cap.
            if (GSD.PL_RC < 100)
            {
                if (GSD.PL_RC_VCOUNT < 100L)
                {
                    GSD.PL_RC_VCOUNT++;
                    GameObject.Find("RC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT.ToString();
                    SD.LareItemGetAudio.Play();
                    gobuff = Instantiate(SD.TenseiRCTXT, new Vector2(transform.position.x, transform.position.y), Quaternion.identity) as GameObject;
                    if (gobuff != null)
                    {
                        gobuff.transform.SetParent(SD.CanvasGO_GL.transform);
                        gobuff.transform.position = Camera.main.WorldToScreenPoint(gobuff.transform.position);
                    }
                    // The save comes before the early return, so the gain is kept even when the
                    // menu is skipped.
                    SD.DSAVE_ALL();
                    if(GSD.KRR == 1 && GSD.Keiryouka == 1) {
                        return;
                    }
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
            else
            {
                GSD.PL_RC_VCOUNT2++;
                GameObject.Find("ZRC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT2.ToString();
                SD.LareItemGetAudio.Play();
                gobuff = Instantiate(SD.TenseiRCTXT2, new Vector2(transform.position.x, transform.position.y), Quaternion.identity) as GameObject;
                if (gobuff != null)
                {
                    gobuff.transform.SetParent(SD.CanvasGO_GL.transform);
                    gobuff.transform.position = Camera.main.WorldToScreenPoint(gobuff.transform.position);
                }
                SD.DSAVE_ALL();
                if(GSD.KRR == 1 && GSD.Keiryouka == 1) {
                    return;
                }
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

    /// <summary>
    /// Runs for tap and Toge kills but not meteor kills. The bound is 22500, lowered to 21200, or
    /// 16700, 15000 and 13000, by MOB21 items. A roll of exactly 48 adds one to GSD.PL_HAM and
    /// HAM_ALL and saves.
    /// </summary>
    public void DropItemHAMCheck()
    {
        HaneDorpBase = 22500;
        if (MI.MOB21_RItemLv == 6)
        {
            if(MI.MOB21_R6DXF == 1)
            {
                HaneDorpBase = 16700;
                if(MI.MOB21_R6DXF2 == 1)
                {
                    HaneDorpBase = 15000;
                    if(MI.MOB21_R6DXF3 == 1)
                    {
                        HaneDorpBase = 13000;
                    }
                }
            }
            else
            {
                HaneDorpBase = 21200;
            }
        }
        RandomCatch_i2 = RandomController.getNumber(HaneDorpBase);
        if (RandomCatch_i2 == 48)
        {
            GSD.PL_HAM++;
            GSD.HAM_ALL++;
            SD.LareItemGetAudio.Play();
            gobuff = Instantiate(SD.HMTXT, new Vector2(transform.position.x, transform.position.y), Quaternion.identity) as GameObject;
            if (gobuff != null)
            {
                gobuff.transform.SetParent(SD.CanvasGO_GL.transform);
                gobuff.transform.position = Camera.main.WorldToScreenPoint(gobuff.transform.position);
            }
            SD.DSAVE_ALL();
			// The menu opens only for kills not made by a Toge, and not when GSD.KRR and
			// GSD.Keiryouka are both 1.
			if (TOGESJFLG == 0 )
			{
                if(GSD.KRR == 1 && GSD.Keiryouka == 1) {
                    return;
                }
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

    /// <summary>
    /// Called only for tap kills. The bound is 275, or 385 once GSD.PL_RC is above 99. A roll of
    /// exactly 33 grants 1 soul, or 2 with SHOP_SOULTS_COUNT at 1 or more, then plays BuyAudio and
    /// saves.
    /// </summary>
    public void SoulCheck()
    {
        SoulBase = 275;
        if(GSD.PL_RC > 99)
        {
            SoulBase = 385;
        }
        RandomCatch_i2s = RandomController.getNumber(SoulBase);
        if(RandomCatch_i2s == 33)
        {
            if(SHOP_DATA.SHOP_SOULTS_COUNT >= 1)
            {
                GSD.SOUL++;
                GSD.SOUL_ALL++;
            }
            GSD.SOUL++;
            GSD.SOUL_ALL++;
            SD.BuyAudio.Play();
            gobuff = Instantiate(SD.SOULTXT, new Vector2(transform.position.x, transform.position.y), Quaternion.identity) as GameObject;
            if (gobuff != null)
            {
                gobuff.transform.SetParent(SD.CanvasGO_GL.transform);
                gobuff.transform.position = Camera.main.WorldToScreenPoint(gobuff.transform.position);
            }
            SD.DSAVE_ALL();
        }
    }

    IEnumerator MeteoDamages2()
    {
        // Waits 0.1 s and does nothing else.
        yield return new WaitForSeconds(0.1f);
	}
	
    /// <summary>
    /// After 0.1 s, halves HP rounding down and never leaves it below 1, so a tempest alone cannot
    /// kill. 7 HP becomes 3, and 1 stays 1.
    /// </summary>
    IEnumerator TempestDamages()
    {
		float GGtrns_temp = 0f;
        yield return new WaitForSeconds(0.1f);
		
		HP = decimal.Floor(HP * 0.50M);
		
        if (HP < 1)
        {
            HP = 1;
        }
		
        if (GSD.KGG == 0 || GSD.Keiryouka == 0)
        {
            if (!KGGFLG)
            {
                GGtrns_temp = float.Parse(HP.ToString()) / float.Parse(SAIDAIHP.ToString());
                Transform trsm = MyGWTR;
                trsm.localScale = new Vector3(GGtrns_temp, trsm.localScale.y, trsm.localScale.z);
            }
        }
    }

    /// <summary>
    /// A run of MeteoCount hits 0.1 s apart, each for the same precomputed amount. Only the first
    /// MC hits show a number: 8 when fewer than 51 mobs are alive, otherwise 4.
    /// </summary>
    IEnumerator MeteoDamages()
    {
        GameObject MeteotGO = null;
        float MeteoBuff_f = 0f;
		float GGtrns_meteo = 0f;
		float flbuff_l = 0f;
        decimal MeteoBuff_i = 0;
        int MC = 0;
        if (SD.MOBC_VALUES < 51)
        {
            MC = 8;
        }
        else
        {
            MC = 4;
        }
        MeteoTimes = 5f;
        // Per-hit damage is the attack sum ×3, or ×1.2 for id 26. MOB13 items then multiply it by
        // 1.5 to 3.5, and weather multiplies by 0.8 for TENKOU 1 or 2 for TENKOU 3. MOB17 at level
        // 6 adds GSD.PL_EndDamage × 0.5%, and its flags multiply by 3, 5 or 6. A base of 100 with
        // nothing else gives 300 per hit, or 3000 over 10 hits.
        MeteoBuff_i = (GSD.PL_ATK + LVD.SK_LvBaseAtk);
        MeteoBuff_i += (SHOP_DATA.SHOP_NEVERATK_COUNT * 5);
        if (MOBNO != 26)
        {
            MeteoBuff_i = SD.DecConv(MeteoBuff_i * 3.0M);
        }
        else
        {
            MeteoBuff_i = SD.DecConv(MeteoBuff_i * 1.2M);
        }
        if (MI.MOB13_RItemLv == 6)
        {
            if (MI.MOB13_R6DXF == 1)
            {
                if (MI.MOB13_R6DXF2 == 1)
                {
                    if (MI.MOB13_R6DXF3 == 1)
                    {
                        MeteoBuff_i = SD.DecConv(MeteoBuff_i * 3.5M);
                    }
                    else
                    {
                        MeteoBuff_i = SD.DecConv(MeteoBuff_i * 3.0M);
                    }
                }
                else
                {
                    MeteoBuff_i = SD.DecConv(MeteoBuff_i * 2.5M);
                }
            }
            else
            {
                MeteoBuff_i = SD.DecConv(MeteoBuff_i * 1.5M);
            }
        }
        if (SD.TENKOU == 1)
        {
            MeteoBuff_i = SD.DecConv(MeteoBuff_i * 0.8M);
        }
        if (SD.TENKOU == 3)
        {
            MeteoBuff_i = SD.DecConv(MeteoBuff_i * 2.0M);
        }
        if (MI.MOB17_RItemLv == 6)
        {
            MeteoBuff_i = MeteoBuff_i + SD.DecConv(MeteoBuff_i * SD.DecConv((decimal)GSD.PL_EndDamage * 0.005M));
            if (MI.MOB17_R6DXF == 1)
            {
                if (MI.MOB17_R6DXF2 == 1)
                {
                    if (MI.MOB17_R6DXF3 == 1)
                    {
                        MeteoBuff_i = MeteoBuff_i * 6M;
                    }
                    else
                    {
                        MeteoBuff_i = MeteoBuff_i * 5M;
                    }
                }
                else
                {
                    MeteoBuff_i = MeteoBuff_i * 3M;
                }
            }
        }

        // 10 hits plus up to 7: MOB2 at level 6 gives +2 and its R6DXF3 +2 more, R6DXF gives +1,
        // and R6DXF2 under it +2.
        MeteoCount = 10;
        if (MI.MOB2_RItemLv == 6)
        {
            MeteoCount = MeteoCount + 2;
            if (MI.MOB2_R6DXF3 == 1)
            {
                MeteoCount = MeteoCount + 2;
            }
        }

        if(MI.MOB2_R6DXF == 1)
        {
            MeteoCount++;
            if(MI.MOB2_R6DXF2 == 1)
            {
                MeteoCount = MeteoCount + 2;
            }
        }

        for (int i = 0; i < MeteoCount; i ++)
        {
			HP = HP - MeteoBuff_i;
            if (i < MC)
            {
                MeteoRanges = Random.Range(-2.0f, 2.0f);
                // With Keiryouka 1 and KDMG 1, no text is made and the next check skips the setup.
                if (GSD.Keiryouka == 0)
                {
                    MeteotGO = Instantiate(SD.DMText, new Vector2(MyGO.transform.position.x + MeteoRanges, MyGO.transform.position.y), Quaternion.identity) as GameObject;
                }
                else if (GSD.KDMG == 0)
                {
                    MeteotGO = Instantiate(SD.DamageTextKeiryou, new Vector2(MyGO.transform.position.x, MyGO.transform.position.y), Quaternion.identity) as GameObject;
                }
                if (GSD.KDMG == 0 || GSD.Keiryouka == 0)
                {
                    MeteotGO.transform.SetParent(SD.CanvasGO_GL.transform);
                    MeteotGO.GetComponent<Text>().color = new Color(0.7f, 0.2f, 0.2f);
                    MeteotGO.GetComponent<Text>().text = MeteoBuff_i.ToString();
                    MeteotGO.transform.position = Camera.main.WorldToScreenPoint(MeteotGO.transform.position);
                }
            }
            // The reward is paid on the first hit that reaches 0. It follows the Toge formula but
            // uses GSD.MT_ADD in place of TG_ADD, adds MOBSJNO to the count and has a fourth
            // +2000000 MOB20 step.
            if (HP <= 0 && GoldGetFlg == false)
            {
                GoldGetFlg = true;
                decbuff = SD.DecConv(GOLD * (decimal.Parse(LVD.SK_LvGold.ToString()) * 0.01M));
                GOLD = GOLD + decbuff;
                GOLD = SD.DecConv(GOLD * decimal.Parse((1.0f + GSD.MT_ADD / 100).ToString()));
                if(SD.Gold3FLG)
                {
                    if (MI.MOB32_R2DXF != 1)
                    {
                        GOLD = GOLD * 3M;
                    }
                    else if (MI.MOB32_R2DXF2 == 1)
                    {
                        GOLD = GOLD * 7M;
                    }
                    else
                    {
                        GOLD = GOLD * 5M;
                    }
                }
                if(MI.MOB20_RItemLv == 6)
                {
                    GOLD = GOLD + 500000M;
                    if(MI.MOB20_R6DXF == 1)
                    {
                        GOLD = GOLD + 500000M;
                        if (MI.MOB20_R6DXF2 == 1)
                        {
                            GOLD = GOLD + 2000000M;
                            if (MI.MOB20_R6DXF3 == 1)
                            {
                                GOLD = GOLD + 2000000M;
                            }
                        }
                    }
                }
                GSD.GOLD_GL += GOLD;
                GSD.PL_SJ_VCOUNT += MOBSJNO;

				if (GSD.Keiryouka == 0) {
					GameObject GoldbGO = Instantiate(SD.DMGoldText2, new Vector2(transform.position.x + 1.2f, transform.position.y), Quaternion.identity) as GameObject;
					if (GoldbGO != null) {
						GoldbGO.transform.SetParent(SD.CanvasGO_GL.transform);
						GoldbGO.GetComponent<Text>().text = GOLD.ToString();
						GoldbGO.transform.position = Camera.main.WorldToScreenPoint(GoldbGO.transform.position);
					}
				}
                if (GSD.Keiryouka == 0 || (GSD.Keiryouka == 1 && GSD.KKK == 0))
                {
                    KBUFF = KGET(MOBNO);
                    TKANOKEGO = Instantiate(KBUFF, new Vector2(transform.position.x, transform.position.y + 1.2f), Quaternion.identity) as GameObject;
                    if (TKANOKEGO != null)
                    {
                        TKANOKEGO.transform.SetParent(SD.MOBINSTA.transform);
                    }
                }
                // MeteoDFLG is set before DropItemCheck so it uses the wider roll and skips stars.
                // No Hane, HAM or soul check runs for meteor kills.
                MeteoDFLG = true;
                DropItemCheck();
                DeadF();
            }
            // The bar is rescaled after every hit, not only on a kill.
            if (GSD.KGG == 0 || GSD.Keiryouka == 0) {
                if (!KGGFLG) {
                    GGtrns_meteo = float.Parse(HP.ToString()) / float.Parse(SAIDAIHP.ToString());
                    Transform trsm = MyGWTR;
                    trsm.localScale = new Vector3(GGtrns_meteo, trsm.localScale.y, trsm.localScale.z);
                }
            }
            // Destroying the object in DeadF also ends this coroutine, so any hits left in the run
            // are not dealt.
            yield return new WaitForSeconds(0.1f);
        }
    }

    /// <summary>
    /// Deals one tap's burst: ATKK hits 0.072 s apart. Each hit is rolled for landing, damage,
    /// critical and knockout. The bundle skill pays gold per hit, and the full reward is paid on
    /// the first drop to 0 HP.
    /// </summary>
    IEnumerator DamageDelay()
    {
        // With more than two colliders in the tap circle, each mob waits a random 0.05 to 0.11 s,
        // so the hit mobs do not all start on the same frame.
        if (ColAr.Length > 2)
        {
            IEfBuff = Random.Range(0.05f, 0.11f);
            yield return new WaitForSeconds(IEfBuff);
        }
        msf_x = Input.mousePosition.x;
        msf_y = Input.mousePosition.y;

        // Hits per tap are SK_LvAttackCount + GSD.PL_ATK_KAISU + the shop count, +3 with MOB11 at
        // level 6, capped at 500. A run of 500 hits takes about 500 × 0.072 = 36 s.
        ATKK = LVD.SK_LvAttackCount + GSD.PL_ATK_KAISU + SHOP_DATA.SHOP_NEVERATKCOUNT_COUNT;
        if(MI.MOB11_RItemLv == 6)
        {
            ATKK = ATKK + 3;
        }
        if (ATKK > 500)
        {
            ATKK = 500;
        }

        for (int i = 0; i < ATKK; i++)
        {
            KCOUNTER++;
            // Random.Range with ints excludes the top, so the roll runs from 0 to MOBDG - 1. With
            // MOBDG 50, a MeityuBuff of 49 or more hits every time.
            DGBuffi = Random.Range(0, MOBDG);
            MeityuBuff = LVD.SK_LvMeityu + GSD.PL_HIT + (SHOP_DATA.SHOP_NEVERHIT_COUNT * 5);
            // Once DeadFlg is set, the remaining hits fall to the miss branch.
            if (MeityuBuff >= DGBuffi && !DeadFlg && gobuff != null)
            {
                if (i < K_INT)
                {
                    // With Keiryouka 0 and fewer than 71 mobs, the full DMText is used. Otherwise
                    // DamageTextKeiryou is used, and only when KDMG is 0.
                    if (GSD.Keiryouka == 0 && SD.MOBC_VALUES < 71)
                    {
                        prfbuff = Instantiate(SD.DMText, new Vector2(gobuff.transform.position.x, gobuff.transform.position.y), Quaternion.identity) as GameObject;
                    }
                    else if(GSD.KDMG == 0)
                    {
                        prfbuff = Instantiate(SD.DamageTextKeiryou, new Vector2(gobuff.transform.position.x, gobuff.transform.position.y), Quaternion.identity) as GameObject;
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
                // Base damage is a float between 0.75 and 1.35 times the attack sum, floored. An
                // attack sum of 100 gives 75 to 135.
                Damages = Mathf.FloorToInt(Random.Range(((GSD.PL_ATK + LVD.SK_LvBaseAtk + (SHOP_DATA.SHOP_NEVERATK_COUNT * 5)) * 0.75f), ((GSD.PL_ATK + LVD.SK_LvBaseAtk + (SHOP_DATA.SHOP_NEVERATK_COUNT * 5)) * 1.35f)));

                // SD.CritFLG adds 599 to the critical level passed in.
                if (SD.CritFLG)
                {
                    CriticalFlg = CriticalCheck(LVD.SK_LvCritical + 599);
                }
                else
                {
                    CriticalFlg = CriticalCheck(LVD.SK_LvCritical);
                }
                // A critical doubles the damage and turns the number red. If DCriticalCheck also
                // succeeds, the damage is ×5 instead and the number turns violet.
                if (CriticalFlg)
                {
                    CRKCOUNTER++;
                    DCriticalFlg = DCriticalCheck(LVD.SK_LvKT);
                    if (!DCriticalFlg)
                    {
                        Damages = Damages + Damages;
                        if (GSD.KDMG == 0 || GSD.Keiryouka == 0)
                        {
                            if (i < K_INT && prfbuff != null)
                            {
                                prfbuff.GetComponent<Text>().color = Color.red;
                            }
                        }
                    }
                    else
                    {
                        Damages = Damages + Damages + Damages + Damages + Damages;
                        if (GSD.KDMG == 0 || GSD.Keiryouka == 0)
                        {
                            if (i < K_INT && prfbuff != null)
                            {
                                prfbuff.GetComponent<Text>().color = new Color(0.6f, 0.2f, 0.9f);
                            }
                        }
                    }
                    // The critical sound and effect play only for the run's first critical within
                    // its first two hits, with Keiryouka 0 and fewer than 31 mobs.
                    if (CRKCOUNTER < 2 && GSD.Keiryouka == 0 && SD.MOBC_VALUES < 31 && KCOUNTER < 3)
                    {
                        SD.CriticalDamageAudio.Play();
                        Effbuff = Instantiate(SD.DamageImgPre2, new Vector2(gobuff.transform.position.x, gobuff.transform.position.y), Quaternion.identity) as GameObject;
                        if (Effbuff != null)
                        {
                            Effbuff.transform.SetParent(SD.CanvasGO_GL.transform);
                            Effbuff.transform.position = Camera.main.WorldToScreenPoint(Effbuff.transform.position);
                        }
                    }
                }
                else
                {
                    // A normal hit plays DamageAudio, or PrAudio once SK_LvAttackCount is 3 or
                    // more, and only on the first hit. The side effect also needs fewer than 16
                    // mobs.
                    if (LVD.SK_LvAttackCount < 3)
                    {
                        if(KCOUNTER < 2 && GSD.Keiryouka == 0)
                        {
                            SD.DamageAudio.Play();
                        }
                    }
                    else
                    {
                        if(KCOUNTER < 2 && GSD.Keiryouka == 0)
                        {
                            SD.PrAudio.Play();
                        }
                    }
                    if (KCOUNTER < 2 && GSD.Keiryouka == 0 && SD.MOBC_VALUES < 16)
                    {
                        Effbuff = Instantiate(SD.AseDMGPre, new Vector2(gobuff.transform.position.x - 1f, gobuff.transform.position.y), Quaternion.identity) as GameObject;
                        if (Effbuff != null)
                        {
                            Effbuff.transform.SetParent(SD.CanvasGO_GL.transform);
                            Effbuff.transform.position = Camera.main.WorldToScreenPoint(Effbuff.transform.position);
                        }
                    }
                }
				
                // Final damage is multiplied by (1 + SK_LvEndDamage%), then (1 +
                // GSD.PL_EndDamage%), then DamageCut. Then come ×1.3 for TENKOU 2, ×1.7 with
                // SHOP_EXEC_COUNT and ×1.3, 1.5 or 1.7 from the MOB26 R5DXF tiers. A critical of
                // 200 at skill 10 with nothing else gives 220 before SD.FDC.
                flbuff = LVD.SK_LvEndDamage * 0.01f;
                flbuff = float.Parse(Damages.ToString()) * (1.0f + flbuff);
                flbuff2 = flbuff * (1.0f + float.Parse(GSD.PL_EndDamage.ToString()) * 0.01f);
                flbuff2 = flbuff2 * DamageCut;

                if (SD.TENKOU == 2)
                {
                    flbuff2 = flbuff2 * 1.3f;
                }
                if (SHOP_DATA.SHOP_EXEC_COUNT > 0)
                {
                    flbuff2 = flbuff2 * 1.7f;
                }
                // Needs MOB26 at level 4 or more and R5DXF. Level 4 or more without R5DXF adds
                // nothing here.
                if (MI.MOB26_RItemLv >= 4)
                {
                    if (MI.MOB26_R5DXF == 1)
                    {
                        if (MI.MOB26_R5DXF2 == 1)
                        {
                            if (MI.MOB26_R5DXF3 == 1)
                            {
                                flbuff2 = flbuff2 * 1.7f;
                            }
                            else
                            {
                                flbuff2 = flbuff2 * 1.5f;
                            }
                        }
                        else
                        {
                            flbuff2 = flbuff2 * 1.3f;
                        }
                    }
                }

                Damages = SD.FDC(flbuff2);
                if (GSD.KDMG == 0 || GSD.Keiryouka == 0)
                {
                    if (i < K_INT && prfbuff != null)
                    {
                        prfbuff.GetComponent<Text>().text = Damages.ToString();
                    }
                }
							
                // Bundle gold is Damages × level%, paid only when it is above 0.99 and capped at
                // the current GOLD. 220 damage at level 5 pays 11.
                if (LVD.SK_LvGoldBundel > 0)
                {
				    flbuff = LVD.SK_LvGoldBundel * 0.01f ;
				    flbuff2 = float.Parse(Damages.ToString()) * flbuff;
				    if (flbuff2 > 0.99f) {
                        // Parsing with NumberStyles.Float also accepts the exponent form that
                        // large floats print as.
                        GOLDTEMP = SD.DecConv(decimal.Parse(flbuff2.ToString(), System.Globalization.NumberStyles.Float));
                        
                        if(GOLDTEMP > GOLD)
                        {
                            GOLDTEMP = GOLD;
                        }

					    GSD.GOLD_GL += GOLDTEMP;
					    GoldTextPos = Random.Range(-1.5f, 0.5f);
					    // The bundle number shows only for the first K_INT hits, with Keiryouka 0
					    // and fewer than 71 mobs.
					    if (i < K_INT && GSD.Keiryouka == 0 && SD.MOBC_VALUES < 71) {
						    GoldbuffGO = Instantiate (SD.DMGoldText3, new Vector2 (transform.position.x - 0.5f, transform.position.y + GoldTextPos), Quaternion.identity) as GameObject;
						    if (GoldbuffGO != null) {
							    GoldbuffGO.transform.SetParent (SD.CanvasGO_GL.transform);
                                GoldbuffGO.GetComponent<Text> ().text = GOLDTEMP.ToString();
							    GoldbuffGO.transform.position = Camera.main.WorldToScreenPoint (GoldbuffGO.transform.position);
						    }
					    }
				    }
                }
				// HP can go negative here, which makes GGtrns negative. FixedUpdate's overkill
				// check watches for that.
				HP = HP - Damages;
                // GoldGetFlg makes this branch run once per object. PL_SJ_VCOUNT gains MOBSJNO,
                // plus 1 to 4 from MOB26 level 5 items.
                if (HP <= 0 && GoldGetFlg == false)
                {
                    GoldGetFlg = true;
                    GSD.PL_SJ_VCOUNT += MOBSJNO;
                    if (MI.MOB26_RItemLv >= 5)
                    {
                        if (MI.MOB26_R5DXF == 1)
                        {
                            GSD.PL_SJ_VCOUNT = GSD.PL_SJ_VCOUNT + 2;
                            if (MI.MOB26_R5DXF2 == 1)
                            {
                                GSD.PL_SJ_VCOUNT = GSD.PL_SJ_VCOUNT + 1;
                                if (MI.MOB26_R5DXF3 == 1)
                                {
                                    GSD.PL_SJ_VCOUNT = GSD.PL_SJ_VCOUNT + 1;
                                }
                            }
                        }
                        else
                        {
                            GSD.PL_SJ_VCOUNT = GSD.PL_SJ_VCOUNT + 1;
                        }
                    }
                    // Tap kill gold in order: GOLD plus SK_LvGold%, the Gold3FLG multiplier, ×
                    // gadd, ×1.5 for TENKOU 1, ×3 to ×7 from MOB26 level 3 items, flat MOB20
                    // bonuses, and ×1.5 with SHOP_GSHOOTER_COUNT.
                    decbuff = SD.DecConv(GOLD * (decimal.Parse(LVD.SK_LvGold.ToString()) * 0.01M));
                    GOLD = GOLD + decbuff;
                    if (SD.Gold3FLG)
                    {
                        if (MI.MOB32_R2DXF != 1)
                        {
                            GOLD = GOLD * 3M;
                        }
                        else if (MI.MOB32_R2DXF2 == 1)
                        {
                            GOLD = GOLD * 7M;
                        }
                        else
                        {
                            GOLD = GOLD * 5M;
                        }
                    }

					// gadd starts at 1. It gains 0.1 to 0.4 from SD.MOB5_3F, 0.35 to 0.6 from MOB5
					// at level 6 and 0.5 to 1.2 from MOB31 R2DXF, then is doubled. With no
					// bonuses, GOLD 1000 and SK_LvGold 20 give 1200, then 2400.
					decimal gadd = 1.0M;
					if (SD.MOB5_3F == 1)
					{
						if (MI.MOB5_R3DXF == 1)
						{
							if (MI.MOB5_R3DXF2 == 1)
							{
								gadd = gadd + 0.3M;
								if (MI.MOB5_R3DXF3 == 1)
								{
									gadd = gadd + 0.1M;
								}
							}
							else
							{
								gadd = gadd + 0.2M;
							}
						}
						else
						{
							gadd = gadd + 0.1M;
						}
					}
					if (MI.MOB5_RItemLv == 6)
					{
						if (MI.MOB5_R6DXF == 1)
						{
							if (MI.MOB5_R6DXF2 == 1)
							{
								gadd = gadd + 0.5M;
								if (MI.MOB5_R6DXF3 == 1)
								{
									gadd = gadd + 0.1M;
								}
							}
							else
							{
								gadd = gadd + 0.4M;
							}
						}
						else
						{
							gadd = gadd + 0.35M;
						}
					}
					if (MI.MOB31_R2DXF == 1)
					{
						gadd = gadd + 0.5M;
						if (MI.MOB31_R2DXF2 == 1)
						{
							gadd = gadd + 0.3M;
							if (MI.MOB31_R2DXF3 == 1)
							{
								gadd = gadd + 0.4M;
							}
						}
					}
					gadd = gadd * 2M;
					GOLD = SD.DecConv(GOLD * gadd);
					
                    if (SD.TENKOU == 1)
                    {
                        GOLD = SD.DecConv(GOLD * 1.5M);
                    }

                    if (MI.MOB26_RItemLv >= 3)
                    {
                        if (MI.MOB26_R3DXF == 1)
                        {
                            if (MI.MOB26_R3DXF2 == 1)
                            {
                                if (MI.MOB26_R3DXF3 == 1)
                                {
                                    GOLD = GOLD * 7M;
                                }
                                else
                                {
                                    GOLD = GOLD * 6M;
                                }
                            }
                            else
                            {
                                GOLD = GOLD * 4M;
                            }
                        }
                        else
                        {
                            GOLD = GOLD * 3M;
                        }
                    }

                    if (MI.MOB20_RItemLv == 6)
                    {
                        GOLD = GOLD + 500000M;
                        if (MI.MOB20_R6DXF == 1)
                        {
                            GOLD = GOLD + 500000M;
                            if (MI.MOB20_R6DXF2 == 1)
                            {
                                GOLD = GOLD + 2000000M;
                                if (MI.MOB20_R6DXF3 == 1)
                                {
                                    GOLD = GOLD + 2000000M;
                                }
                            }
                        }
                    }

                    if (SHOP_DATA.SHOP_GSHOOTER_COUNT >= 1)
                    {
                        GOLD = SD.DecConv(GOLD * 1.5M);
                    }

                    GSD.GOLD_GL += GOLD;
					
					if(GSD.Keiryouka == 0){
						SD.MoneyDropAudio.Play();
					}

                    // Keiryouka 0 shows the normal gold text. Otherwise CharKillerKeiryouText is
                    // shown, and only when KDMG is 0.
                    if (GSD.Keiryouka == 0)
                    {
                        GoldbuffGO = Instantiate(SD.DMGoldText2, new Vector2(transform.position.x + 1.2f, transform.position.y), Quaternion.identity) as GameObject;
                    }
                    else if (GSD.KDMG == 0 || GSD.Keiryouka == 0)
                    {
                        GoldbuffGO = Instantiate(SD.CharKillerKeiryouText, new Vector2(transform.position.x + 1.2f, transform.position.y), Quaternion.identity) as GameObject;
                    }

					if (GSD.KDMG == 0 || GSD.Keiryouka == 0) {
						if (GoldbuffGO != null) {
							GoldbuffGO.transform.SetParent (SD.CanvasGO_GL.transform);
							GoldbuffGO.GetComponent<Text> ().text = GOLD.ToString ();
							GoldbuffGO.transform.position = Camera.main.WorldToScreenPoint (GoldbuffGO.transform.position);
                        }
					}
					
                    if (GSD.Keiryouka == 0 || (GSD.Keiryouka == 1 && GSD.KKK == 0))
                    {
                        KBUFF = KGET(MOBNO);
                        TKANOKEGO = Instantiate(KBUFF, new Vector2(transform.position.x, transform.position.y + 1.2f), Quaternion.identity) as GameObject;
                        if (TKANOKEGO != null)
                        {
                            TKANOKEGO.transform.SetParent(SD.MOBINSTA.transform);
                        }
                    }
                    // Tap kills run all four drop checks, then DeadF. This hit's bar and knockout
                    // steps still run before the yield, and destroying the object then ends the
                    // run.
                    DropItemCheck();
                    DropItemHaneCheck();
                    DropItemHAMCheck();
                    SoulCheck();
                    DeadF();
                }
                // The ratio is computed even when the bar was removed, because the removal checks
                // use it.
                GGtrns = float.Parse(HP.ToString()) / float.Parse(SAIDAIHP.ToString());
                if (GSD.KGG == 0 || GSD.Keiryouka == 0)
                {
                    if (!KGGFLG)
                    {
                        trs = MyGWTR;
                        trs.localScale = new Vector2(GGtrns, trs.localScale.y);
                        // Below 30% HP the GW sprite turns red. Nothing in this script sets it
                        // back.
                        if (GGtrns < 0.3f)
                        {
                            MyGO.transform.FindChild("GW").GetComponent<SpriteRenderer>().color = new Color(1, 0, 0);
                        }
                    }
                }
                // A ratio above 1.1 removes the mob with a count decrement but no reward.
                if (GGtrns > 1.1f && gameObject != null && DeadFlg == false)
                {
                    DeadFlg = true;
                    SD.MOBC_VALUES--;
                    Destroy(gameObject);
                }
                StrongFlg = NockOut(LVD.SK_LvStrong);
                if (StrongFlg)
                {
                    // StopTimes is overwritten, not extended, so repeated knockouts hold it at
                    // StrongTimes + GSD.STR_TIMES.
                    StopTimes = StrongTimes + GSD.STR_TIMES;
                    KyoudaCOUNTER++;
                    if(KyoudaCOUNTER < 2 && GSD.Keiryouka == 0 && SD.MOBC_VALUES < 26 && KCOUNTER < 3)
                    {
                        KizetsubuffGO = Instantiate(SD.KyoudaATKEfPre, new Vector2(transform.position.x, transform.position.y), Quaternion.identity) as GameObject;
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
                // A miss shows MissText with Keiryouka 0, otherwise MissText2 only when KDMG is 0,
                // and only for the first K_INT hits.
                if (i < K_INT && gobuff != null)
                {
                    if (GSD.Keiryouka == 0)
                    {
                        prfbuff = Instantiate(SD.MissText, new Vector2(gobuff.transform.position.x, gobuff.transform.position.y), Quaternion.identity) as GameObject;
                    }
                    else if (GSD.KDMG == 0 || GSD.Keiryouka == 0)
                    {
                        prfbuff = Instantiate(SD.MissText2, new Vector2(gobuff.transform.position.x, gobuff.transform.position.y), Quaternion.identity) as GameObject;
                    }
                    if (GSD.KDMG == 0 || GSD.Keiryouka == 0)
                    {
                        prfbuff.transform.SetParent(SD.CanvasGO_GL.transform);
                        prfbuff.transform.position = Camera.main.WorldToScreenPoint(prfbuff.transform.position);
                    }
                }
            }
            // Waits 0.072 s between hits, scaled by Time.timeScale.
            yield return new WaitForSeconds(0.072f);
        }
        // The counters reset only when a run ends, so a run that overlapped another sees them
        // already advanced.
        KCOUNTER = 0;
        CRKCOUNTER = 0;
        KyoudaCOUNTER = 0;
    }

    /// <summary>
    /// Common end for kills and the gate, run only once thanks to DeadFlg. It decrements
    /// SD.MOBC_VALUES and credits SD.TPlus(MOBNO) and SD.HAM_SJC unless colflg marks a gate exit.
    /// It removes the bar children if they exist, then destroys the object, which Unity carries out
    /// after the current frame.
    /// </summary>
    private void DeadF()
    {
        if (DeadFlg == false)
        {
            DeadFlg = true;
            SD.MOBC_VALUES--;
            if(colflg == 0)
            {
                SD.TPlus(MOBNO);
                SD.HAM_SJC++;
            }
            if (GSD.KGG == 0 || GSD.Keiryouka == 0) {
                if (!KGGFLG)
                {
                    Destroy(gameObject.transform.FindChild("GW").gameObject);
                    Destroy(gameObject.transform.FindChild("GG").gameObject);
                }
            }
            Destroy(gameObject);
        }
    }
	
	/// <summary>
	/// Maps an id to its prefab. Ids without a case, such as 15, 26 and 32, get SD.KANOKE. The
	/// parameter hides the MOBNO field, but every caller passes that field.
	/// </summary>
	GameObject KGET(int MOBNO){
		GameObject OBJ = SD.KANOKE;
		switch(MOBNO){
			case 1:
				OBJ = SD.KANOKE1r;
				break;
			case 2:
				OBJ = SD.KANOKE2r;
				break;
			case 3:
				OBJ = SD.KANOKE3r;
				break;
			case 4:
				OBJ = SD.KANOKE4r;
				break;
			case 5:
				OBJ = SD.KANOKE5r;
				break;
			case 6:
				OBJ = SD.KANOKE6r;
				break;
			case 7:
				OBJ = SD.KANOKE7r;
				break;
			case 8:
				OBJ = SD.KANOKE8r;
				break;
			case 9:
				OBJ = SD.KANOKE9r;
				break;
			case 10:
				OBJ = SD.KANOKE10r;
				break;
			case 11:
				OBJ = SD.KANOKE11r;
				break;
			case 12:
				OBJ = SD.KANOKE12r;
				break;
			case 13:
				OBJ = SD.KANOKE13r;
				break;
			case 14:
				OBJ = SD.KANOKE14r;
				break;
			case 17:
				OBJ = SD.KANOKE17r;
				break;
			case 18:
				OBJ = SD.KANOKE18r;
				break;
			case 19:
				OBJ = SD.KANOKE19r;
				break;
			case 20:
				OBJ = SD.KANOKE20r;
				break;
			case 21:
				OBJ = SD.KANOKE21r;
				break;
			case 22:
				OBJ = SD.KANOKE22r;
				break;
			case 23:
				OBJ = SD.KANOKE23r;
				break;
			case 24:
				OBJ = SD.KANOKE24r;
				break;
			case 25:
				OBJ = SD.KANOKE25r;
				break;
			case 28:
				OBJ = SD.KANOKE28r;
				break;
			case 29:
				OBJ = SD.KANOKE29r;
				break;
			case 30:
				OBJ = SD.KANOKE30r;
				break;
			case 31:
				OBJ = SD.KANOKE31r;
				break;
			default:
				break;
		}
		
		return OBJ;
	}
}
