/// <summary>
/// Builds a static table of Japanese message templates about gains and losses, most with a {0} slot
/// for an amount. GAR stays null until GCreate runs, and each call replaces the whole array.
/// </summary>
public static class GISHIKIC {
    public static string[] GAR;
    public static void GCreate() {
        int num = 0;
        // Only indices 0 to 21 get a string, so indices 22 to 50 stay null.
        GAR = new string[51];
        // Each entry's index is its position in this list, so inserting a line shifts every later
        // index.
        GAR[num++] = "討伐数が{0}増加しました";
		GAR[num++] = "基礎攻撃力が{0}増加しました";
        GAR[num++] = "基礎攻撃力が{0}減少しました";
		GAR[num++] = "{0}ゴールド獲得しました";
        GAR[num++] = "{0}ゴールド減少しました";
        GAR[num++] = "スターを{0}個獲得しました";
        GAR[num++] = "スターを{0}個失いました";
		// This entry and index 16 have no {0} slot, so any amount given for them is not shown.
		GAR[num++] = "攻撃回数が1回増加しました";
		GAR[num++] = "命中率が{0}上がりました";
        GAR[num++] = "追加ダメージが{0}%増加しました";
        GAR[num++] = "追加ダメージが{0}%減少しました";
        GAR[num++] = "強化ハンマーを{0}個獲得しました";
        GAR[num++] = "強化ハンマーが{0}個減りました";
        GAR[num++] = "転生の羽を{0}個手に入れました";
        GAR[num++] = "転生の翼を{0}個手に入れました";
        GAR[num++] = "レアなオッサンが{0}体出現しました";
        GAR[num++] = "決定打率が1%増加しました";
        GAR[num++] = "魂のかけらを{0}個手に入れました";
        GAR[num++] = "ゴールドポーションを{0}個獲得しました";
        GAR[num++] = "{0}ゴールド獲得しました";
        GAR[num++] = "{0}ゴールド獲得しました";
        // Index 21, the last filled slot.
        GAR[num++] = "何も起こらなかった";
	}
}
