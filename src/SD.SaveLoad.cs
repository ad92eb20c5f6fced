/*
 * Persists the static fields of GSD, SD, LVD, MI, SHOP_DATA and Table through PlayerPrefs by
 * reflection. A group is chosen either by a space-separated name list (Fs) or by an int-field name
 * prefix (Ints); Put writes the group's fields and Take reads them back, each choosing the
 * PlayerPrefs call from the field's current value. Each DSAVE_ method and the other save helpers
 * end by flushing with PlayerPrefs.Save, while the loads only read. The save and load groups
 * differ: DLOAD_ALL reads LVD levels, caps and CLCODE that other save methods write.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static partial class SD
{
    // Save and load on PlayerPrefs. Every field is kept under the key "Class.Field", for example
    // "GSD.GOLD_GL", "LVD.SK_LvRe" or "MI.MOB1_R1DXF2"; only the first-launch marker keeps the plain
    // key "ALREADY" that INITMENU reads. int goes through SetInt, float through SetFloat, and
    // decimal, long and string through SetString with the invariant culture. A loader leaves a
    // field at its current value (its initialiser at start-up) when the key is not stored yet.

    // 一般データ（DSAVE_ALL）。TC*, CLCODE, スライダー, ALREADY は別に保存する
    static string GsdAll = "GOLD_GL STAR_GL STAR_ALL PL_NAME_GL PL_ID_GL PL_ATK PL_ATK_KAISU PL_ATK_CRITICAL PL_HIT PL_EndDamage PL_KT PL_HAM "
        + "SOUL SOUL_ALL HAM_ALL PL_RC PL_RC_VCOUNT PL_RC_VCOUNT2 PL_RR_COUNT PL_SJ_VCOUNT PL_RANK_ALL RankAlready TipsAlready SaveInterval Timers "
        + "ELM_FLG Hane_Count ENDR DENDOUFLG MT_ADD TG_ADD MTCOUNTER TAKEOVERID TAKEOVERPASS Keiryouka KDMG KGG KKK KRR POPC";

    // 転生で上がるスキル上限。TableSets は固定値しか作れないので保存する
    static string Caps = "Rm_Re Rm_Re3";

    /// <summary>
    /// 38 names: Inst1_FLG to Inst32_FLG, then three Tin and three Tg flags.
    /// </summary>
    static string InstNames = string.Join(" ", Enumerable.Range(1, 32).Select(n => "Inst" + n + "_FLG").ToArray()) + " Tin_FLG1 Tin_FLG2 Tin_FLG3 Tg_FLG1 Tg_FLG2 Tg_FLG3";

    /// <summary>
    /// Type.GetField returns null for a name with no public field, and Put or Take then throws on
    /// that entry, so every listed name has to exist in t.
    /// </summary>
    static IEnumerable<FieldInfo> Fs(System.Type t, string names) { return names.Split(' ').Select(n => t.GetField(n)); }

    // int fields whose names start with one of the prefixes ("" takes them all)
    static IEnumerable<FieldInfo> Ints(System.Type t, params string[] pre) { return t.GetFields().Where(f => f.FieldType == typeof(int) && pre.Any(p => f.Name.StartsWith(p))); }

    static void Put(IEnumerable<FieldInfo> fs)
    {
        foreach (FieldInfo f in fs)
        {
            string k = f.DeclaringType.Name + "." + f.Name;
            object v = f.GetValue(null);
            if (v is int) PlayerPrefs.SetInt(k, (int)v);
            else if (v is float) PlayerPrefs.SetFloat(k, (float)v);
            else PlayerPrefs.SetString(k, System.Convert.ToString(v, CultureInfo.InvariantCulture));
        }
    }

    static void Take(IEnumerable<FieldInfo> fs)
    {
        foreach (FieldInfo f in fs)
        {
            string k = f.DeclaringType.Name + "." + f.Name;
            // For decimal, long and string, Take first checks that the key exists, because
            // GetString has no typed default; ChangeType then parses with the invariant culture,
            // so "1.5" becomes 1.5m.
            object v = f.GetValue(null);
            if (v is int) f.SetValue(null, PlayerPrefs.GetInt(k, (int)v));
            else if (v is float) f.SetValue(null, PlayerPrefs.GetFloat(k, (float)v));
            else if (PlayerPrefs.HasKey(k)) f.SetValue(null, System.Convert.ChangeType(PlayerPrefs.GetString(k), f.FieldType, CultureInfo.InvariantCulture));
        }
    }

    public static void DSAVE_ALL()
    {
        Put(Fs(typeof(GSD), GsdAll));
        Put(Fs(typeof(SD), "AudioFlg"));
        // Stored as a string, not with SetInt, and parsed back with int.Parse by DLOAD_ALL.
        PlayerPrefs.SetString("ALREADY", GSD.ALREADY.ToString());
        PlayerPrefs.Save();
    }

    // スキル・トラップ・キャラ・クリアコード・転生は専用のロードがないのでここで読む
    public static void DLOAD_ALL()
    {
        // CLCODE is read here although DSAVE_ALL does not write it; DSAVE_CL does.
        Take(Fs(typeof(GSD), GsdAll + " CLCODE"));
        Take(Fs(typeof(SD), "AudioFlg"));
        // With no stored key the current value is formatted and parsed again, so it stays as it
        // is.
        GSD.ALREADY = int.Parse(PlayerPrefs.GetString("ALREADY", GSD.ALREADY.ToString()));
        // The empty prefix takes every int field of LVD, covering the SK_, Tr_, Ch_ and Chest_
        // groups the skill, character and chest saves write.
        Take(Ints(typeof(LVD), ""));
        // These are the same two fields SetSkRm sets from SK_LvRe and SK_LvRe3.
        Take(Fs(typeof(Table), Caps));
    }

    public static void DSAVE_SHOP()
    {
        Put(typeof(SHOP_DATA).GetFields());
        PlayerPrefs.Save();
    }

    public static void DLOAD_SHOP()
    {
        Take(typeof(SHOP_DATA).GetFields());
    }

    // MI の int はレアアイテムのレベル（MOBn_RItemLv）と DXF/DXF2/DXF3 のフラグだけ
    public static void DSAVE_RItem()
    {
        Put(Ints(typeof(MI), "MOB"));
        PlayerPrefs.Save();
    }

    public static void DLOAD_RItem()
    {
        Take(Ints(typeof(MI), "MOB"));
        // DropScript はレベル3・6に達した時だけ MOBn_3F/6F を立てるので、ここで作り直す
        for (int n = 1; n <= 15; n++)
        {
            // Example: MOB4_RItemLv 4 sets MOB4_3F to 1 and MOB4_6F to 0. The loop rebuilds the
            // flags for creatures 1 to 15.
            int lv = (int)typeof(MI).GetField("MOB" + n + "_RItemLv").GetValue(null);
            typeof(SD).GetField("MOB" + n + "_3F").SetValue(null, lv >= 3 ? 1 : 0);
            typeof(SD).GetField("MOB" + n + "_6F").SetValue(null, lv >= 6 ? 1 : 0);
        }
    }

    public static void DSAVE_COLLECTION()
    {
        // DSAVE_RItem, called next, does the flush.
        Put(Fs(typeof(GSD), "PL_RR_COUNT"));
        DSAVE_RItem();
    }

    public static void DSAVE_SKILLALL()
    {
        Put(Ints(typeof(LVD), "SK_", "Tr_"));
        Put(Fs(typeof(Table), Caps));
        PlayerPrefs.Save();
    }

    public static void DSAVE_CHARALL()
    {
        Put(Ints(typeof(LVD), "Ch_"));
        PlayerPrefs.Save();
    }

    public static void DSAVE_CHAR()
    {
        Put(Ints(typeof(LVD), "Chest_"));
        PlayerPrefs.Save();
    }

    // 転生でリセットされるスキル・キャラと転生回数
    public static void DSAVE_TENSEI()
    {
        // The two calls each flush, then PL_RC is written and flushed once more.
        DSAVE_SKILLALL();
        DSAVE_CHARALL();
        Put(Fs(typeof(GSD), "PL_RC"));
        PlayerPrefs.Save();
    }

    public static void DSAVE_CL()
    {
        Put(Fs(typeof(GSD), "CLCODE DENDOUFLG"));
        PlayerPrefs.Save();
    }

    public static void DSAVE_TCHAR()
    {
        Put(Ints(typeof(GSD), "TC"));
        PlayerPrefs.Save();
    }

    public static void DLOAD_TCHAR()
    {
        Take(Ints(typeof(GSD), "TC"));
    }

    public static void DSAVE_SEBGM()
    {
        Put(Fs(typeof(GSD), "BGMSlide SESlide"));
        PlayerPrefs.Save();
    }

    public static void DLOAD_SEBGM()
    {
        Take(Fs(typeof(GSD), "BGMSlide SESlide"));
    }

    public static void InstSave()
    {
        Put(Fs(typeof(SD), InstNames));
        PlayerPrefs.Save();
    }

    public static void InstLoad()
    {
        Take(Fs(typeof(SD), InstNames));
    }

    // サーバー時刻（秒）。0 は保存された時刻なし
    public static void DaysSAVE(long t)
    {
        // The field is set before Put because Put reads the static value.
        NowTimes = t;
        Put(Fs(typeof(SD), "NowTimes"));
        PlayerPrefs.Save();
    }

    public static void DaysLOAD()
    {
        Take(Fs(typeof(SD), "NowTimes"));
    }

    // 動画広告の表示回数を読み、1 加えて保存する
    public static void DougaSL()
    {
        // Reading first makes the increment start from the stored count rather than from the
        // field's current value.
        Take(Fs(typeof(SD), "DougaCount"));
        DougaCount++;
        Put(Fs(typeof(SD), "DougaCount"));
        PlayerPrefs.Save();
    }
}
