using System;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The online jobs, played against the server stand-in that Game starts.</summary>
public class OnlineTests
{
	/// <summary>A GET to the server stand-in, as another player's game would send it.</summary>
	static string Server(string query)
	{
		using (var client = new HttpClient())
			return client.GetStringAsync("http://game-server.example/OIHR/" + query).Result;
	}

	/// <summary>
	/// Enters a name in the ranking window; the one-second wait lets the game handle the server's
	/// reply before the caller reads the result.
	/// </summary>
	static void Register(string name)
	{
		Game.Do("click RankButton RankOpen.RankClickOepnFunc");
		Game.Do("type EntryBoxText " + name);
		Game.Do("click EntryButton Ranking.EntryFunc");
		Game.Do("wait 1");
	}

	/// <summary>Other players on the server, enough that every ranking page holds more than 3 rows.</summary>
	static void OtherPlayers()
	{
		// Adds keys Rival100000 to Rival100302 with scores 1 to 303; rerunning overwrites the same
		// keys, so the three pages at offsets 0, 100 and 200 always have rows.
		for (int i = 0; i < 303; i++) Server("RANKINS.php?name=Rival" + (100000 + i) + "&score=" + (i + 1));
	}

	static float Scale(string path) { return GameObject.Find(path).transform.localScale.x; }

	[Fact]
	public void AwayGoldIsPaidOnceAtTheNextStart()
	{
		string prefs = Game.NewPrefs();
		Game.Start(prefs);
		Game.Do("click EndButton QGAME.GameExit");
		Game.Do("wait 2");
		Assert.True(Host.QuitRequested);

		Game.Start(prefs);
		Assert.Equal("12ゴールドを獲得しました。", Game.Text("ALDT2"));
		Assert.Equal("最新のVer ： 99999.5.2", Game.Text("ALDT4"));
		Assert.Equal("晴れ", Game.Text("tenki_value"));
		Assert.Equal(12m, GSD.GOLD_GL);

		Game.Start(prefs);
		Assert.Equal(12m, GSD.GOLD_GL);
		Assert.Null(GameObject.Find("AlreadyWindows"));

		// The third enhancement of MOB10's third item pays more than the second.
		decimal[] paid = new decimal[2];
		// Pass 0 has the second enhancement only, pass 1 adds the third; each pass saves the items
		// and a fresh exit time, restarts, and records the gold that start added.
		for (int ult = 0; ult < 2; ult++)
		{
			decimal before = GSD.GOLD_GL;
			MI.MOB10_RItemLv = 3; MI.MOB10_R3DXF = 1; MI.MOB10_R3DXF2 = 1; MI.MOB10_R3DXF3 = ult;
			SD.DSAVE_RItem();
			SD.DaysSAVE(DateTimeOffset.UtcNow.ToUnixTimeSeconds());
			Game.Start(prefs);
			paid[ult] = GSD.GOLD_GL - before;
		}
		Assert.True(paid[1] > paid[0], string.Join(", ", paid));
	}

