/// <summary>
/// The saved player data. Every field is static, so it outlives scene loads; SD's DSAVE_ and
/// DLOAD_ methods write it to and read it from PlayerPrefs.
/// </summary>
public static class GSD
{
    /// <summary>
    /// Gold is decimal, so DSAVE_ALL stores it as an invariant-culture string and DLOAD_ALL parses
    /// it back.
    /// </summary>
    public static decimal GOLD_GL = 0;
    public static string PL_NAME_GL = "";
    /// <summary>
    /// First-launch marker; unlike the other fields it is saved on its own under the plain key
    /// ALREADY.
    /// </summary>
    public static int ALREADY = 0;
    public static int DENDOUFLG = 0;
    public static int ELM_FLG = 0;
    public static int ENDR = 0;
    public static int Hane_Count = 0;
    public static int KDMG = 0;
    public static int Keiryouka = 0;
    public static int KGG = 0;
    public static int KKK = 0;
    public static int KRR = 0;
    public static int MT_ADD = 0;
    public static int MTCOUNTER = 0;
    public static int PL_ATK = 0;
    public static int PL_ATK_CRITICAL = 0;
    public static int PL_ATK_KAISU = 0;
    public static int PL_EndDamage = 0;
    public static int PL_HAM = 0;
    public static int PL_HIT = 0;
    public static int PL_ID_GL = 0;
    public static int PL_KT = 0;
    public static int PL_RANK_ALL = 0;
    public static int PL_RC = 0;
    public static int PL_RC_VCOUNT = 0;
    public static int PL_RC_VCOUNT2 = 0;
    public static int PL_RR_COUNT = 0;
    public static int RankAlready = 0;
    public static int STAR_ALL = 0;
    public static int STAR_GL = 0;
    public static int TG_ADD = 0;
    public static int TipsAlready = 0;
    public static int HAM_ALL = 0;
    public static int SOUL = 0;
    public static int SOUL_ALL = 0;
    /// <summary>
    /// PL_SJ_VCOUNT and Timers are long, so they are saved as strings.
    /// </summary>
    public static long PL_SJ_VCOUNT = 0;
    public static long Timers = 0;
    public static int SaveInterval = 3;
    /// <summary>
    /// SD.InstantiateAble resets the live creature count that is compared with this cap.
    /// </summary>
    public static int POPC = 20;//20から300まで
    /// <summary>
    /// Music volume, copied onto the BGM sources by SD.SetAudioVol; 1 is full volume.
    /// </summary>
    public static float BGMSlide = 1f;
    /// <summary>
    /// Sound-effect volume, applied the same way; both sliders are saved only by DSAVE_SEBGM.
    /// </summary>
    public static float SESlide = 1f;
    public static float STR_TIMES = 0f;
    /// <summary>
    /// Saved by DSAVE_CL together with DENDOUFLG, not by DSAVE_ALL, yet read back by DLOAD_ALL.
    /// </summary>
    public static string CLCODE = "";
    public static string TAKEOVERID = "";
    public static string TAKEOVERPASS = "";
    // Kill counts per creature type; there is no 27.
    public static int TC1 = 0;
    /// <summary>
    /// Every int field whose name starts with TC is a kill count: DSAVE_TCHAR and DLOAD_TCHAR pick
    /// them by that prefix, and SD.TPlus raises them.
    /// </summary>
    public static int TC2 = 0;
    public static int TC3 = 0;
    public static int TC4 = 0;
    public static int TC5 = 0;
    public static int TC6 = 0;
    public static int TC7 = 0;
    public static int TC8 = 0;
    public static int TC9 = 0;
    public static int TC10 = 0;
    public static int TC11 = 0;
    public static int TC12 = 0;
    public static int TC13 = 0;
    public static int TC14 = 0;
    public static int TC15 = 0;
    public static int TC16 = 0;
    public static int TC17 = 0;
    public static int TC18 = 0;
    public static int TC19 = 0;
    public static int TC20 = 0;
    public static int TC21 = 0;
    public static int TC22 = 0;
    public static int TC23 = 0;
    public static int TC24 = 0;
    public static int TC25 = 0;
    public static int TC26 = 0;
    public static int TC28 = 0;
    public static int TC29 = 0;
    public static int TC30 = 0;
    public static int TC31 = 0;
    public static int TC32 = 0;
}
