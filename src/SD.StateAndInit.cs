/*
 * Holds the game's shared state as static fields and prepares the scene at startup. INITMENU finds
 * named scene objects and hides the colliders, effect objects and timer texts among them, loads
 * prefabs from Resources into static fields, then runs the value, audio and table setup routines
 * in a fixed order. On a first run, judged by the "ALREADY" player preference, it assigns a player
 * ID, writes every save set and shows a first-run window. Code that reads the fields INITMENU
 * fills needs it to have run first. The small helpers floor numbers and turn strings into and out
 * of hyphen-separated hex bytes.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public static partial class SD
{
  public static int WEBFLG = 0; 

	public static int CharCounter = 0;
  public static string GameID = "YOUR_UNITY_ADS_GAME_ID";

  public static string WebTxt = "";

  public static int MAXSIZE = 5002;

  public static int AudioFlg = 1;

  public static float CameraSize = 10;

  public static string GameURL_S = "";


  /// <summary>
  /// The version is kept twice: digits only here and dotted below, with the same digits in each, so
  /// both need to change together.
  /// </summary>
  public static string VerStr = "9999952";
  public static string VerStr2 = "99999.5.2";

  public static string IURL = " https://short.example/app";


  public static bool END_FLG = false;

  public static int dougasyubetsu = 0;
  public static int TENKOU = 0;



  public static int MagicFlg = 1;

  public static int KoukokuNo = 0;
  
  
  public static int ukewatashi = 0;
  
  

  //抜け道
  public static int OSSANFLGS = 0; //1で楽勝
  
  
   public static bool MeteoFlgs = false; // 天候
 
   public static int TStyu = 0;
  

  /// <summary>
  /// Eight slots, each null until some code assigns it.
  /// </summary>
  public static string[] keta = new string[8]; 

  public static int KyoukaLv = 0;

  public static int ELMFLGSTATIC = 1;

  //取得時のバリエーション用スタティック
  public static string Z99 = "";
  public static string Z100 = "";

	public static bool OS5000FLG = false;//クリアしたら　


  public static int KyoukaActive = 0 ;

  public static decimal DChestGold = 1;




  public static int HIKITSUGIFLG = 0;



  public static int BigMobCounter = 0;



  public static int PREPATH = 0; //じぬしのカラットの前パス


  public static int SMAADFLG = 0;

  public static int DougaCount = 0;


  public static bool syokai = true;
  public static int Kyoukap = 0;

  public static float PercentF = 0f;


  public static string RARE_ITEMNAME = "";

  public static string RARE_NO = "1A";

  public static int STONE_BUFFGL = 0; //石強化フラググローバル

	public static int TENSEITYU = 0;//1が転生


  public static long NowTimes = 0; 

  public static bool ItemDropItemFlg = false;


/// <summary>
/// Holds the same value as URL_TIMES further down.
/// </summary>
public static string TIMEURL = "http://game-server.example/OIHR/TIMESGET.php";

public static string TENKIURL = "http://game-server.example/OIHR/t.php?NO=";

  
  
  ///16.0
  	public static string URL_INS = "http://game-server.example/OIHR/RANKINS.php?";
    public static string URL_UP  = "http://game-server.example/OIHR/RANKUP4.php?";
    public static string URL_GET = "http://game-server.example/OIHR/RANKGET.php?";

    public static string URL_RTABLE = "http://game-server.example/OIHR/RANKSEARCH7.php";
    public static string URL_RTABLE_100 = "http://game-server.example/OIHR/RANKSEARCH7R100.php";
	public static string URL_RTABLE_200 = "http://game-server.example/OIHR/RANKSEARCH7R200.php";

    public static string URL_TIMES = "http://game-server.example/OIHR/TIMESGET.php";

    public static string URL_VERS = "http://game-server.example/OIHR/VERGET5.php";

    public static string URL_DENDOU = "http://game-server.example/OIHR/dendou.php";

    public static string URL_DSEARCH = "http://game-server.example/OIHR/DSEARCH.php";

    /// <summary>
    /// Ends in "name=", so the caller appends the name value itself; TENKIURL above ends in "NO="
    /// and works the same way.
    /// </summary>
    public static string URL_ACC = "http://game-server.example/OIHR/Acc.php?name=";

    public static string URL_TAKEOVERINS = "http://game-server.example/OIHR/TAKEOVER.php"; 
    public static string URL_TAKEOVERGET = "http://game-server.example/OIHR/TAKEOVERGET.php";

    public static string URL_NETCHECK = "http://game-server.example/OIHR/NCHECK.php";
	
  public static int WEBPLAYER_FLG = 1; // 1はウェブ でデフォ
  //16.0
  public static int DXNAMEFLG = 0;
  //15.0
  public static int HAM_SJC = 0; 
  //14.86 1A連
  public static int RareAlreadyFlgs = 0;
  //14.86 2A連
  public static int RareAlreadyFlgs2 = 0;
  //14.85
  public static int UnityAdsWindowsFlg = 0;
  //14.8
  public static bool MO_FLG = false;//モブが3F以下
  //14.61
  public static bool MainFlg = false;
  //14.4Apr
  public static int MOBC_VALUES = 0;	
  //14.4Apr 4
 public static string TOKUSYU = "0";
  //14.4Apr 2
  public static int MOB1_3F = 0;
  public static int MOB2_3F = 0;
  public static int MOB3_3F = 0;
  public static int MOB4_3F = 0;
  public static int MOB5_3F = 0;
  public static int MOB6_3F = 0;
  public static int MOB7_3F = 0;
  public static int MOB8_3F = 0;
  public static int MOB9_3F = 0;
  public static int MOB10_3F = 0;
  public static int MOB11_3F = 0;
  public static int MOB12_3F = 0;
  public static int MOB13_3F = 0;
  public static int MOB14_3F = 0;
  public static int MOB15_3F = 0;

  public static int MOB1_6F = 0;
  public static int MOB2_6F = 0;
  public static int MOB3_6F = 0;
  public static int MOB4_6F = 0;
  public static int MOB5_6F = 0;
  public static int MOB6_6F = 0;
  public static int MOB7_6F = 0;
  public static int MOB8_6F = 0;
  public static int MOB9_6F = 0;
  public static int MOB10_6F = 0;
  public static int MOB11_6F = 0;
  public static int MOB12_6F = 0;
  public static int MOB13_6F = 0;
  public static int MOB14_6F = 0;
  public static int MOB15_6F = 0;

   //14.4Apr 3 
	public static bool Gold3FLG = false;
	public static bool CritFLG = false;
	public static bool RangePFLG = false;
	public static bool TempestFLG = false;


//14.0

  public static int Inst1_FLG = 1;
  public static int Inst2_FLG = 1;
  public static int Inst3_FLG = 1;
  public static int Inst4_FLG = 1;
  public static int Inst5_FLG = 1;
  public static int Inst6_FLG = 1;
  public static int Inst7_FLG = 1;
  public static int Inst8_FLG = 1;
  public static int Inst9_FLG = 1;
  public static int Inst10_FLG = 1;
  public static int Inst11_FLG = 1;
  public static int Inst12_FLG = 1;
  public static int Inst13_FLG = 1;
  public static int Inst14_FLG = 1;
  public static int Inst15_FLG = 1;
  public static int Inst16_FLG = 1;
  public static int Inst17_FLG = 1;
  public static int Inst18_FLG = 1;
  public static int Inst19_FLG = 1;
  public static int Inst20_FLG = 1;
  public static int Inst21_FLG = 1;
  public static int Inst22_FLG = 1;
  public static int Inst23_FLG = 1;
  public static int Inst24_FLG = 1;
  public static int Inst25_FLG = 1;
  public static int Inst26_FLG = 1;
  public static int Inst27_FLG = 1;
  public static int Inst28_FLG = 1;
  public static int Inst29_FLG = 1;
  public static int Inst30_FLG = 1;
  public static int Inst31_FLG = 1;
  public static int Inst32_FLG = 1;

  
  	/// <summary>
  	/// Two sets of three flags, Tin and Tg, all starting at 1.
  	/// </summary>
  	public static int Tin_FLG1 = 1;
  	public static int Tin_FLG2 = 1;
	public static int Tin_FLG3 = 1;

	public static int Tg_FLG1 = 1;
  	public static int Tg_FLG2 = 1;
	public static int Tg_FLG3 = 1;

  //11.9

  public static float KTimes = 155;
  public static float KMaxTimes = 195;
  public static float KTIMESCOUNTER = 0;


  public static int RankFlgs = 0;

  public static bool InitFlg = false;

  public static bool MCanFlg = true;

  public static int gmocounter = 0;

  /// <summary>
  /// Must run before anything reads the fields it fills. GameObject.Find returns only active
  /// objects, so each object is looked up while still active and then hidden. After
  /// SetActive(false) the stored field is the only way to reach it. Any named object that is
  /// missing or already inactive comes back null, and the next GetComponent or SetActive call
  /// throws.
  /// </summary>
  public static void INITMENU()
  { 
	  CanvasGO_GL = GameObject.Find("TextPosition");
    MOBINSTA = GameObject.Find("MOB");
    
	if(CanvasGO_GL == null){
	CanvasGO_GL = GameObject.Find("TextPosition");
	}

    Sj_ValueGO = GameObject.Find("Sj_Value");
    // The Text component is cached so later updates skip the search.
    SJTX = Sj_ValueGO.GetComponent<Text> (); //数枚を表示

    SOULTX= GameObject.Find("SoulText").GetComponent<Text>(); //数枚を表示
    
    Rc_ValueGO = GameObject.Find("RC_Value");

    RLabelsGO = GameObject.Find("RankLabels");
    RUButtonGO = GameObject.Find("RankUpdateButton");
    EntryBox = GameObject.Find("EntryBox");
    EntryButton = GameObject.Find("EntryButton");

    ShopGOGET();

    SekisyoColliderA = GameObject.Find("SAKU_A");
    SekisyoColliderB = GameObject.Find("SAKU_B");

    // These collider and effect objects start hidden. They are stored before being hidden because
    // a later Find by name would no longer return them.
    SekisyoColliderA.SetActive(false);
    SekisyoColliderB.SetActive(false);

    TogeCollider = GameObject.Find("Toge");
    TogeCollider.SetActive(false);

    TogeCollider2 = GameObject.Find("Toge2");
    TogeCollider2.SetActive(false);

    TogeCollider3 = GameObject.Find("Toge3");
    TogeCollider3.SetActive(false);

    TaihouGO = GameObject.Find("Taihou");
    TaihouGO.SetActive(false);

    TaihouGO2 = GameObject.Find("Taihou2");
    TaihouGO2.SetActive(false);

    TaihouGO3 = GameObject.Find("Taihou3");
    TaihouGO3.SetActive(false);


    METEOGO = GameObject.Find("Meteo_Collider");
    METEOGO.SetActive(false);

    QUAKEGO = GameObject.Find("Quake_Collider");
    QUAKEGO.SetActive(false);

    TEMPESTGO = GameObject.Find("Tempest_Collider");
    TEMPESTGO.SetActive(false);

    RCCOLGO = GameObject.Find("RC_Collider");
    RCCOLGO.SetActive(false);
    

    /////////////////////////////天候パネル

    MeteoPanelGO = GameObject.Find("MeteoPanel");
    MeteoPanel2GO = GameObject.Find("MeteoPanel_t");
    
    QuakePanelGO = GameObject.Find("QuakePanel");
    GoldPPanelGO = GameObject.Find("GoldPPanel");
    RangePPanelGO = GameObject.Find("RangePPanel");
    TempestPanelGO = GameObject.Find("TempestPanel");
    CritPanelGO = GameObject.Find("CritPanel");

    // The panel is looked up by name a second time, and its direct child named CTimeTXT is taken
    // as the timer text. That text is hidden at start while the panel itself stays visible.
    MeteoPanelT = GameObject.Find("MeteoPanel").transform.FindChild("CTimeTXT").gameObject;
    MeteoPanelT.SetActive(false);

    TempestPanelT = GameObject.Find("TempestPanel").transform.FindChild("CTimeTXT").gameObject;
    TempestPanelT.SetActive(false);

    QuakePanelT = GameObject.Find("QuakePanel").transform.FindChild("CTimeTXT").gameObject;
    QuakePanelT.SetActive(false);

    GoldPPanelT = GameObject.Find("GoldPPanel").transform.FindChild("CTimeTXT").gameObject;
    GoldPPanelT.SetActive(false);

    CritPanelT = GameObject.Find("CritPanel").transform.FindChild("CTimeTXT").gameObject;
    CritPanelT.SetActive(false);

    RangePanelT = GameObject.Find("RangePPanel").transform.FindChild("CTimeTXT").gameObject;
    RangePanelT.SetActive(false);
    
    // Resources.Load returns null when no asset with that name exists under a Resources folder.
    // The cast then gives null without an error, so a wrong name shows up only when the prefab is
    // first used.
    DMText = (GameObject)Resources.Load("DamageText1");

    MissText = (GameObject)Resources.Load("MissText");
    MissText2 = (GameObject)Resources.Load("MissText2");
    RCpref = (GameObject)Resources.Load("RCPrefs");

    DamageTextKeiryou = (GameObject)Resources.Load("DamageTextKeiryou");
    DamageNomal = (GameObject)Resources.Load("DamageNomal");
    AseDMGPre = (GameObject)Resources.Load("AseDMGPre");
    DMTextCr = (GameObject)Resources.Load("DamageText_aka");
  
    DMGoldText = (GameObject)Resources.Load("SekisyoText");
    DMGoldText2 = (GameObject)Resources.Load("CharKillerText");
    CharKillerKeiryouText = (GameObject)Resources.Load("CharKillerKeiryouText");
    DMGoldText3 = (GameObject)Resources.Load("CharDashText");
    DMTogeText = (GameObject)Resources.Load("TogeTextPre");
    
	DMDropItemText  = (GameObject)Resources.Load("ChestText");

	DMStarText = (GameObject)Resources.Load("StarText");
	DMStarText2 = (GameObject)Resources.Load("StarText2");
    
    DMSoulText2 = (GameObject)Resources.Load("SoulText2");

    DamageImgPre2 = (GameObject)Resources.Load("DamageImgPre2");

    CharPOPtext = (GameObject)Resources.Load("CharPOPText"); 

    SetTraptext = (GameObject)Resources.Load("SettingTrapText");
    
    LvUpText = (GameObject)Resources.Load("LvUpText");

    TenseiRCTXT = (GameObject)Resources.Load("TenseiRCTXT"); 

    TenseiRCTXT2 = (GameObject)Resources.Load("TenseiRCTXT2");

    HMTXT = (GameObject)Resources.Load("HMTXT"); 

    HMTXT2 = (GameObject)Resources.Load("HMTXT2");

    SOULTXT= (GameObject)Resources.Load("SOULTXT"); 
    
    SOULTXT2 = (GameObject)Resources.Load("SOULTXT2");

    SOULTXT3 = (GameObject)Resources.Load("SOULTXT3");
    KyoudaATKEfPre = (GameObject)Resources.Load("KyoudaATKEfPre");

    RCImages = (GameObject)Resources.Load("RCImages"); 

	RCImages2 = (GameObject)Resources.Load("RCImages2"); 

    MeteoPref = (GameObject)Resources.Load("MeteoPref");

    MeteoPref2 = (GameObject)Resources.Load("MeteoPref2");

    TempestPref = (GameObject)Resources.Load("TempestPref");

    QuakePref = (GameObject)Resources.Load("QuakePref");


    // The plain set loads numbers 1–15, 17–26 and 28–32. The r set below loads 1–14, 17–25 and
    // 28–31. Numbers not listed are never assigned here.
    KANOKE = (GameObject)Resources.Load("KANOKESP"); 
    
    KANOKE1 = (GameObject)Resources.Load("KANOKE1"); 
    KANOKE2 = (GameObject)Resources.Load("KANOKE2");
    KANOKE3 = (GameObject)Resources.Load("KANOKE3");
    KANOKE4 = (GameObject)Resources.Load("KANOKE4");
    KANOKE5 = (GameObject)Resources.Load("KANOKE5");
    KANOKE6 = (GameObject)Resources.Load("KANOKE6");
    KANOKE7 = (GameObject)Resources.Load("KANOKE7");
    KANOKE8 = (GameObject)Resources.Load("KANOKE8");
    KANOKE9 = (GameObject)Resources.Load("KANOKE9");
    KANOKE10 = (GameObject)Resources.Load("KANOKE10");
    KANOKE11 = (GameObject)Resources.Load("KANOKE11");
    KANOKE12 = (GameObject)Resources.Load("KANOKE12");
    KANOKE13 = (GameObject)Resources.Load("KANOKE13");
    KANOKE14 = (GameObject)Resources.Load("KANOKE14");
    KANOKE15 = (GameObject)Resources.Load("KANOKE15");
    KANOKE17 = (GameObject)Resources.Load("KANOKE17"); 
    KANOKE18 = (GameObject)Resources.Load("KANOKE18");
    KANOKE19 = (GameObject)Resources.Load("KANOKE19");
    KANOKE20 = (GameObject)Resources.Load("KANOKE20");
    KANOKE21 = (GameObject)Resources.Load("KANOKE21");
    KANOKE22 = (GameObject)Resources.Load("KANOKE22");
    KANOKE23 = (GameObject)Resources.Load("KANOKE23");
    KANOKE24 = (GameObject)Resources.Load("KANOKE24");
    KANOKE25 = (GameObject)Resources.Load("KANOKE25");
    KANOKE26 = (GameObject)Resources.Load("KANOKE26");
    KANOKE28 = (GameObject)Resources.Load("KANOKE28");
    KANOKE29 = (GameObject)Resources.Load("KANOKE29");
    KANOKE30 = (GameObject)Resources.Load("KANOKE30");
    KANOKE31 = (GameObject)Resources.Load("KANOKE31");
    KANOKE32 = (GameObject)Resources.Load("KANOKE32");
   
    KANOKE1r = (GameObject)Resources.Load("KANOKE1r"); 
    KANOKE2r = (GameObject)Resources.Load("KANOKE2r");
    KANOKE3r = (GameObject)Resources.Load("KANOKE3r");
    KANOKE4r = (GameObject)Resources.Load("KANOKE4r");
    KANOKE5r = (GameObject)Resources.Load("KANOKE5r");
    KANOKE6r = (GameObject)Resources.Load("KANOKE6r");
    KANOKE7r = (GameObject)Resources.Load("KANOKE7r");
    KANOKE8r = (GameObject)Resources.Load("KANOKE8r");
    KANOKE9r = (GameObject)Resources.Load("KANOKE9r");
    KANOKE10r = (GameObject)Resources.Load("KANOKE10r");
    KANOKE11r = (GameObject)Resources.Load("KANOKE11r");
    KANOKE12r = (GameObject)Resources.Load("KANOKE12r");
    KANOKE13r = (GameObject)Resources.Load("KANOKE13r");
    KANOKE14r = (GameObject)Resources.Load("KANOKE14r");
    KANOKE17r = (GameObject)Resources.Load("KANOKE17r"); 
    KANOKE18r = (GameObject)Resources.Load("KANOKE18r");
    KANOKE19r = (GameObject)Resources.Load("KANOKE19r");
    KANOKE20r = (GameObject)Resources.Load("KANOKE20r");
    KANOKE21r = (GameObject)Resources.Load("KANOKE21r");
    KANOKE22r = (GameObject)Resources.Load("KANOKE22r");
    KANOKE23r = (GameObject)Resources.Load("KANOKE23r");
    KANOKE24r = (GameObject)Resources.Load("KANOKE24r");
    KANOKE25r = (GameObject)Resources.Load("KANOKE25r");
    KANOKE28r = (GameObject)Resources.Load("KANOKE28r");
    KANOKE29r = (GameObject)Resources.Load("KANOKE29r");
    KANOKE30r = (GameObject)Resources.Load("KANOKE30r");
    KANOKE31r = (GameObject)Resources.Load("KANOKE31r");

    // Field and asset names differ here: UnityAdsChest gets the asset "UnityAdsChest3" and
    // UnityAdsChest2 gets "UnityAdsChest5".
    UnityAdsChest = (GameObject)Resources.Load("UnityAdsChest3");
    UnityAdsChestAPPL = (GameObject)Resources.Load("UnityAdsChestAPPL");
    UnityAdsChest2 = (GameObject)Resources.Load("UnityAdsChest5");
    KoukokuIENBuff = (GameObject)Resources.Load("KOUKOKUGOWINDOW");
    BMRG = (GameObject)Resources.Load("BMRGOBJ");
      #region set
      // These setup calls run after every prefab load and before the first-run check below, which
      // saves data and plays MoneyDropAudio.
      SkillValueGet();
    
      TrapValueGet();

      CharValueGet();
    
      IKValueGet();

      MenuButtonGOGet();
      
      MobPrefabLoad();

      DLOAD_SEBGM();
    
      GetAudioSource();

      SetAudioVol();

      Table.TableSets();
    
      TrapTable.TrapTableCreate();

      GISHIKIC.GCreate();

      MobTable.MobTableCreate();

      MOB.MOBStatusSet();
      #endregion

      #region ALL
      // GetString returns "-1" when the key has never been written. A stored "1" skips the
      // first-run block. Either "-1" or "0" enters it, and any other value does neither.
      string AlreadyCheck = PlayerPrefs.GetString("ALREADY","-1");

      AlreadyWindGO = GameObject.Find("AlreadyWindows");

	  if(AlreadyCheck == "1")
	  {
	
	  }else{

     
		  AlreadyCheck = PlayerPrefs.GetString("ALREADY","-1"); 

		  
		  
		  if(AlreadyCheck == "-1" || AlreadyCheck == "0")  
		  { 
		  	// A zero ID counts as unassigned. The millisecond part of the current time, 0–999, is
		  	// turned into a string and parsed back. For example, a clock at 12:00:00.347 gives
		  	// "347", which becomes 347.
		  	if(GSD.PL_ID_GL == 0)
			{
				string y = DateTime.Now.Millisecond.ToString();

				int g = int.Parse(y); 

				GSD.PL_ID_GL = g;
			}

		    // ALREADY is set in the shared state before the save calls run in the order that
		    // follows.
		    GSD.ALREADY = 1; 
		     
		    DSAVE_ALL();
      
		    DSAVE_SKILLALL();
      
		    DSAVE_CHARALL();
       
		    DSAVE_RItem();
		    
		    DSAVE_SHOP();
		    
		    DSAVE_TENSEI();

        	InstSave();

        	MoneyDropAudio.Play();

			MO_FLG = true;

		     // The window shown here is AlreadyMenuGO, a different field from the AlreadyWindGO
		     // looked up above.
		     AlreadyMenuGO.SetActive(true);
		  }
	  //ここまで
      }
      #endregion

      //ゴールド
      GoldValueTX = GameObject.Find("GoldValue").GetComponent<Text>();
      // Runs after the first-run block, so the label shows whatever GOLD_GL holds at that point.
      GoldValueTX.text = GSD.GOLD_GL.ToString();

      Bikkuri =  GameObject.Find("Bikkuri");
      Bikkuri.SetActive(false);

      KyoukaLoadGO = GameObject.Find("KyoukaPANLES");
      KyoukaLoadGO.SetActive(false);
	
	  #region  魔法陣ミニオブジェ

	  MatomeImgGO = GameObject.Find("MagicMenu");

	  KoukokuGO = GameObject.Find("KoukokuP");

	  GameObject TargetMGIMGON;

	  TargetMGIMGON = GameObject.Find("MagicON");


	  // Scaling to zero hides the image but keeps the object active, so a later GameObject.Find
	  // can still find it. The Vector2 also sets z to 0.
	  TargetMGIMGON.GetComponent<RectTransform>().localScale = new Vector2(0f,0f);
	  #endregion

	  Bikkuri5 =  GameObject.Find("Bikkuri5");
      Bikkuri5.SetActive(false);

		

  }
  /// <summary>
  /// Floors toward negative infinity, then casts to long. For example, 3.7 becomes 3 and -3.2
  /// becomes -4. Multiplying by 1 leaves the value unchanged.
  /// </summary>
  public static long FDC(double dd)
  {
    double stmp = dd * 1;
    long formatvalue_LONG; // 返り値用の変数
  
    formatvalue_LONG = (long)System.Math.Floor(stmp); // 切り捨て


    return formatvalue_LONG;
  }

  /// <summary>
  /// Encodes the string as UTF-8 bytes and writes each byte as two uppercase hex digits, joined by
  /// hyphens. For example, "Ab" becomes "41-62", and "é" becomes "C3-A9". GetDec reverses this.
  /// </summary>
  public static string GetEnc(string datas)
  {

      byte[] targetBytes = System.Text.Encoding.UTF8.GetBytes(datas);

      string shiftString = BitConverter.ToString(targetBytes);


      return shiftString;
  }
  /// <summary>
  /// Splits on '-' and parses each part as base-16. For example, "41-62" gives bytes 0x41 and 0x62,
  /// which decode as UTF-8 to "Ab". A part that is not hex throws FormatException, and one above FF
  /// throws OverflowException.
  /// </summary>
  public static string GetDec(string datas)
  {
      string[] stringBytesArray = datas.Split('-');

      byte[] originBytes = new byte[stringBytesArray.Length];

      for (int i = 0; i < stringBytesArray.Length; i++)
          originBytes[i] = Convert.ToByte(stringBytesArray[i], 16);

      string returnValue = System.Text.Encoding.UTF8.GetString(originBytes);

      return returnValue;
  }


  /// <summary>
  /// Floors the decimal toward negative infinity without leaving decimal. For example, 2.9 becomes
  /// 2 and -2.1 becomes -3.
  /// </summary>
  public static decimal DecConv(decimal dc)
  {
      decimal returnValue = System.Math.Floor(dc);

      return returnValue;
  }
  /// <summary>
  /// Only KyoukaLoadGO is toggled. It is null until INITMENU has stored it, so calling this earlier
  /// throws.
  /// </summary>
  public static void ALLButtonOFF()
  { 

      KyoukaLoadGO.SetActive(false);

  }
  /// <summary>
  /// Reverses ALLButtonOFF and has the same need for INITMENU to have run first.
  /// </summary>
  public static void ALLButtonON()
  {
      KyoukaLoadGO.SetActive(true);



  }

}