	[Fact]
	public void ServerTimeIsStampedEveryFiveMinutes()
	{
		Game.Start();
		long before = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		Game.Do("wait 299");
		// After 299 s nothing has been stamped yet; the 2 s more cross the five-minute mark.
		Assert.Equal(0, SD.NowTimes);
		Game.Do("wait 2");
		Assert.InRange(SD.NowTimes, before, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
	}

	[Fact]
	public void WeatherRitualChangesTheWeatherOfTheNextStart()
	{
		string prefs = Game.NewPrefs();
		Game.Start(prefs);
		try
		{
			GSD.SOUL = 499;
			Game.Do("click GTENKIOK GISHIKI.GTENKICLICK");
			Game.Do("wait 1");
			// With 499 souls the ritual is refused: the souls stay and no result text is shown.
			Assert.Equal(499, GSD.SOUL);
			Assert.Equal("", Game.Text("TenkiResults"));

			GSD.SOUL = 500;
			Game.Do("click GTENKIOK GISHIKI.GTENKICLICK");
			Game.Do("wait 1");
			Assert.Equal(0, GSD.SOUL);
			string result = Game.Text("TenkiResults");
			Assert.StartsWith("次回起動以降の天気が「", result);

			Game.Start(prefs);
			// The prefix before the weather name is 11 characters, so index 11 is its first
			// character.
			Assert.Equal(result.Substring(11, 1), Game.Text("tenki_value"));
		}
		finally
		{
			// The weather is global to the shared server, so it is put back to 0 for later tests.
			Server("t.php?NO=0");
		}
	}

	[Fact]
	public void RegisteringANameOfThreeToEightCharactersEntersTheRanking()
	{
		Game.Start();
		Game.Do("click RankButton RankOpen.RankClickOepnFunc");
		Game.Do("type EntryBoxText ab");
		Game.Do("click EntryButton Ranking.EntryFunc");
		Game.Do("wait 1");
		Assert.Equal("名前は3文字以上8文字以下で入力してください。", Game.Text("RankDetailText"));
		// "ab" has 2 characters, one too few, so nothing is registered.
		Assert.Equal(0, GSD.RankAlready);

		Register("Taro");
		Assert.Equal("登録が完了しました。", Game.Text("RankDetailText"));
		Assert.Equal(1, GSD.RankAlready);
		Assert.Equal("Taro", GSD.PL_NAME_GL);
		Assert.InRange(GSD.PL_ID_GL, 100100, 998998);
		Assert.Matches("^[0-9]+ / [0-9]+ 位$", Game.Text("RankValueLabel"));
	}

	[Fact]
	public void UpdatingTheScoreMovesThePlayerToTheTop()
	{
		Game.Start();
		OtherPlayers();
		Register("Kenta");
		// Far above every rival's score of 1 to 303, so the update must rank first.
		GSD.PL_SJ_VCOUNT = 1000000000000;
		Game.Do("click RankUpdateButton Ranking.UpdateFunc");
		Game.Do("wait 1");
		Assert.StartsWith("1 / ", Game.Text("RankValueLabel"));
		Assert.Equal(1, GSD.PL_RANK_ALL);
		Assert.Equal("Kenta", Game.Text("rank1/CharName"));
		Assert.Equal("1000000000000", Game.Text("rank1/SJLabel"));
	}

	[Fact]
	public void EachRankingPageFillsItsRows()
	{
		Game.Start();
		OtherPlayers();
		Game.Do("click RankButton RankOpen.RankClickOepnFunc");
		Assert.Equal("ランキングは未登録です。", Game.Text("RankDetailText"));
		string[] pages = { "RANKSEARCH7.php", "RANKSEARCH7R100.php", "RANKSEARCH7R200.php" };
		for (int id = 0; id < 3; id++)
		{
			// buttonid picks the page: 0, 1 and 2 ask for offsets 0, 100 and 200, so the first row
			// is ranked 1, 101 and 201.
			Game.Do("click R1Button Ranking.ReRankFunction buttonid=" + id);
			Game.Do("wait 1");
			string first = Server(pages[id]).Split('&')[0];
			// The shown name drops the six-digit id, e.g. Rival100302 becomes Rival.
			Assert.Equal(first.Substring(0, first.Length - 6), Game.Text("rank1/CharName"));
			Assert.Equal((id * 100 + 1).ToString(), Game.Text("rank1/JuniTxt"));
			Assert.Equal(1f, Scale("R100Button"));
		}
	}

	[Fact]
	public void ClearCodeIsGivenAfterTheEndingAndListedInTheHallOfFame()
	{
		string prefs = Game.NewPrefs();
		Game.Play(prefs);
		Game.Do("click DendouB Dendou.DendouClick");
		Game.Do("wait 1");
		Assert.Equal("", GSD.CLCODE);

		// The ending: a traveller 1 of level 5000 is killed, its last hit points taken by taps.
		LVD.Ch_LvMob1 = 5000;
		GameObject last = null;
		// Waits up to 100 half-seconds for a traveller 1 to appear on the field.
		for (int i = 0; last == null && i < 100; i++)
		{
			Game.Do("wait 0.5");
			last = Host.Objects.FirstOrDefault(g => g.tag == "MOB1" && g.name.StartsWith("MOB1_"));
		}
		// HP is private, so it is set by reflection to leave a single hit point for the taps.
		typeof(MOB1Script).GetField("HP", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(last.GetComponent<MOB1Script>(), 1m);
		for (int i = 0; last != null && i < 50; i++) Game.Tap(last);
		Assert.True(last == null);
		// The same profile is restarted to check that the clear is kept.
		Game.Start(prefs);
		Game.Do("click SetDetailButton SetDetailOpen.SettingDetailFunc");
		Assert.Equal(1f, Scale("TxDen"));
		Register("Hero");
		Game.Do("click DendouB Dendou.DendouClick");
		Game.Do("wait 1");
		Assert.NotEqual("", GSD.CLCODE);
		Assert.Equal(1, GSD.DENDOUFLG);
		Assert.Equal("クリアコード：" + GSD.CLCODE, Game.Text("LDETAIL_TEXT"));

		Game.Do("click DendouSearchButton DendouSearch.DendouClick");
		Game.Do("wait 1");
		Assert.Contains("Hero", Game.Text("DVERTTXTGL"));
	}

	[Fact]
	public void UploadedSaveIsRestoredOnceOnAnotherProfile()
	{
		Game.Start();
		Game.Do("click TakeOverButton TakeOver.ToverOpen");
		Game.Do("wait 1");
		Assert.Equal(1f, Scale("TO_TXT500"));
		// The name holds the letters of the upload's END marker and of the server's NG reply, and
		// the upload's field and section separators.
		Register("KEND,:NG");
		GSD.GOLD_GL = 123456789;
		Game.Do("click TakeOverButton TakeOver.ToverOpen");
		Game.Do("wait 1");
		Game.Do("click TOOKButton TakeOver.Tover");
		Game.Do("wait 1");
		string id = GSD.TAKEOVERID, pass = GSD.TAKEOVERPASS;
		// The upload id is the registered name followed by the player id.
		Assert.Equal("KEND,:NG" + GSD.PL_ID_GL, id);
		Assert.Equal("パスワード：" + pass, Game.Text("TPASS_TXT"));

		string prefs = Game.NewPrefs();
		Game.Start(prefs);
		Game.Do("click DataButton TakeOver.DATAWOPEN");
		Game.Do("type TOIDBOXTX " + id);
		Game.Do("type TOPASSBOXTX wrong");
		Game.Do("click DTOOKButton TakeOver.DATAW");
		Game.Do("wait 1");
		// A wrong password makes the server answer NG.
		Assert.Equal("IDもしくはパスワードに間違いがあります", Game.Text("TODRESULT"));
		Game.Do("type TOPASSBOXTX " + pass);
		Game.Do("click DTOOKButton TakeOver.DATAW");
		Game.Do("wait 1");
		Assert.StartsWith("復元に成功しました。", Game.Text("TODRESULT"));
		Game.Do("click EndOKButton TakeOver.ENDTOFuncs");
		Game.Do("wait 3");
		Assert.True(Host.QuitRequested);

		Game.Start(prefs);
		Assert.Equal(123456789m, GSD.GOLD_GL);
		Assert.Equal("KEND,:NG", GSD.PL_NAME_GL);

		Game.Start();
		Game.Do("type TOIDBOXTX " + id);
		Game.Do("type TOPASSBOXTX " + pass);
		Game.Do("click DTOOKButton TakeOver.DATAW");
		Game.Do("wait 1");
		// The server marked the upload restored after the first success, so this second try on a
		// new profile is refused.
		Assert.Equal("復元出来ませんでした。データの復元は一度しか行えません。", Game.Text("TODRESULT"));
	}
}
