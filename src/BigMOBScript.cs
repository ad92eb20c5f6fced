/*
 * Controls one large falling enemy. Start sets its HP, gold reward, speed and damage multiplier
 * from its tag; FixedUpdate moves it down unless a stop timer is running; the trigger and tap
 * handlers apply damage. A tap becomes a world-space circle, and if this object is inside it,
 * DamageDelay runs a series of hits that roll criticals and knockouts, lower HP and rescale the HP
 * bar child GW. On the first drop to zero it pays out gold, calls the drop methods and destroys
 * the object. Meteo and Tempest colliders start their own damage coroutines, and all runs share
 * HP, GOLD, StopTimes and gobuff through fields.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class BigMOBScript : MonoBehaviour
{
    //カウンター
    private int KCOUNTER;
    /// <summary>
    /// KCOUNTER, CRKCOUNTER and KyoudaCOUNTER count hits, criticals and knockouts within
    /// DamageDelay, so that sounds and effects play only for the first of each. DamageDelay resets
    /// all three after its loop, and overlapping runs on this enemy share them until the first run
    /// finishes.
    /// </summary>
    private int CRKCOUNTER;
    private int KyoudaCOUNTER;

    /// <summary>
    /// Bool parameter that ObjectFalse sets on the Animator of gobuff; it is public, so each prefab
    /// can set its own name in the Inspector.
    /// </summary>
    public string AnimationFlgName = "MOB1DamageFlg";
    /// <summary>
    /// Name of the collider that, when entered, removes this enemy with no reward and no change to
    /// SD.MOBC_VALUES (see OnTriggerEnter2D).
    /// </summary>
    private string GATENAME = "GateCollider_B";
    
    private int DropP;

    private double flbuff2;
    private int randombuff;
    private GameObject gobuff5;
    private GameObject TKANOKEGO;
    private float msf_x;
    private float msf_y;
    private int Random_i;
    private float Hanif;
    private float IEfBuff;
    private int MeteoCount;
    private int NumBerRandom;
    /// <summary>
    /// Base knockout stop time in seconds; DamageDelay adds GSD.STR_TIMES to it when NockOut
    /// succeeds.
    /// </summary>
    private float StrongTimes = 2;
    private int SekisyoInt;
    private int HaneDorpBase;
    private int RandomCatch_i2;
    private int RandomCatch_i3;
    private float MeteoRanges;
    private int MOBSTARDROP;

    private Rigidbody2D rb2D;

    private int HanDorpBase;
    private string DropItemDetails = string.Empty;
    /// <summary>
    /// Added to GSD.PL_SJ_VCOUNT once per kill, on both the tap kill path in DamageDelay and the
    /// meteo kill path.
    /// </summary>
    private int MOBSJNO = 1;
    /// <summary>
    /// Number of hits at the start of each DamageDelay run that get a floating damage number. With
    /// K_INT 2 and ATKK 6, hits 0 and 1 show text and hits 2 to 5 show none.
    /// </summary>
    private int K_INT = 5;
    private string DropItemNames = string.Empty;
    private string DropItemKouka = string.Empty;

    private bool DCriticalFlg;
    /// <summary>
    /// Stops TapObject2 from starting another hit while the button is held; TapChecks clears it
    /// 0.052 s later, and that delay sets the pace of hold-to-attack.
    /// </summary>
    private bool TapFlgs;

    private int GGtrnsCounter;

    private decimal GOLDTEMP;
    private decimal dbuff;
    private decimal decbuff;
    /// <summary>
    /// Multiplier on tap damage, applied after the end-damage bonuses. Every case of the Start
    /// switch sets it from MOB.MOB16DC, and any other tag leaves it at 1.0.
    /// </summary>
    private float DamageCut = 1.0f;

    private bool MeteoColliderFlg;
    private bool MeteoColliderFlg2;
    private bool QuakeColliderFlg;
    private bool TempestColliderFlg;

    private float MeteoTimes;
    private float QuakeTimes;
    private float TempestTimes;

    private Vector3 vec3;
    private Vector3 outputvec3;

    private Collider2D aC2d;
    /// <summary>
    /// Colliders found by the last tap circle; DamageDelay reads its length to decide whether to
    /// wait before hitting.
    /// </summary>
    private Collider2D[] ColAr;
    /// <summary>
    /// Set to this enemy's own GameObject when a tap lands on it. DamageDelay places its damage
    /// text there, ObjectFalse animates it, and FixedUpdate requires it to be non-null before the
    /// delayed removal. The drop methods overwrite it with the pop-up text objects they create.
    /// </summary>
    public GameObject gobuff;
    private GameObject prfbuff;
    private Transform trs;

    /// <summary>
    /// Damage of the current hit. It starts as the base value, is doubled or multiplied by five on
    /// a critical, and is then replaced by the SD.FDC result.
    /// </summary>
    private long Damages;

    /// <summary>
    /// HP divided by SAIDAIHP after the last tap hit. It drives the bar width, the red tint below
    /// 0.3, removal above 1.3, and the delayed removal in FixedUpdate below -0.2.
    /// </summary>
    private float GGtrns;
    private float GGtrns_toge;
    private float TextPos;

    private bool CriticalFlg;
    private bool StrongFlg;
    private float flbuff;
    private float GoldTextPos;
    private bool ColliderFlg_A;
    private bool ColliderFlg_B;

    private bool TogeFlg;
    private bool TogeFlg2;
    private bool TogeFlg3;

    private GameObject GoldbuffGO;
    /// <summary>
    /// Set on the first tap hit that takes HP to zero or below. The kill reward in DamageDelay is
    /// therefore paid once, even though the hit loop keeps running until destruction takes effect.
    /// </summary>
    private bool GoldGetFlg;
    private GameObject Effbuff;
    private GameObject KizetsubuffGO;
    private GameObject KANOKEGO;
    private int ATKK;

    private bool GGF = true;
    /// <summary>
    /// True when Start removed the GW and GG children; every later lookup of GW checks it, so
    /// FindChild is not called for a removed child.
    /// </summary>
    private bool KGGFLG;

    /// <summary>
    /// HP is current health and SAIDAIHP the starting value. SAIDAIHP is fixed in Start before any
    /// item reduction, so every bar width is HP as a fraction of that value.
    /// </summary>
    private long HP;
    private long SAIDAIHP;
    private decimal GOLD;
    private float SPEED;

    private GameObject MyGO;

    /// <summary>
    /// Seconds left during which FixedUpdate holds the enemy still and tints it red. Quake, Tempest
    /// and knockouts each assign it, so the latest setter wins; times are never added together.
    /// </summary>
    private float StopTimes;

    private int Sekisyobuff_i;
    private GameObject SekisyobuffGO;

    private long TogeDamage;

    /// <summary>
    /// Set to 1 for MOB16, 2 for MOB27 and 3 for MOB16D by the Start switch. MOBNO 3 cuts every hit
    /// to 1 damage and swaps the drops for DropItemG. MOBNO 2 fixes the star drop at 60 and
    /// guarantees two HAM.
    /// </summary>
    private int MOBNO;

    //ドロップ関連
    private int DI_ibuff;
    private int RandomCatch_i;
    private bool DropRetnFlg;
    private GameObject DropItemGO;
    private static Dictionary<string, int> bx;

    void Start()
    {

        // With both GSD.KGG and GSD.Keiryouka at 1, the HP bar children are destroyed at once and
        // KGGFLG records it, so no later code looks them up.
        if (GSD.KGG == 1 && GSD.Keiryouka == 1)
        {
            Destroy(gameObject.transform.FindChild("GW").gameObject);
            Destroy(gameObject.transform.FindChild("GG").gameObject);
            KGGFLG = true;
        }

        //敵情報振り分け
        if (GSD.Keiryouka == 1)
        {
            // K_INT is 3 when Keiryouka is 1. Otherwise it depends on SD.MOBC_VALUES: 5 below 50,
            // and 2 from 50 up.
            K_INT = 3;
        }
        else
        {
            if (SD.MOBC_VALUES < 50)
            {
                K_INT = 5;
            }
            else
            {
                K_INT = 2;
            }
        }

        // The tag picks the stats. A tag not listed here leaves HP, GOLD, SPEED and MOBNO at zero.
        switch (this.gameObject.tag)
        {
            case "MOB16":
                // HP and gold scale with GSD.PL_RC, except that below 3 HP is a flat 20000 while
                // gold still scales (PL_RC 2 gives 1000000). PL_RC 5 gives 305000 HP and 2500000
                // gold, and gold stops growing at 100000000, reached at PL_RC 200.
                HP = 61000 * GSD.PL_RC;
                if (GSD.PL_RC < 3)
                {
                    HP = 20000;
                }
                SAIDAIHP = HP;
                GOLD = 500000 * GSD.PL_RC;
                if (GOLD > 100000000)
                {
                    GOLD = 100000000;
                }
                SPEED = MOB.MOB16speed;
                DamageCut = MOB.MOB16DC;

                MOBNO = 1;

                break;

            case "MOB27":
                // Same pattern with larger numbers: 450000 HP per PL_RC, a flat 200000 below 3,
                // and 2000000 gold per PL_RC capped at 5000000000. It uses the MOB16 speed and
                // damage cut.
                HP = 450000 * GSD.PL_RC;
                if (GSD.PL_RC < 3)
                {
                    HP = 200000;
                }
                SAIDAIHP = HP;
                GOLD = 2000000 * GSD.PL_RC;
                if (GOLD > 5000000000)
                {
                    GOLD = 5000000000;
                }
                SPEED = MOB.MOB16speed;
                DamageCut = MOB.MOB16DC;

                MOBNO = 2;
                break;

            case "MOB16D":
                // Fixed stats that ignore PL_RC. With SPEED 0, FixedUpdate moves it by nothing, so
                // it stays where it spawned.
                HP = 2000;
                SAIDAIHP = HP;
                GOLD = 255;
                SPEED = 0.0f;
                DamageCut = MOB.MOB16DC;

                MOBNO = 3;
                break;
        }

        //何はともあれ、敵自身を取得する。
        MyGO = this.gameObject;

        // FixedUpdate calls MovePosition on rb2D from the first physics step, so it is fetched
        // here.
        rb2D = MyGO.GetComponent<Rigidbody2D>();

        // An item at level 6 cuts starting HP after SAIDAIHP is fixed, so the enemy starts with a
        // shorter bar. With HP 300000, the deepest cut removes 100000, leaving 200000 and a bar
        // width of about 0.67; integer division floors each cut.
        if (MI.MOB30_RItemLv == 6)
        {
            if (MI.MOB30_R6DXF == 1)
            {
                if (MI.MOB30_R6DXF2 == 1)
                {
                    HP = HP - (HP / 3);
                }
                else
                {
                    HP = HP - (HP / 5);
                }
            }
            else
            {
                HP = HP - (HP / 10);
            }
            
            //最大HPバーの長さを変更
            if ((GSD.KGG == 0) || (GSD.Keiryouka == 0))
            {
                if (KGGFLG == false)
                {
                    // The long values are converted to float through their string form before
                    // dividing.
                    GGtrns_toge = float.Parse(HP.ToString()) / float.Parse(SAIDAIHP.ToString());
                    trs = MyGO.transform.FindChild("GW").GetComponent<Transform>();
                    trs.localScale = new Vector3(GGtrns_toge, trs.localScale.y, trs.localScale.z);
                }
            }
        }
    }

    //フレーム更新毎
    void FixedUpdate()
    {
        //止まってる隕石以外
        if (StopTimes <= 0f)
        {
            //地面突撃隕石
            rb2D.MovePosition(new Vector2(rb2D.position.x, rb2D.position.y - SPEED));
        }
        //止まってる隕石
        else
        {
            // While StopTimes is positive, the enemy is held at its position and tinted red unless
            // both KDMG and Keiryouka are 1. The timer counts down by frame time; when it crosses
            // zero it is clamped to 0 and the colour goes back to white.
            if ((GSD.KDMG == 0) || (GSD.Keiryouka == 0))
            {
                this.gameObject.transform.GetComponent<SpriteRenderer>().color = Color.red;
            }
            rb2D.MovePosition(new Vector2(rb2D.position.x, rb2D.position.y));
            StopTimes -= Time.deltaTime;

            if (StopTimes < 0f)
            {
                StopTimes = 0f;
                this.gameObject.GetComponent<SpriteRenderer>().color = Color.white;
            }
        }

        /*
         * 
         ↑ここより上で移動量計算
         ↓ここより下でスキルにあたってるか計算        
        * 
        */

        if (MeteoTimes <= 0f)
        {

        }
        else
        {
            //メテオ
            MeteoTimes -= Time.deltaTime;
            // Each skill timer counts down only while positive. When it passes zero it is clamped
            // and its collider flag is cleared, so that skill can act again; for Meteo only
            // MeteoColliderFlg is cleared here.
            if (MeteoTimes < 0f)
            {
                MeteoTimes = 0f;
                MeteoColliderFlg = false;
            }
        }

        if (QuakeTimes <= 0f)
        {

        }
        else
        {
            //クエイク
            QuakeTimes -= Time.deltaTime;
            if (QuakeTimes < 0f)
            {
                // Clearing QuakeColliderFlg lets the next Quake_Collider stay restart the stop.
                // QuakeTimes is 10 s whatever StopTimes the quake chose.
                QuakeTimes = 0f;
                QuakeColliderFlg = false;
            }
        }

        if (TempestTimes <= 0f)
        {

        }
        else
        {
            //テンペスト
            TempestTimes -= Time.deltaTime;
            if (TempestTimes < 0f)
            {
                TempestTimes = 0f;
                TempestColliderFlg = false;
            }
        }

        // Delayed removal. Once the last tap hit left HP below -20% of SAIDAIHP (below -4000 for
        // SAIDAIHP 20000), each physics step adds one to GGtrnsCounter. On the 86th step the
        // object is destroyed, provided gobuff is set.
        if (GGtrns < -0.2f)
        {
            GGtrnsCounter += 1;
            if (GGtrnsCounter > 85)
            {
                if (GoldGetFlg)
                {
                    if (gobuff != null)
                    {
                        Destroy(this.gameObject);
                    }
                }
                else
                {
                    //消滅処理
                    if (gobuff != null)
                    {
                        Destroy(this.gameObject);
                    }
                }
            }

        }
    }

    //毎フレーム更新
    void Update()
    {
        //タップチェック
        if (SHOP_DATA.SHOP_ELI_COUNT == 0)
        {
            // SHOP_DATA.SHOP_ELI_COUNT selects the input mode. At 0, TapObject gives one attack
            // run per press; any other value lets TapObject2 repeat attacks while the button is
            // held.
            TapObject();
        }
        else
        {
            TapObject2();
        }
    }

    /// <summary>
    /// Enter-only triggers. The gate removes the enemy, and each of the two Sekisyo colliders pays
    /// a one-time share of GOLD, guarded by ColliderFlg_A and ColliderFlg_B.
    /// </summary>
    void OnTriggerEnter2D(Collider2D col)
    {
        //ゲートキャッチコライダーAorB検出
        if (col.gameObject.name == GATENAME)
        {
            // The bar children are destroyed explicitly before the enemy itself. This path pays no
            // gold and leaves SD.MOBC_VALUES unchanged.
            if ((GSD.KGG == 0) || GSD.Keiryouka == 0)
            {
                if (KGGFLG == false)
                {
                    Destroy(this.gameObject.transform.FindChild("GW").gameObject);
                    Destroy(this.gameObject.transform.FindChild("GG").gameObject);
                }
            }
            Destroy(this.gameObject);
        }

        if ((col.gameObject.name == "Sekisyo_Collider_A") && (ColliderFlg_A == false))
        {
            // SekisyoInt is a bonus percentage rebuilt from zero on each entry. The MOB8, MOB12
            // and MOB18 groups add at most 10, 15 and 15, for 40 points in total.
            SekisyoInt = 0;

            //機能解放付与
            ColliderFlg_A = true;

            if (MI.MOB8_RItemLv == 6)
            {
                SekisyoInt = SekisyoInt + 3;
                if (MI.MOB8_R6DXF == 1)
                {
                    SekisyoInt = SekisyoInt + 2;
                    if (MI.MOB8_R6DXF2 == 1)
                    {
                        SekisyoInt = SekisyoInt + 5;
                    }
                }
            }

            if (MI.MOB12_RItemLv == 6)
            {
                SekisyoInt = SekisyoInt + 5;
                if (MI.MOB12_R6DXF == 1)
                {
                    SekisyoInt = SekisyoInt + 5;
                }
                if (MI.MOB12_R6DXF2 == 1)
                {
                    SekisyoInt = SekisyoInt + 5;
                }
            }

            if (MI.MOB18_RItemLv == 6)
            {
                if (MI.MOB18_R6DXF == 1)
                {
                    SekisyoInt = SekisyoInt + 10;
                    if (MI.MOB18_R6DXF2 == 1)
                    {
                        SekisyoInt = SekisyoInt + 5;
                    }
                }
                else
                {
                    SekisyoInt = SekisyoInt + 5;
                }
            }

            //任意回数効果内のゴールド量で計算、割り算してintに変換後、それをintに格納で切り捨て
            Sekisyobuff_i = Mathf.FloorToInt((float.Parse(GOLD.ToString()) * (float.Parse((LVD.Tr_LvSekisyo1 + SekisyoInt).ToString()) * 0.01f)));
            // The percentage is LVD.Tr_LvSekisyo1 plus SekisyoInt, applied to GOLD and floored.
            // For GOLD 1000000, level 10 and SekisyoInt 5, the payout is 150000. A negative result
            // is raised to 0 before it is added to GSD.GOLD_GL.
            if (Sekisyobuff_i < 0)
            {
                Sekisyobuff_i = 0;
            }
            GSD.GOLD_GL = GSD.GOLD_GL + Sekisyobuff_i;

            // The floating gold text is created only while SD.MO_FLG is false and Keiryouka is 0.
            // It is parented to the canvas and moved from world to screen coordinates.
            if ((SD.MO_FLG == false) && (GSD.Keiryouka == 0))
            {
                SekisyobuffGO = Instantiate(SD.DMGoldText, new Vector3(this.transform.position.x + 1.2f, this.transform.position.y, this.transform.position.z), Quaternion.identity) as GameObject;
                if (SekisyobuffGO != null)
                {
                    SekisyobuffGO.transform.SetParent(SD.CanvasGO_GL.transform);
                    SekisyobuffGO.GetComponent<Text>().text = "" + Sekisyobuff_i;
                    SekisyobuffGO.transform.position = Camera.main.WorldToScreenPoint(SekisyobuffGO.transform.position);
                }
            }
        }

        // Same bonus rules as collider A, but the amount uses LVD.Tr_LvSekisyo2, is computed in
        // decimal on GOLD, and is passed through SD.DecConv before being added.
        if ((col.gameObject.name == "Sekisyo_Collider_B") && (ColliderFlg_B == false))
        {
            SekisyoInt = 0;
            //機能解放付与
            ColliderFlg_B = true;

            if (MI.MOB8_RItemLv == 6)
            {
                SekisyoInt = SekisyoInt + 3;
                if (MI.MOB8_R6DXF == 1)
                {
                    SekisyoInt = SekisyoInt + 2;
                    if (MI.MOB8_R6DXF2 == 1)
                    {
                        SekisyoInt = SekisyoInt + 5;
                    }
                }
            }

            if (MI.MOB12_RItemLv == 6)
            {
                SekisyoInt = SekisyoInt + 5;
                if (MI.MOB12_R6DXF == 1)
                {
                    SekisyoInt = SekisyoInt + 5;
                }
                if (MI.MOB12_R6DXF2 == 1)
                {
                    SekisyoInt = SekisyoInt + 5;
                }
            }

            if (MI.MOB18_RItemLv == 6)
            {
                if (MI.MOB18_R6DXF == 1)
                {
                    SekisyoInt = SekisyoInt + 10;
                    if (MI.MOB18_R6DXF2 == 1)
                    {
                        SekisyoInt = SekisyoInt + 5;
                    }
                }
                else
                {
                    SekisyoInt = SekisyoInt + 5;
                }
            }

            //任意回数効果内のゴールド量で計算、割り算してintに変換後、それをintに格納で切り捨て
            dbuff = SD.DecConv(GOLD * ((LVD.Tr_LvSekisyo2 + SekisyoInt) * 0.01m));

            GSD.GOLD_GL = GSD.GOLD_GL + dbuff;

            if ((SD.MO_FLG == false) && (GSD.Keiryouka == 0))
            {
                SekisyobuffGO = Instantiate(SD.DMGoldText, new Vector3(this.transform.position.x + 1.2f, this.transform.position.y, this.transform.position.z), Quaternion.identity) as GameObject;
                if (SekisyobuffGO != null)
                {
                    SekisyobuffGO.transform.SetParent(SD.CanvasGO_GL.transform);
                    SekisyobuffGO.GetComponent<Text>().text = "" + dbuff;
                    SekisyobuffGO.transform.position = Camera.main.WorldToScreenPoint(SekisyobuffGO.transform.position);
                }
            }
        }
    }

    /// <summary>
    /// Stay triggers fire on every physics step while overlapping, so each skill keeps a flag that
    /// limits how often it can act.
    /// </summary>
    void OnTriggerStay2D(Collider2D col)
    {
        //メテオコライダー
        if (col.gameObject.name == "Meteo_Collider")
        {
            //1枚目の場合は2枚目を確認
            if ((MeteoColliderFlg == false) || (MeteoColliderFlg2 == false))
            {
                //1枚目ならコライダー持ちをTrueに
                //2枚目はダメージあり判定
                if ((MeteoColliderFlg == true) && (MeteoColliderFlg2 == false))
                {
                    // Two meteo runs are allowed in the first window. The first stay sets
                    // MeteoColliderFlg and starts one run, the next sets MeteoColliderFlg2 and
                    // starts a second, and then both flags block further runs. FixedUpdate clears
                    // only MeteoColliderFlg when MeteoTimes ends, so each later window allows one
                    // more run.
                    MeteoColliderFlg2 = true;
                }
                else
                {
                    MeteoColliderFlg = true;
                }
                // MeteoDamages sets MeteoTimes to 5 before its first wait, so the window starts as
                // soon as the run starts.
                StartCoroutine(MeteoDamages());
            }
        }

        //クエイクコライダー
        if ((col.gameObject.name == "Quake_Collider") && (QuakeColliderFlg == false))
        {
            // QuakeColliderFlg limits this to once per 10 s QuakeTimes window. StopTimes is 10 s,
            // or 13, 14 or 16 s with MOB19 item level 5 or more, depending on its two DXF flags.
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
                    }
                }
                else
                {
                    StopTimes = 13f;
                }
            }

            QuakeTimes = 10f;
        }

        //撤退コライダー
        if (col.gameObject.name == "RC_Collider")
        {
            // Retreat. It lowers SD.MOBC_VALUES, the counter Start compares with 50 when choosing
            // K_INT, and removes the enemy without a reward.
            SD.MOBC_VALUES--;
            Destroy(this.gameObject);
        }

        if ((col.gameObject.name == "Tempest_Collider") && (TempestColliderFlg == false))
        {
            // Tempest sets a shorter stop (5 s, or 7, 8 or 10 s at MOB19 level 6) and starts
            // TempestDamages. Its 8 s TempestTimes window blocks repeats.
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

    //タップ処理
    void TapObject()
    {
        // Nothing happens while SD.MO_FLG is set; the drop methods set it when they open the rare
        // item menu.
        if (SD.MO_FLG == false)
        {
            // GetMouseButtonDown is true only on the frame of the press, so one press gives one
            // attack run.
            if (Input.GetMouseButtonDown(0))
            {
                outputvec3 = Input.mousePosition;
                vec3 = Camera.main.ScreenToWorldPoint(outputvec3);

                // Hanif is the tap radius in world units. It starts at 0.09 plus 0.004 per attack
                // range level above 1, gains fixed amounts from items and 0.009 per shop purchase,
                // then is scaled by 8.1 and offset by 0.24. For level 10 with no other bonuses:
                // 0.09 + 0.04 = 0.13, and 0.13 × 8.1 + 0.24 ≈ 1.29.
                if (LVD.SK_LvAttackRange > 1)
                {
                    Hanif = 0.09f + (float.Parse(LVD.SK_LvAttackRange.ToString()) * 0.004f);
                }
                else
                {
                    Hanif = 0.09f;
                }

                if (MI.MOB7_RItemLv == 6)
                {
                    Hanif = Hanif + 0.17f;
                    if (MI.MOB7_R6DXF == 1)
                    {
                        Hanif = Hanif + 0.05f;
                    }
                }
                if (MI.MOB14_RItemLv == 6)
                {
                    Hanif = Hanif + 0.32f;
                    if (MI.MOB14_R6DXF == 1)
                    {
                        Hanif = Hanif + 0.05f;
                    }
                }
                if (MI.MOB17_RItemLv >= 5)
                {
                    Hanif = Hanif + 0.1f;
                    if (MI.MOB17_R5DXF == 1)
                    {
                        Hanif = Hanif + 0.05f;
                    }
                }
                if (MI.MOB26_RItemLv == 6)
                {
                    if (MI.MOB26_R6DXF == 1)
                    {
                        Hanif = Hanif + 1.0f;
                    }
                    else
                    {
                        Hanif = Hanif + 0.5f;
                    }
                }
                Hanif = Hanif + float.Parse(SHOP_DATA.SHOP_NEVERATKRANGE_COUNT.ToString()) * 0.009f;

                // SD.RangePFLG discards every bonus above and uses 1.0. After scaling that is
                // 8.34, which the clamp cuts to the 8 maximum.
                if (SD.RangePFLG)
                {
                    Hanif = 1.0f;
                }
                Hanif = Hanif * 8.1f;
                Hanif = Hanif + 0.24f;
                if (Hanif > 8f)
                {
                    Hanif = 8f;
                }
                // Every collider inside the circle is found. Only the first one that belongs to this
                // object starts a damage run from this instance.
                ColAr = Physics2D.OverlapCircleAll(vec3, Hanif);
                if (ColAr.Length > 0)
                {
                    foreach (Collider2D col in ColAr)
                    {
                        if (col.gameObject == this.gameObject)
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

    //タップ処理
    void TapObject2()
    {
        if (SD.MO_FLG == false)
        {
            // With TapFlgs, a held button can retrigger only after TapChecks clears the flag 0.052
            // s later. Holding therefore gives at most one hit run every 0.052 s, rounded up to
            // frame timing.
            if (TapFlgs == false)
            {
                if (Input.GetMouseButton(0))
                {
                    TapFlgs = true;
                    outputvec3 = Input.mousePosition;
                    vec3 = Camera.main.ScreenToWorldPoint(outputvec3);

                    // Uses smaller increments than TapObject: 0.0021 per level and 0.004 per shop
                    // purchase, with deeper tiers for MOB14 and MOB26. With RangePFLG the base is
                    // 1.1, giving 9.13 before the clamp to 8.
                    if (LVD.SK_LvAttackRange > 1)
                    {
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
                            Hanif = Hanif + 0.05f;
                        }
                    }
                    if (MI.MOB14_RItemLv == 6)
                    {
                        Hanif = Hanif + 0.2f;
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
                        }
                    }
                    if (MI.MOB26_RItemLv == 6)
                    {
                        if (MI.MOB26_R6DXF == 1)
                        {
                            Hanif = Hanif + 0.7f;
                            if (MI.MOB26_R6DXF2 == 1)
                            {
                                Hanif = Hanif + 0.5f;
                            }
                        }
                        else
                        {
                            Hanif = Hanif + 0.3f;
                        }
                    }
                    Hanif = Hanif + float.Parse(SHOP_DATA.SHOP_NEVERATKRANGE_COUNT.ToString()) * 0.004f;
                    if (SD.RangePFLG)
                    {
                        Hanif = 1.1f;
                    }
                    Hanif = Hanif * 8.1f;
                    Hanif = Hanif + 0.22f;
                    if (Hanif > 8f)
                    {
                        Hanif = 8f;
                    }

                    // Same search as TapObject. TapChecks is started whether or not this enemy was
                    // hit, so the hold rate is the same with or without a target.
                    ColAr = Physics2D.OverlapCircleAll(vec3, Hanif);
                    if (ColAr.Length > 0)
                    {
                        foreach (Collider2D col in ColAr)
                        {
                            if (col.gameObject == this.gameObject)
                            {
                                gobuff = col.transform.gameObject;
                                StartCoroutine(DamageDelay());
                                break;
                            }
                        }
                    }

                    StartCoroutine(TapChecks());
                }
            }

        }
    }

    //タップ処理
    private IEnumerator TapChecks()
    {
        yield return new WaitForSeconds(0.052f);
        TapFlgs = false;
    }

    //タイム経過で消えた
    public void ObjectFalse()
    {
        // Sets the AnimationFlgName bool on gobuff's Animator, so gobuff must already have been
        // assigned by a tap or a drop method.
        gobuff.GetComponent<Animator>().SetBool(AnimationFlgName, true);
    }

    //状態減退クリティカル処理
    private bool DCriticalCheck(int crlv)
    {
        // Adds GSD.PL_KT to the level and succeeds when the total is at least the number drawn
        // from RandomController.getNumber(999), so a higher total passes more often. The draw is
        // stored in the shared Random_i field.
        Random_i = RandomController.getNumber(999);
        crlv += GSD.PL_KT;
        //ダウンクリティカル抽選
        if (crlv >= Random_i)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    //クリティカル処理
    private bool CriticalCheck(int crlv)
    {
        // Item and flag bonuses are added to crlv before the same comparison DCriticalCheck makes.
        // Together they add up to 1950, and SD.TENKOU 3 alone adds 250. With SD.CritFLG set,
        // DamageDelay also adds 599 to the base level it passes in.
        Random_i = RandomController.getNumber(999);

        if (SD.MOB4_3F == 1)
        {
            //クリティカル強化
            crlv = crlv + 100;
        }

        if (SD.MOB4_6F == 1)
        {
            //クリティカル強化
            crlv = crlv + 150;
        }

        if (SD.TENKOU == 3)
        {
            crlv = crlv + 250;
        }


        if (MI.MOB4_R3DXF == 1)
        {
            crlv = crlv + 50;
            if (MI.MOB4_R3DXF2 == 1)
            {
                crlv = crlv + 150;
            }
        }

        if (MI.MOB4_R6DXF == 1)
        {
            crlv = crlv + 100;
            if (MI.MOB4_R6DXF2 == 1)
            {
                crlv = crlv + 150;
                if (MI.MOB4_R6DXF3 == 1)
                {
                    crlv = crlv + 50;
                }
            }
        }

        if (MI.MOB12_R3DXF == 1)
        {
            crlv = crlv + 50;
            if (MI.MOB12_R3DXF2 == 1)
            {
                crlv = crlv + 200;
            }
        }

        // Item level 5 or more adds 250, and MOB24_R5DXF2 adds 450 more; no first DXF flag is
        // checked.
        if (MI.MOB24_RItemLv >= 5)
        {
            crlv = crlv + 250;
            if (MI.MOB24_R5DXF2 == 1)
            {
                crlv = crlv + 450;
            }
        }

        //クリティカル抽選
        if (crlv >= Random_i)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    //ノックアウト処理
    private bool NockOut(int nolv)
    {
        // Adds nested item bonuses to nolv and draws its own number; for example, SD.MOB6_3F with
        // MOB6_R3DXF set but not R3DXF2 adds 60. DamageDelay stores the result in StrongFlg.
        if (SD.MOB6_3F == 1)
        {
            if (MI.MOB6_R3DXF == 1)
            {
                if (MI.MOB6_R3DXF2 == 1)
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

        // The draw goes into a local here, unlike the critical checks, so Random_i is left
        // unchanged.
        int nockRandom = RandomController.getNumber(999);
        //ノックアウト抽選
        if (nolv >= nockRandom)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /**************************
    * @DropItemElse           *
    * MOB生存中のレアドロップ*
    **************************/
    public void DropItemHaneCheck()
    {
        // Only one value, 4, from RandomController.getNumber(24) gives the item, so the chance
        // depends on that method's range. On success the counter and its text are updated, a
        // pop-up is shown and SD.DSAVE_ALL saves. Unless KRR and Keiryouka are both 1, the rare
        // menu opens and SD.MO_FLG blocks tapping.
        HaneDorpBase = 24;
        RandomCatch_i2 = RandomController.getNumber(HaneDorpBase);

        if (RandomCatch_i2 == 4)
        {
            GSD.PL_RC_VCOUNT2 = GSD.PL_RC_VCOUNT2 + 1;
            GameObject.Find("ZRC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT2.ToString();
            SD.LareItemGetAudio.Play();
            // gobuff is reused for the pop-up, replacing the enemy reference a tap stored there.
            gobuff = Instantiate(SD.TenseiRCTXT2, new Vector2(this.transform.position.x, this.transform.position.y), Quaternion.identity) as GameObject;
            if (gobuff != null)
            {
                gobuff.transform.parent = SD.CanvasGO_GL.transform;
                gobuff.transform.position = Camera.main.WorldToScreenPoint(gobuff.transform.position);
            }
            SD.DSAVE_ALL();

            if ((GSD.KRR == 1) && (GSD.Keiryouka == 1))
            {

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

    /***********************
    * @DropItemBig         *
    * MOB撃破時のドロップ*
    ***********************/
    public void DropItemBig()
    {
        int dropRandom = 0;
        int wingRandom = 0;
        // First roll: a 3 from getNumber(4) gives one item while GSD.PL_RC is below 100. From 100
        // up, a second roll needing a 3 from getNumber(5) gives the other item instead. Each
        // success updates its counter text and, unless KRR and Keiryouka are both 1, opens the
        // rare menu and sets SD.MO_FLG.
        dropRandom = RandomController.getNumber(4);
        if (dropRandom == 3)
        {
            if (GSD.PL_RC < 100)
            {
                GSD.PL_RC_VCOUNT = GSD.PL_RC_VCOUNT + 1;
                GameObject.Find("RC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT.ToString();
                SD.LareItemGetAudio.Play();
                gobuff = Instantiate(SD.TenseiRCTXT, new Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z), Quaternion.identity) as GameObject;
                if (gobuff != null)
                {
                    gobuff.transform.parent = SD.CanvasGO_GL.transform;
                    gobuff.transform.position = Camera.main.WorldToScreenPoint(gobuff.transform.position);
                }
                if ((GSD.KRR == 1) && (GSD.Keiryouka == 1))
                {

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
            else
            {
                wingRandom = RandomController.getNumber(5);
                if (wingRandom == 3)
                {
                    GSD.PL_RC_VCOUNT2 = GSD.PL_RC_VCOUNT2 + 1;
                    GameObject.Find("ZRC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT2.ToString();
                    SD.LareItemGetAudio.Play();
                    gobuff = Instantiate(SD.TenseiRCTXT2, new Vector2(this.transform.position.x, this.transform.position.y), Quaternion.identity) as GameObject;
                    if (gobuff != null)
                    {
                        gobuff.transform.parent = SD.CanvasGO_GL.transform;
                        gobuff.transform.position = Camera.main.WorldToScreenPoint(gobuff.transform.position);
                    }
                    // Only the second item saves here; the SD.DSAVE_ALL call at the end of the
                    // method saves in every case.
                    SD.DSAVE_ALL();

                    if ((GSD.KRR == 1) && (GSD.Keiryouka == 1))
                    {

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

        // Star count is a roll from getNumber(10) plus one or two points per item tier and flag.
        // For a roll of 4 with MOB22 item level 2 and only R1DXF set: 4 + 1 + 1 + 1 = 7 stars.
        dropRandom = RandomController.getNumber(10);
        if (MI.MOB22_RItemLv >= 1)
        {
            dropRandom = dropRandom + 1;
            if (MI.MOB22_R1DXF == 1)
            {
                dropRandom = dropRandom + 1;
                if (MI.MOB22_R1DXF2 == 1)
                {
                    dropRandom = dropRandom + 1;
                    if (MI.MOB22_R1DXF3 == 1)
                    {
                        dropRandom = dropRandom + 1;
                    }
                }
            }
        }

        if (MI.MOB22_RItemLv >= 2)
        {
            dropRandom = dropRandom + 1;
            if (MI.MOB22_R2DXF == 1)
            {
                dropRandom = dropRandom + 1;
                if (MI.MOB22_R2DXF2 == 1)
                {
                    dropRandom = dropRandom + 1;
                    if (MI.MOB22_R2DXF3 == 1)
                    {
                        dropRandom = dropRandom + 1;
                    }
                }
            }
        }

        if (MI.MOB22_RItemLv >= 3)
        {
            dropRandom = dropRandom + 1;
            if (MI.MOB22_R3DXF == 1)
            {
                dropRandom = dropRandom + 1;
                if (MI.MOB22_R3DXF2 == 1)
                {
                    dropRandom = dropRandom + 1;
                    if (MI.MOB22_R3DXF3 == 1)
                    {
                        dropRandom = dropRandom + 1;
                    }
                }
            }
        }

        if (MI.MOB22_RItemLv >= 4)
        {
            dropRandom = dropRandom + 1;
            if (MI.MOB22_R4DXF == 1)
            {
                dropRandom = dropRandom + 2;
                if (MI.MOB22_R4DXF2 == 1)
                {
                    dropRandom = dropRandom + 1;
                    if (MI.MOB22_R4DXF3 == 1)
                    {
                        dropRandom = dropRandom + 1;
                    }
                }
            }
        }

        if (MI.MOB22_RItemLv >= 5)
        {
            dropRandom = dropRandom + 1;
            if (MI.MOB22_R5DXF == 1)
            {
                dropRandom = dropRandom + 2;
                if (MI.MOB22_R5DXF2 == 1)
                {
                    dropRandom = dropRandom + 1;
                    if (MI.MOB22_R5DXF3 == 1)
                    {
                        dropRandom = dropRandom + 1;
                    }
                }
            }
        }

        // MOB31's level 1 tier adds up to 5 more, with its third flag worth 2.
        if (MI.MOB31_RItemLv >= 1)
        {
            dropRandom = dropRandom + 1;
            if (MI.MOB31_R1DXF == 1)
            {
                dropRandom = dropRandom + 1;
                if (MI.MOB31_R1DXF2 == 1)
                {
                    dropRandom = dropRandom + 1;
                    if (MI.MOB31_R1DXF3 == 1)
                    {
                        dropRandom = dropRandom + 2;
                    }
                }
            }
        }

        //スター創造
        DropItemGO = Instantiate(SD.DMStarText, new Vector3(this.transform.position.x + 1.2f, this.transform.position.y, this.transform.position.z), Quaternion.identity) as GameObject;
        // Stars are added only inside this null check on the created text, after MOBNO 2 has
        // replaced the count.
        if (DropItemGO != null)
        {
            DropItemGO.transform.parent = SD.CanvasGO_GL.transform;

            // MOBNO 2 replaces the rolled count and all bonuses with a flat 60.
            if (MOBNO == 2)
            {
                dropRandom = 60;
            }

            DropItemGO.GetComponent<Text>().text = "スター " + dropRandom + "個";

            SD.LareItemGetAudio.Play();

            GSD.STAR_GL = GSD.STAR_GL + dropRandom;
            GSD.STAR_ALL = GSD.STAR_ALL + dropRandom;

            GameObject.Find("StarText").GetComponent<Text>().text = GSD.STAR_GL.ToString();
            DropItemGO.transform.position = Camera.main.WorldToScreenPoint(DropItemGO.transform.position);
        }

        SD.DSAVE_ALL();
    }

    /***********************
    * @DropItemG           *
    * 妨害MOB撃破時のドロップ*
    ***********************/
    public void DropItemG()
    {

        GameObject BMRGGO;

        // Spawns SD.BMRG at the enemy's position; the reference is kept only in a local.
        BMRGGO = Instantiate(SD.BMRG, new Vector2(this.transform.position.x, this.transform.position.y), Quaternion.identity) as GameObject;
    }

    /**************************
    * @DropItemHAMCheck       *
    * MOB撃破時のハム追加ドロップ*
    **************************/
    public void DropItemHAMCheck()
    {
        HanDorpBase = 5; //1/5
        RandomCatch_i3 = RandomController.getNumber(HanDorpBase);
        // A 2 from getNumber(5) gives one HAM. MOBNO 2 always passes and gets a second one, for
        // two in total.
        if (RandomCatch_i3 == 2 || MOBNO == 2)
        {
            GSD.PL_HAM = GSD.PL_HAM + 1;
            GSD.HAM_ALL = GSD.HAM_ALL + 1;

            if (MOBNO == 2)
            {
                GSD.PL_HAM = GSD.PL_HAM + 1;
                GSD.HAM_ALL = GSD.HAM_ALL + 1;
            }

            SD.LareItemGetAudio.Play();
            gobuff = Instantiate(SD.HMTXT, new Vector2(this.transform.position.x, this.transform.position.y), Quaternion.identity) as GameObject;
            if (gobuff != null)
            {
                gobuff.transform.parent = SD.CanvasGO_GL.transform;
                gobuff.transform.position = Camera.main.WorldToScreenPoint(gobuff.transform.position);
            }

            SD.DSAVE_ALL();
        }
    }

    IEnumerator MeteoDamages2()
    {
        //ちょっと待つ
        yield return new WaitForSeconds(0.1f);
    }

    //テンペスト

    IEnumerator TempestDamages()
    {

        float GGtrns_temp = 0;
        //ちょっと待つ
        yield return new WaitForSeconds(0.1f);


        // After 0.1 s, HP is halved and floored with a minimum of 1, so the halving alone never
        // kills. For example, 305000 becomes 152500 and 3 becomes 1. No death check or reward
        // follows.
        HP = Mathf.FloorToInt((float.Parse(HP.ToString()) * 0.5f));
        if (HP < 1)
        {
            HP = 1;
        }

        //最大HPバーの長さを変更
        if ((GSD.KGG == 0) || (GSD.Keiryouka == 0))
        {
            if (KGGFLG == false)
            {
                // The bar is rescaled here, since this path leaves the GGtrns field unchanged.
                GGtrns_temp = float.Parse(HP.ToString()) / float.Parse(SAIDAIHP.ToString());
                Transform trsm = MyGO.transform.FindChild("GW").GetComponent<Transform>();
                trsm.localScale = new Vector3(GGtrns_temp, trsm.localScale.y, trsm.localScale.z);
            }
        }
    }

    //メテオ群

    IEnumerator MeteoDamages()
    {
        GameObject MeteotGO = null;
        float MeteoBuff_f = 0;
        float GGtrns_meteo = 0;
        float flbuff_l = 0f;
        int MeteoBuff_i = 0;
        //コライダー起動発動時にダメージを行う。
        MeteoTimes = 5f;

        // Per-tick damage is the attack sum × 7.8, floored. For PL_ATK 100, base level 20 and 2
        // shop purchases: (100 + 20 + 10) × 7.8 = 1014. SD.TENKOU 3 doubles this to 2028, and
        // TENKOU 1 makes it 811.
        MeteoBuff_i = GSD.PL_ATK + LVD.SK_LvBaseAtk;
        MeteoBuff_i = MeteoBuff_i + (SHOP_DATA.SHOP_NEVERATK_COUNT * 5);
        MeteoBuff_i = Mathf.FloorToInt(float.Parse(MeteoBuff_i.ToString()) * 7.8f);

        if (SD.TENKOU == 1)
        {
            MeteoBuff_i = Mathf.FloorToInt(float.Parse(MeteoBuff_i.ToString()) * 0.8f);
        }

        if (SD.TENKOU == 3)
        {
            MeteoBuff_i = Mathf.FloorToInt(float.Parse(MeteoBuff_i.ToString()) * 2.0f);
        }

        // MOB17 level 6 adds PL_EndDamage percent and may then multiply by 3 or 5; MOB13 then
        // multiplies again by 1.5, 2.5 or 3.
        if (MI.MOB17_RItemLv == 6)
        {
            MeteoBuff_i = MeteoBuff_i + Mathf.FloorToInt(float.Parse(MeteoBuff_i.ToString()) * (float.Parse(GSD.PL_EndDamage.ToString()) * 0.01f));
            if (MI.MOB17_R6DXF == 1)
            {
                if (MI.MOB17_R6DXF2 == 1)
                {
                    MeteoBuff_i = MeteoBuff_i * 5;
                }
                else
                {
                    MeteoBuff_i = MeteoBuff_i * 3;
                }
            }
        }

        if (MI.MOB13_RItemLv == 6)
        {
            if (MI.MOB13_R6DXF == 1)
            {
                if (MI.MOB13_R6DXF2 == 1)
                {
                    MeteoBuff_i = Mathf.FloorToInt(float.Parse(MeteoBuff_i.ToString()) * 3);
                }
                else
                {
                    MeteoBuff_i = Mathf.FloorToInt(float.Parse(MeteoBuff_i.ToString()) * 2.5f);
                }
            }
            else
            {
                MeteoBuff_i = Mathf.FloorToInt(float.Parse(MeteoBuff_i.ToString()) * 1.5f);
            }
        }
        // MeteoCount is 10, plus up to 4 from MOB2 level 6 and up to 3 from its other flags, so 10
        // to 17 ticks.
        MeteoCount = 10;

        if (MI.MOB2_RItemLv == 6)
        {
            MeteoCount = MeteoCount + 2;
            if (MI.MOB2_R6DXF3 == 1)
            {
                MeteoCount = MeteoCount + 2;
            }
        }
        if (MI.MOB2_R6DXF == 1)
        {
            MeteoCount = MeteoCount + 1;
            if (MI.MOB2_R6DXF2 == 1)
            {
                MeteoCount = MeteoCount + 2;
            }
        }
        //妨害系MOB被弾時は1にする。
        if (MOBNO == 3)
        {
            // MOBNO 3 takes 1 damage per tick, the same rule DamageDelay applies to tap hits.
            MeteoBuff_i = 1;
        }

        // Each tick subtracts the full amount and then waits 0.14 s; 10 ticks of 1014 deal 10140
        // over about 1.4 s.
        for (int i = 0; (i < MeteoCount); i++)
        {
            HP = HP - MeteoBuff_i;

            // The text prefab follows the same rule as DamageDelay: full text when Keiryouka is 0,
            // light text when only KDMG is 0, and none otherwise.
            if (GSD.Keiryouka == 0)
            {
                MeteotGO = Instantiate(SD.DMText, new Vector3(MyGO.transform.position.x, MyGO.transform.position.y, MyGO.transform.position.z), Quaternion.identity) as GameObject;
            }
            else if (GSD.KDMG == 0)
            {
                MeteotGO = Instantiate(SD.DamageTextKeiryou, new Vector3(MyGO.transform.position.x, MyGO.transform.position.y, MyGO.transform.position.z), Quaternion.identity) as GameObject;
            }

            if ((GSD.KDMG == 0) || (GSD.Keiryouka == 0))
            {
                MeteotGO.transform.parent = SD.CanvasGO_GL.transform;
                MeteotGO.GetComponent<Text>().color = new Color(0.7f, 0.2f, 0.2f);
                MeteotGO.GetComponent<Text>().text = "" + MeteoBuff_i;
                MeteotGO.transform.position = Camera.main.WorldToScreenPoint(MeteotGO.transform.position);
            }

            // On a meteo kill, SD.Gold3FLG triples GOLD, then MOB20 level 6 adds 500000, 1000000
            // or 3000000 before GOLD is paid. This path calls DropItemBig or DropItemG but not
            // DropItemHAMCheck.
            if (HP <= 0)
            {
                //ゴールド3倍化
                if (SD.Gold3FLG)
                {
                    GOLD = GOLD * 3;
                }

                if (MI.MOB20_RItemLv == 6)
                {
                    GOLD = GOLD + 500000;
                    if (MI.MOB20_R6DXF == 1)
                    {
                        GOLD = GOLD + 500000;
                        if (MI.MOB20_R6DXF2 == 1)
                        {
                            GOLD = GOLD + 2000000;
                        }
                    }
                }

                GSD.GOLD_GL = GSD.GOLD_GL + GOLD;
                GSD.PL_SJ_VCOUNT = GSD.PL_SJ_VCOUNT + MOBSJNO;
                if (GSD.Keiryouka == 0)
                {
                    //ゴールドテキスト出力
                    GameObject GoldbGO = Instantiate(SD.DMGoldText2, new Vector3(this.transform.position.x + 1.2f, this.transform.position.y, this.transform.position.z), Quaternion.identity) as GameObject;
                    if (GoldbGO != null)
                    {
                        GoldbGO.transform.parent = SD.CanvasGO_GL.transform;
                        GoldbGO.GetComponent<Text>().text = "" + GOLD;
                        GoldbGO.transform.position = Camera.main.WorldToScreenPoint(GoldbGO.transform.position);
                    }

                    KANOKEGO = Instantiate(SD.KANOKE, new Vector3(this.transform.position.x, this.transform.position.y + 1.2f, this.transform.position.z), Quaternion.identity) as GameObject;
                    if (KANOKEGO != null)
                    {
                        KANOKEGO.transform.parent = SD.MOBINSTA.transform;
                    }
                }

                if (MOBNO != 3)
                {
                    DropItemBig();
                }
                else
                {
                    DropItemG();
                }

                //消滅処理
                if ((GSD.KGG == 0) || (GSD.Keiryouka == 0))
                {
                    if (KGGFLG == false)
                    {
                        Destroy(this.gameObject.transform.FindChild("GW").gameObject);
                        Destroy(this.gameObject.transform.FindChild("GG").gameObject);
                    }
                }
                // Destroy takes effect at the end of the frame, so the bar update below still runs
                // on this tick. The coroutine stops once its MonoBehaviour is destroyed.
                Destroy(this.gameObject);
            }

            if ((GSD.KGG == 0) || (GSD.Keiryouka == 0))
            {
                if (KGGFLG == false)
                {
                    //GG
                    GGtrns_meteo = float.Parse(HP.ToString()) / float.Parse(SAIDAIHP.ToString());
                    Transform trsm = MyGO.transform.FindChild("GW").GetComponent<Transform>();
                    trsm.localScale = new Vector3(GGtrns_meteo, trsm.localScale.y, trsm.localScale.z);
                }
            }

            yield return new WaitForSeconds(0.14f);
        }
    }

    //タップコライダー

    IEnumerator DamageDelay()
    {
        // When the tap circle holds more than two colliders, the run waits 0.05 s before its first
        // hit.
        if (ColAr.Length > 2)
        {
            IEfBuff = 0.05f;
            yield return new WaitForSeconds(IEfBuff);
        }

        msf_x = Input.mousePosition.x;
        msf_y = Input.mousePosition.y;

        // ATKK is the number of hits: attack count level plus GSD.PL_ATK_KAISU plus shop
        // purchases, plus 3 with SD.MOB11_6F.
        ATKK = LVD.SK_LvAttackCount + GSD.PL_ATK_KAISU;
        ATKK = ATKK + SHOP_DATA.SHOP_NEVERATKCOUNT_COUNT;
        if (SD.MOB11_6F == 1)
        {
            ATKK = ATKK + 3;
        }

        // gobuff is tested once before the loop. Each hit ends with a 0.072 s wait, so ATKK 6
        // spreads over about 0.43 s.
        if (gobuff != null)
        {
            //連続で発動するタップ回数とKINT発動回数を照らし合わせ
            for (int i = 0; i < ATKK; i++)
            {
                //カウンター初期化忘れんな
                KCOUNTER++;

                //プラス回数発動
                if (i < K_INT)
                {
                    // For the first K_INT hits a damage text is created at gobuff. prfbuff is
                    // assigned only here, so every later use of it is also limited to i < K_INT.
                    if ((GSD.Keiryouka == 0) && (gobuff != null))
                    {
                        prfbuff = Instantiate(SD.DMText, new Vector3(gobuff.transform.position.x, gobuff.transform.position.y, gobuff.transform.position.z), Quaternion.identity) as GameObject;
                    }
                    else if (GSD.KDMG == 0)
                    {
                        prfbuff = Instantiate(SD.CharKillerKeiryouText, new Vector3(gobuff.transform.position.x, gobuff.transform.position.y, gobuff.transform.position.z), Quaternion.identity) as GameObject;
                    }

                    if ((GSD.KDMG == 0) || (GSD.Keiryouka == 0))
                    {
                        prfbuff.transform.parent = SD.CanvasGO_GL.transform;
                        TextPos = 10f;
                        prfbuff.transform.position = Camera.main.WorldToScreenPoint(prfbuff.transform.position);
                    }
                }

                //ダメージ計算
                Damages = Mathf.FloorToInt((GSD.PL_ATK + LVD.SK_LvBaseAtk + (SHOP_DATA.SHOP_NEVERATK_COUNT * 5)) * 0.75f);

                // The base hit is three quarters of the attack sum, floored: (100 + 20 + 0) × 0.75
                // = 90. SD.CritFLG adds 599 to the critical level passed to CriticalCheck.
                if (SD.CritFLG)
                {
                    CriticalFlg = CriticalCheck(LVD.SK_LvCritical + 599);
                }
                else
                {
                    CriticalFlg = CriticalCheck(LVD.SK_LvCritical);
                }

                // A critical doubles the hit, or multiplies it by five when DCriticalCheck also
                // succeeds, tinting the text red or purple; 90 becomes 180 or 450. Only the first
                // critical of the run plays the sound and effect.
                if (CriticalFlg)
                {
                    //カウンター
                    CRKCOUNTER++;
                    //ダウンキル
                    DCriticalFlg = DCriticalCheck(LVD.SK_LvKT);
                    if (!DCriticalFlg)
                    {
                        Damages = Damages * 2;
                        if ((GSD.KDMG == 0) || (GSD.Keiryouka == 0))
                        {
                            if (i < K_INT)
                            {
                                prfbuff.GetComponent<Text>().color = Color.red;
                            }
                        }
                    }
                    else
                    {
                        Damages = Damages * 5;
                        if ((GSD.KDMG == 0) || (GSD.Keiryouka == 0))
                        {
                            if (i < K_INT)
                            {
                                prfbuff.GetComponent<Text>().color = new Color(0.6f, 0.2f, 0.9f);
                            }
                        }
                    }
                    if ((CRKCOUNTER < 2) && (GSD.Keiryouka == 0))
                    {
                        SD.CriticalDamageAudio.Play();
                        Effbuff = Instantiate(SD.DamageImgPre2, new Vector3(gobuff.transform.position.x, gobuff.transform.position.y, gobuff.transform.position.z), Quaternion.identity) as GameObject;
                        if (Effbuff != null)
                        {
                            Effbuff.transform.parent = SD.CanvasGO_GL.transform;
                            TextPos = 10f;
                            Effbuff.transform.position = Camera.main.WorldToScreenPoint(Effbuff.transform.position);
                        }
                    }
                }
                else
                {
                    // Non-critical hits play one of two sounds, chosen by whether the attack count
                    // level is below 3, again only on the first hit of the run.
                    if (LVD.SK_LvAttackCount < 3)
                    {
                        if ((KCOUNTER < 2) && (GSD.Keiryouka == 0))
                        {
                            SD.DamageAudio.Play();
                        }
                    }
                    else
                    {
                        if ((KCOUNTER < 2) && (GSD.Keiryouka == 0))
                        {
                            SD.PrAudio.Play();
                        }
                    }
                    if ((KCOUNTER < 2) && (GSD.Keiryouka == 0))
                    {
                        Effbuff = Instantiate(SD.AseDMGPre, new Vector3(gobuff.transform.position.x - 1.3f, gobuff.transform.position.y, gobuff.transform.position.z), Quaternion.identity) as GameObject;
                        if (Effbuff != null)
                        {
                            Effbuff.transform.parent = SD.CanvasGO_GL.transform;
                            Effbuff.transform.position = Camera.main.WorldToScreenPoint(Effbuff.transform.position);
                        }
                    }
                }

                /***エンドダメージ計算（固定値）***/
                flbuff = LVD.SK_LvEndDamage * 0.01f;
                // End damage is multiplied in order by (1 + SK_LvEndDamage %), (1 + PL_EndDamage
                // %), DamageCut, 1.5 with any SHOP_EXEC purchase, and 1.3 or 1.5 from MOB26. For
                // 180 with levels 10 and 50 and DamageCut 1: 180 × 1.1 = 198, then × 1.5 = 297.
                flbuff = float.Parse(Damages.ToString()) * (1 + flbuff);

                flbuff2 = flbuff * (1 + (float.Parse(GSD.PL_EndDamage.ToString()) * 0.01f));

                flbuff2 = flbuff2 * DamageCut;

                if (SHOP_DATA.SHOP_EXEC_COUNT > 0)
                {
                    flbuff2 = flbuff2 * 1.5;
                }

                if (MI.MOB26_RItemLv >= 4)
                {
                    if (MI.MOB26_R5DXF == 1)
                    {
                        if (MI.MOB26_R5DXF2 == 1)
                        {
                            flbuff2 = flbuff2 * 1.5;
                        }
                        else
                        {
                            flbuff2 = flbuff2 * 1.3f;
                        }
                    }
                }

                // SD.FDC turns the double back into the long damage value; MOBNO 3 then forces it
                // to 1.
                Damages = SD.FDC(flbuff2);

                if (MOBNO == 3)
                {
                    Damages = 1;
                }

                if ((GSD.KDMG == 0) || (GSD.Keiryouka == 0))
                {
                    if (i < K_INT)
                    {
                        prfbuff.GetComponent<Text>().text = "" + Damages;
                    }
                }

                // While GSD.PL_RC is below 30, each hit also pays SK_LvGoldBundel percent of its
                // damage: 14.85 for 297 damage at level 5, passed through SD.DecConv and capped at
                // GOLD. Amounts of 0.99 or less pay nothing.
                if ((LVD.SK_LvGoldBundel > 0) && GSD.PL_RC < 30)
                {
                    flbuff = LVD.SK_LvGoldBundel * 0.01f;
                    flbuff2 = float.Parse(Damages.ToString()) * flbuff;
                    if (flbuff2 > 0.99f)
                    {
                        // NumberStyles.Float lets the parse accept the exponent form that
                        // float.ToString can produce for large values.
                        GOLDTEMP = decimal.Parse(flbuff2.ToString(), System.Globalization.NumberStyles.Float);
                        GOLDTEMP = SD.DecConv(GOLDTEMP);

                        if (GOLDTEMP > GOLD)
                        {
                            GOLDTEMP = GOLD;
                        }

                        GSD.GOLD_GL = GSD.GOLD_GL + GOLDTEMP;

                        GoldTextPos = 0.2f;

                        if (GSD.Keiryouka == 0)
                        {
                            GoldbuffGO = Instantiate(SD.DMGoldText3, new Vector3(this.transform.position.x - 0.5f, this.transform.position.y + GoldTextPos, this.transform.position.z), Quaternion.identity) as GameObject;
                            if (GoldbuffGO != null)
                            {
                                GoldbuffGO.transform.parent = SD.CanvasGO_GL.transform;
                                GoldbuffGO.GetComponent<Text>().text = "" + GOLDTEMP;
                                GoldbuffGO.transform.position = Camera.main.WorldToScreenPoint(GoldbuffGO.transform.position);
                            }
                        }
                    }
                }

                /*******************
                * 敵の HPを減らす。*
                *******************/
                HP = HP - Damages;

                /**
                * 消滅処理。
                **/
                if (HP <= 0)
                {
                    // GoldGetFlg lets this reward block run once; the later hits of the loop still
                    // lower HP further.
                    if ((GoldGetFlg == false))
                    {
                        GoldGetFlg = true;
                        SD.HAM_SJC = SD.HAM_SJC + 1;
                        GSD.PL_SJ_VCOUNT = GSD.PL_SJ_VCOUNT + MOBSJNO;
                        // Kill rewards: MOBSJNO plus 1 or 2 from MOB26, 5 SOUL plus up to 7 from
                        // MOB31 tiers and flags, and GOLD plus the MOB20 bonus, raised to zero if
                        // negative before payout.
                        if (MI.MOB26_RItemLv >= 5)
                        {
                            if (MI.MOB26_R5DXF == 1)
                            {
                                GSD.PL_SJ_VCOUNT = GSD.PL_SJ_VCOUNT + 2;
                            }
                            else
                            {
                                GSD.PL_SJ_VCOUNT = GSD.PL_SJ_VCOUNT + 1;
                            }
                        }

                        GSD.SOUL = GSD.SOUL + 5;
                        GSD.SOUL_ALL = GSD.SOUL_ALL + 5;
                        if (MI.MOB31_RItemLv >= 3)
                        {
                            GSD.SOUL = GSD.SOUL + 1;
                            GSD.SOUL_ALL = GSD.SOUL_ALL + 1;
                        }

                        if (MI.MOB31_R3DXF == 1)
                        {
                            GSD.SOUL = GSD.SOUL + 1;
                            GSD.SOUL_ALL = GSD.SOUL_ALL + 1;
                            if (MI.MOB31_R3DXF2 == 1)
                            {
                                GSD.SOUL = GSD.SOUL + 1;
                                GSD.SOUL_ALL = GSD.SOUL_ALL + 1;
                                if (MI.MOB31_R3DXF3 == 1)
                                {
                                    GSD.SOUL = GSD.SOUL + 1;
                                    GSD.SOUL_ALL = GSD.SOUL_ALL + 1;
                                }
                            }
                        }

                        if (MI.MOB31_R4DXF == 1)
                        {
                            GSD.SOUL = GSD.SOUL + 1;
                            GSD.SOUL_ALL = GSD.SOUL_ALL + 1;
                            if (MI.MOB31_R4DXF2 == 1)
                            {
                                GSD.SOUL = GSD.SOUL + 1;
                                GSD.SOUL_ALL = GSD.SOUL_ALL + 1;
                                if (MI.MOB31_R4DXF3 == 1)
                                {
                                    GSD.SOUL = GSD.SOUL + 1;
                                    GSD.SOUL_ALL = GSD.SOUL_ALL + 1;
                                }
                            }
                        }

                        if (MI.MOB20_RItemLv == 6)
                        {
                            GOLD = GOLD + 500000;
                            if (MI.MOB20_R6DXF == 1)
                            {
                                GOLD = GOLD + 500000;
                                if (MI.MOB20_R6DXF2 == 1)
                                {
                                    GOLD = GOLD + 2000000;
                                }
                            }
                        }

                        if (GOLD < 0)
                        {
                            GOLD = 0;
                        }

                        GSD.GOLD_GL = GSD.GOLD_GL + GOLD;
                        if (GSD.Keiryouka == 0)
                        {
                            SD.MoneyDropAudio.Play();
                        }
                        if ((GSD.KDMG == 0) || (GSD.Keiryouka == 0))
                        {
                            //GOLD表記
                            GoldbuffGO = Instantiate(SD.DMGoldText2, new Vector3(this.transform.position.x + 1.2f, this.transform.position.y, this.transform.position.z), Quaternion.identity) as GameObject;
                            if (GoldbuffGO != null)
                            {
                                GoldbuffGO.transform.parent = SD.CanvasGO_GL.transform;
                                GoldbuffGO.GetComponent<Text>().text = "" + GOLD;
                                GoldbuffGO.transform.position = Camera.main.WorldToScreenPoint(GoldbuffGO.transform.position);
                            }
                        }
                        // MOBNO 3 gets DropItemG; the other types get the star drop and the HAM
                        // check.
                        if (MOBNO != 3)
                        {
                            DropItemBig();
                            DropItemHAMCheck();
                        }
                        else
                        {
                            DropItemG();
                        }
                        if (GSD.Keiryouka == 0)
                        {
                            KANOKEGO = Instantiate(SD.KANOKE, new Vector2(this.transform.position.x, this.transform.position.y + 1.2f), Quaternion.identity) as GameObject;
                            if (KANOKEGO != null)
                            {
                                KANOKEGO.transform.parent = SD.MOBINSTA.transform;
                            }
                        }

                        //HPバーを削除
                        if ((GSD.KGG == 0) || (GSD.Keiryouka == 0))
                        {
                            if (KGGFLG == false)
                            {
                                Destroy(this.gameObject.transform.FindChild("GW").gameObject);
                                Destroy(this.gameObject.transform.FindChild("GG").gameObject);
                            }
                        }
                        // Destroy is deferred to the end of the frame, so the bar and knockout
                        // code below still runs for this hit.
                        Destroy(this.gameObject);
                    }
                }

                /*******************
                 * GG計算
                 *******************/
                GGtrns = float.Parse(HP.ToString()) / float.Parse(SAIDAIHP.ToString());

                //最大HPバーの長さを変更
                if ((GSD.KGG == 0) || (GSD.Keiryouka == 0))
                {
                    // The GW bar scales to HP over SAIDAIHP and turns red below 0.3, which for
                    // SAIDAIHP 20000 means below 6000 HP.
                    if (KGGFLG == false)
                    {
                        trs = MyGO.transform.FindChild("GW").GetComponent<Transform>();
                        trs.localScale = new Vector3(GGtrns, trs.localScale.y, trs.localScale.z);

                        if (GGtrns < 0.3f)
                        {
                            MyGO.transform.FindChild("GW").GetComponent<SpriteRenderer>().color = new Color(1.0f, 0, 0);
                        }
                    }
                }

                // A ratio above 1.3 removes the enemy and lowers SD.MOBC_VALUES, as the retreat
                // collider does.
                if (GGtrns > 1.3f)
                {
                    SD.MOBC_VALUES--;
                    Destroy(this.gameObject);
                }

                /*******************
                 * 強打処理
                 *******************/
                StrongFlg = NockOut(LVD.SK_LvStrong);
                // A successful knockout sets StopTimes to StrongTimes plus GSD.STR_TIMES,
                // replacing any stop already running, even a longer one. The effect shows only for
                // the first knockout of the run.
                if (StrongFlg)
                {
                    StopTimes = StrongTimes + GSD.STR_TIMES;
                    KyoudaCOUNTER++;
                    if ((KyoudaCOUNTER < 2) && (GSD.Keiryouka == 0))
                    {
                        //強打したらエフェクト出し、動き止める。
                        KizetsubuffGO = Instantiate(SD.KyoudaATKEfPre, new Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z), Quaternion.identity) as GameObject;
                        if (KizetsubuffGO != null)
                        {
                            KizetsubuffGO.transform.parent = SD.CanvasGO_GL.transform;
                            KizetsubuffGO.transform.position = Camera.main.WorldToScreenPoint(KizetsubuffGO.transform.position);
                        }
                    }
                }


                //少し待って次の押下へ

                yield return new WaitForSeconds(0.072f);

            }
        }



        // The counters are reset only when the run ends, so sounds and effects limited to the
        // first hit apply per run.
        KCOUNTER = 0;
        CRKCOUNTER = 0;
        KyoudaCOUNTER = 0;
    }
}
