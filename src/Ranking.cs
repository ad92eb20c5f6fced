/*
 * Registers a player on an online ranking and shows ranking tables, using plain HTTP GET requests
 * made with Unity's WWW class inside coroutines. EntryFunc checks the typed name and starts
 * DBENTRY. DBENTRY gives the player a random six-digit suffix, registers name and score, swaps the
 * entry UI for the ranked UI, and then calls UpdateFunc on another Ranking component. UpdateFunc
 * starts DBUP, which uploads the current stats, reads back the player's rank and has the
 * ReRankGetButton's component run GetRankTables. GetRankTables parses a '#'-separated table into
 * 100 row objects in staggered batches. Besides the Names field, static GSD and SD members carry
 * the state these steps share.
 */
using UnityEngine;
using System.Collections;
using System.Text;
using UnityEngine.UI;

/// <summary>
/// Each instance keeps its own buttonid and TourokuFlg, but the coroutines hand work to other
/// instances found by GameObject name (RankUpdateButton, ReRankGetButton). So the component that
/// finishes a step is not always the one that started it. GameObject.Find returns only active
/// objects, so every object looked up by name here must be active at the moment its lookup runs.
/// </summary>
public class Ranking : MonoBehaviour {

	/// <summary>
	/// Chooses which table GetRankTables fetches and how its rows are numbered. A value of 1
	/// selects SD.URL_RTABLE_100 with labels 101 to 200, and 2 selects SD.URL_RTABLE_200 with
	/// labels 201 to 300. Any other value selects SD.URL_RTABLE keyed by the player's name, with
	/// labels 1 to 100. It is read only in GetRankTables, so it matters on the instance whose
	/// ReRankFunction is called.
	/// </summary>
	public int buttonid;
	/// <summary>
	/// Re-entry guard for EntryFunc. It is raised before the name check and stays raised while
	/// DBENTRY runs and after it succeeds, so repeated presses do nothing. Each failure path lowers
	/// it again. It is per instance, unlike GSD.RankAlready, which also blocks EntryFunc once it is
	/// set to 1.
	/// </summary>
	bool TourokuFlg = false;
	/// <summary>
	/// Name part of the player's ranking key, without the numeric suffix. EntryFunc copies it from
	/// the entry box and UpdateFunc from GSD.PL_NAME_GL. DBENTRY and DBUP append GSD.PL_ID_GL to it
	/// when building requests, and DBENTRY writes it back to GSD.PL_NAME_GL on success.
	/// </summary>
	string Names = string.Empty;
	/// <summary>
	/// Score text sent in the score query parameter. Both coroutines rebuild it from
	/// GSD.PL_SJ_VCOUNT right before building their URL, so it reflects the count at request time.
	/// </summary>
	string SJ_S = string.Empty;
	/// <summary>
	/// Holds the candidate name while its length is checked. Only after the 3 to 8 character test
	/// passes is it copied into Names.
	/// </summary>
	string buff = string.Empty;
	/// <summary>
	/// Request URL under construction. DBUP reuses it for both of its requests, and each new WWW is
	/// created from it before it is overwritten.
	/// </summary>
	string URL_BUFF = string.Empty;
	bool testflg = true;


	/// <summary>
	/// Starts a first-time registration from the text in EntryBoxText. It does nothing when
	/// TourokuFlg is set or GSD.RankAlready is nonzero, so a pending request or a registered player
	/// ignores further calls. The length test accepts 3 to 8 UTF-16 characters. For example, "ab"
	/// (2) and "abcdefghi" (9) are rejected with a message and SD.CanselAudio, while "abc" and
	/// "abcdefgh" pass. An empty box has length 0 and is rejected the same way.
	/// </summary>
	public void EntryFunc()
	{
		if (TourokuFlg == false && GSD.RankAlready == 0) 
		{
			// The flag is raised before validation, so every rejection path below must lower it
			// again. Otherwise EntryFunc would stay locked for the life of this component.
			TourokuFlg = true;
			buff = GameObject.Find("EntryBoxText").GetComponent<Text>().text;
			if (buff.Length > 2 && buff.Length < 9) 
			{
				if(testflg == true)
				{
					Names = buff;
					// The flag stays raised while the coroutine runs. DBENTRY lowers it only when
					// the request reports an error, and after success GSD.RankAlready keeps
					// EntryFunc closed anyway.
					StartCoroutine(DBENTRY());
				}
				else
				{
					SD.CanselAudio.Play();
					TourokuFlg = false;
				}
			} 
			else {
				SD.CanselAudio.Play();
				// The message asks for a name of 3 to 8 characters, the same bounds tested above.
				// TourokuFlg is then lowered so the player can edit the box and try again.
				GameObject.Find("RankDetailText").GetComponent<Text>().text = "名前は3文字以上8文字以下で入力してください。";
				TourokuFlg = false;

			}
		}

	}

	/// <summary>
	/// Re-sends the stored player's stats and refreshes their rank by starting DBUP. It reads the
	/// name from GSD.PL_NAME_GL, not from the entry box, so it depends on that value being filled,
	/// as DBENTRY does before calling it. The same 3 to 8 length rule applies, and a stored name
	/// outside it shows error 1 instead of sending a request. It has no re-entry guard, so each
	/// call starts another DBUP coroutine.
	/// </summary>
	public void UpdateFunc()
	{
		buff = GSD.PL_NAME_GL;
		if (buff.Length > 2 && buff.Length < 9) 
		{
			if(testflg == true)
			{
				// Names must be set before the coroutine starts, because DBUP builds its key from
				// this field rather than from GSD.PL_NAME_GL.
				Names = buff;
				StartCoroutine(DBUP());
			}
			else
			{
				SD.CanselAudio.Play();
				GameObject.Find("RankDetailText").GetComponent<Text>().text = "名前が不正です。。";
			}
		} 
		else {
			SD.CanselAudio.Play();
			// Error 1 marks a stored name outside the length bounds. Error 2 is used by the
			// coroutines for request or response failures.
			GameObject.Find("RankDetailText").GetComponent<Text>().text = "エラー1：名前が不正です。";
		}
	}

	/// <summary>
	/// Registers the player once. It picks the numeric suffix, sends name plus suffix and the score
	/// to SD.URL_INS, and on success switches the screen to its registered state before chaining
	/// into UpdateFunc. The suffix is stored in GSD.PL_ID_GL before the request, so a failed
	/// attempt leaves a suffix that the next attempt replaces with a fresh one.
	/// </summary>
	IEnumerator DBENTRY() {
		int RandomNo1 = 0;
		int RandomNo2 = 0;
		string buffs = string.Empty;

			// Unity's integer Random.Range excludes its upper bound, so each part is 100 to 998
			// and always has exactly three digits. Two parts concatenate to six digits: 123 and
			// 456 give "123456", parsed as 123456. The full range, 100100 to 998998, fits in an
			// int. The fixed width lets GetRankTables strip exactly six characters from a key to
			// get the name back.
			RandomNo1 = Random.Range(100 ,999);
			RandomNo2 = Random.Range(100 ,999);
			buffs = RandomNo1.ToString() + RandomNo2.ToString();

			// The suffix goes into GSD.PL_ID_GL before the request is sent. DBUP and GetRankTables
			// read it from there to rebuild the same key.
			GSD.PL_ID_GL = int.Parse(buffs);

		SJ_S = GSD.PL_SJ_VCOUNT.ToString();
		// Name and suffix travel together as one escaped value, so "Taro" with suffix 123456 is
		// sent as name=Taro123456. Escaping keeps non-ASCII names and reserved characters such as
		// '&' from breaking the query. The score is the ToString of a number and is appended
		// without escaping.
		URL_BUFF = SD.URL_INS + "name=" + WWW.EscapeURL(Names + GSD.PL_ID_GL.ToString()) + "&score=" + SJ_S;
		WWW www = new WWW(URL_BUFF);
		// A failed request is reported and another attempt is allowed. Otherwise the UI below
		// switches to "registered" as soon as the request finishes.
		yield return www;
		if (!string.IsNullOrEmpty(www.error))
		{
			SD.CanselAudio.Play();
			GameObject.Find("RankDetailText").GetComponent<Text>().text = "エラー2：DBとの通信に失敗。";
			TourokuFlg = false;
			yield break;
		}
		
		// From here on the request has succeeded. EntryBox and EntryButton are each found before
		// being deactivated, because GameObject.Find cannot locate them once they are inactive.
		GameObject.Find("RankDetailText").GetComponent<Text>().text = "登録が完了しました。";
		GameObject go_buff = GameObject.Find("EntryBox");
		go_buff.SetActive(false);
		go_buff = GameObject.Find("EntryButton");
		go_buff.SetActive(false);
		// SD.RLabelsGO and SD.RUButtonGO are switched on through stored references rather than
		// Find, since Find would not return inactive objects. RankLabels and RankUpdateButton are
		// then looked up by name, which works only if they are active by this point.
		SD.RLabelsGO.SetActive (true);
		SD.RUButtonGO.SetActive (true);
		// RankLabels shows the bare name, without the suffix that is sent in requests.
		GameObject.Find("RankLabels").GetComponent<Text>().text = Names;
		// Setting RankAlready to 1 closes EntryFunc for good. PL_NAME_GL must be assigned before
		// the UpdateFunc call below, because that method reads the name from GSD.PL_NAME_GL rather
		// than from Names.
		GSD.RankAlready = 1;
		GSD.PL_NAME_GL = Names;
		// SD.DSAVE_ALL is called only after RankAlready, PL_NAME_GL and the PL_ID_GL picked above
		// all hold their registered values.
		SD.DSAVE_ALL();
		// The follow-up update runs through the RankUpdateButton's own Ranking component, so the
		// DBUP coroutine it starts belongs to that object. That component first copies
		// GSD.PL_NAME_GL into its own Names, so the new key and score are uploaded right after
		// registration.
		GameObject.Find("RankUpdateButton").GetComponent<Ranking>().UpdateFunc();
	}
	
	/// <summary>
	/// Uploads the player's stats and then queries their rank, strictly in sequence. The rank
	/// request is created only after the upload request has finished, and only the rank response is
	/// examined. On a well-formed reply the method shows rank and total, may lower GSD.PL_RANK_ALL
	/// and picks the player's title. It then greys the ReRankGetButton and has that button's
	/// component reload the table.
	/// </summary>
	IEnumerator DBUP() {

		string syougou = string.Empty;
		string strbuff = string.Empty;
		string NamesBuff = string.Empty;
		// Disabling the Button component stops the ReRankGetButton from reacting to clicks while
		// this coroutine waits on its two requests. On success it is disabled again and tinted
		// grey below.
		GameObject.Find ("ReRankGetButton").GetComponent<Button> ().enabled = false;

		SJ_S = GSD.PL_SJ_VCOUNT.ToString();
		// NamesBuff is the same name plus suffix key that DBENTRY sent. Both requests below use it
		// in escaped form.
		NamesBuff = Names + GSD.PL_ID_GL.ToString();
		// Splits GSD.Timers, treated as whole seconds, into hours, minutes and seconds. Each value
		// is padded to two digits and followed by z, h and b. For an integral 3725: 3725/60/60 =
		// 1, (3725/60)%60 = 62%60 = 2 and 3725%60 = 5, giving "01z02h05b". Hours are not capped,
		// so 100 hours print as "100". GetRankTables later swaps these letters for unit words.
		string formstr = string.Format("{0:00}z{1:00}h{2:00}b" , (GSD.Timers / 60 / 60) , ((GSD.Timers / 60) % 60) , (GSD.Timers % 60));

		if(SD.WEBFLG == 1)
		{
			SD.VerStr = SD.VerStr + "W";
		}

		// The upload sends the escaped key, the score, SD.VerStr as com, GSD.PL_RC as RCC,
		// GSD.PL_RR_COUNT as RARE, GSD.STAR_GL as STR and the time string as NOS. Only the key is
		// escaped. The numeric values are plain ToString output, and formstr holds only digits and
		// the letters z, h and b.
		URL_BUFF = SD.URL_UP + "name=" + WWW.EscapeURL(NamesBuff) + "&score=" + SJ_S + "&com=" + SD.VerStr + "&RCC=" + GSD.PL_RC.ToString() + "&RARE=" + GSD.PL_RR_COUNT.ToString() + "&STR=" + GSD.STAR_GL.ToString() + "&NOS=" + formstr;
		WWW www = new WWW(URL_BUFF);
		yield return www;
		// The rank query repeats the same key and score against SD.URL_GET. Its body is what the
		// parsing below reads, and it is requested only after the upload has completed.
		URL_BUFF = SD.URL_GET + "name=" + WWW.EscapeURL(NamesBuff) + "&score=" + SJ_S;
		WWW www2 = new WWW(URL_BUFF);
		yield return www2;

		// A body without the rank and ENDS markers, an empty one too, is treated as a
		// communication failure, and the else branch reports error 2.
		strbuff = www2.text;
		string saidai = string.Empty;
		string gen = string.Empty;
		int indexbuffi = 0;
		int indexbuffi2 = 0;
		string indexbuffs = string.Empty;

		if(strbuff.IndexOf("位") > -1 && strbuff.IndexOf("ENDS") > strbuff.IndexOf("位"))
		{
			// Worked example: in a body of "12位345ENDS", 位 is at index 2, so gen is "12". The rest
			// after it is "345ENDS", with ENDS at index 3, so saidai is "345" and the label reads
			// "12 / 345 位". Text after ENDS is ignored, and any text before 位 becomes part of gen.
			indexbuffi = strbuff.IndexOf("位");
			gen = strbuff.Substring(0, indexbuffi);
			indexbuffs = strbuff.Substring(indexbuffi +1);
			indexbuffi2 = indexbuffs.IndexOf("ENDS");
			saidai = indexbuffs.Substring(0 ,indexbuffi2);
			// The label shows gen and saidai exactly as received, so a non-numeric gen such as "-"
			// appears unchanged.
			GameObject.Find("RankValueLabel").GetComponent<Text>().text = gen + " / " + saidai + " 位";
			int intbuff;
			// TryParse keeps a "-" or empty gen from throwing here. In that case ranked is false
			// and the stored rank is not touched.
			bool ranked = int.TryParse(gen, out intbuff);

			// GSD.PL_RANK_ALL only decreases, except that a stored 0 accepts any parsed value.
			// With a stored 0, a returned 12 is stored; a later 20 is ignored, and a later 8
			// replaces it. SD.DSAVE_ALL is called in this block only when the value changes.
			if(ranked && (intbuff < GSD.PL_RANK_ALL || GSD.PL_RANK_ALL.ToString() == "0"))
			{
				GSD.PL_RANK_ALL = intbuff;
				SD.DSAVE_ALL();
			}
			// The title comes from the player's own score, not from the rank. The checks below may
			// replace it based on the rank in gen.
			syougou = SyougouTable.SyougouCheck(GSD.PL_SJ_VCOUNT);
			GameObject.Find("SyougouLabel").GetComponent<Text>().text = syougou;

			// These overrides run only when gen is non-empty and not "-". A rank below 4 turns a
			// title containing 廃神 into 真の廃神. Ranks 4 to 6 get 飛行機落とし only while SD.RankFlgs is 1.
			// ReRankFunction is called after this check, so that flag still holds the value from
			// the previous GetRankTables run. The two rank ranges do not overlap, so at most one
			// override applies.
			if(gen != string.Empty && gen != "-")
			{
				if(int.Parse(gen) < 4 && syougou.IndexOf("廃神") > -1)
				{
					GameObject.Find("SyougouLabel").GetComponent<Text>().text = "真の廃神";
				}
				if(int.Parse(gen) >= 4 && int.Parse(gen) <= 6 && SD.RankFlgs == 1)
				{
					GameObject.Find("SyougouLabel").GetComponent<Text>().text = "飛行機落とし";
				}
			}
			// The table refresh is delegated to the ReRankGetButton's own Ranking component, so
			// that instance's buttonid decides which table is loaded. The button is left disabled
			// and grey afterwards, and nothing in this method enables it again.
			GameObject.Find ("ReRankGetButton").GetComponent<Button> ().enabled = false;
			GameObject.Find ("ReRankGetButton").GetComponent<Image> ().color = Color.gray;
			GameObject.Find ("ReRankGetButton").GetComponent<Ranking> ().ReRankFunction ();
			// SD.DSAVE_ALL is called again after the rank label and title are set, whether or not
			// the stored rank changed above.
			SD.DSAVE_ALL();
		}
		else
		{
			GameObject.Find("RankDetailText").GetComponent<Text>().text = "エラー2：DBとの通信に失敗。";
		}
	}

	bool isOneByteChar(string str) 
	{
		if (Encoding.GetEncoding(932).GetBytes(str).Length == str.Length) {

			return true;
		}
		return false;
	}


	/// <summary>
	/// Starts GetRankTables on this instance. The coroutine reads this instance's buttonid, so the
	/// table shown depends on which component the call is made on. Each call starts a separate
	/// coroutine, and an earlier one that is still writing rows keeps running alongside it.
	/// </summary>
	public void ReRankFunction()
	{
		StartCoroutine(GetRankTables());
	}

	/// <summary>
	/// Loads one page of the ranking and fills the 100 row objects rank1 to rank99 plus rank10R,
	/// which holds the hundredth entry. Record i of the response goes to row i+1 in every column.
	/// The three page buttons are hidden during the load and shown again at the end, after two 0.15
	/// s pauses that split the label writes into batches. Row numbers and medal images depend on
	/// buttonid.
	/// </summary>
	IEnumerator GetRankTables()
	{

		int ibuff1 = 0;
		int ibuff2 = 0;
		string sbuff1 = string.Empty;
		string sbuff2 = string.Empty;
		string sbuff3 = string.Empty;
		string rstr = string.Empty;
		long longbuff = 0;

		int ibuff3 = 0;
		string sbuff4 = string.Empty;
		string sbuff5 = string.Empty;
		string sbuff6 = string.Empty;
		string sbuff5r = string.Empty;
		int ibuff6 = 0;
		// Each column gets a 101-slot array. Slots the response does not fill stay null and are
		// still assigned to their labels. The allocation for array itself is replaced by the
		// result of Split below.
		string[] array=new string[101];
		string[] UArray=new string[101];
		string[] SJArray=new string[101];
		string[] SyougouArray=new string[101];
		string[] RCCArray=new string[101];
		string[] RAREArray=new string[101];
		string[] ZIKANArray=new string[101];
		// The default URL is SD.URL_RTABLE with the player's escaped name plus suffix key as
		// ?name=, the same key DBENTRY registered. A buttonid of 1 or 2 replaces it with a fixed
		// URL that carries no key.
		string urlb = SD.URL_RTABLE + "?name=" + WWW.EscapeURL(GSD.PL_NAME_GL + GSD.PL_ID_GL.ToString());

		// SD.RankFlgs records which table was requested last: 1 for the keyed table, 2 for
		// buttonid 1, 3 for buttonid 2. It is set before the first yield, so it already holds the
		// new value while the download is pending. The rows 4 to 6 title branch below and DBUP
		// both test it for 1.
		SD.RankFlgs = 1;
		if(buttonid == 1)
		{
			urlb = SD.URL_RTABLE_100;
			SD.RankFlgs = 2;
		}
		if(buttonid == 2)
		{
			urlb = SD.URL_RTABLE_200;
			SD.RankFlgs = 3;
		}
			
		WWW www = new WWW(urlb);
		yield return www;
		
		rstr = www.text;
		// Records are separated by '#'. The loop stops at Length-1, so the piece after the last
		// '#' is never parsed. "A#B#" splits into "A", "B" and "" and fills two rows, while a body
		// without a trailing '#' loses its final record.
		array = rstr.Split('#');

		GameObject.Find("R1Button").GetComponent<RectTransform> ().localScale = new Vector2 (0 ,0);
		GameObject.Find("R100Button").GetComponent<RectTransform> ().localScale = new Vector2 (0 ,0);
		GameObject.Find("R200Button").GetComponent<RectTransform> ().localScale = new Vector2 (0 ,0);

		// Each record has the layout key&SJ, XYZ, RCC, DRD, RARE, YZX, time. Worked example:
		// "Taro123456&5000XYZ3DRD12YZX01z02h05b" yields the name "Taro", SJ "5000", RCC "3 転生",
		// RARE "12", time "01時間02分05秒", and the title from SyougouCheck(5000). Every marker must
		// be present. A missing one makes IndexOf return -1, and the Substring call after it
		// throws.
		for(int i=0; i<array.Length-1; i++)
		{
				sbuff1 = array[i];
				// The key is everything before the first '&'. Its last six characters are dropped
				// because registered keys end in DBENTRY's six-digit suffix. For "Taro123456" the
				// length is 10, so ibuff2 is 4 and the row shows "Taro". A key shorter than six
				// characters gives a negative length, and Substring throws.
				ibuff1 = sbuff1.IndexOf("&");
				sbuff2 = sbuff1.Substring(0, ibuff1);
				ibuff2 = sbuff2.Length - 6;
				sbuff3 = sbuff2.Substring(0 ,ibuff2);
				UArray[i] = sbuff3;

				// After the '&', SJ runs up to the first XYZ. In "5000XYZ3DRD12YZX01z02h05b", XYZ
				// is at index 4, so SJ is "5000". The text is kept as received for the score label
				// and parsed separately for the title.
				sbuff1 = sbuff1.Substring(ibuff1 + 1);
				ibuff3 = sbuff1.IndexOf("XYZ");
				sbuff4 = sbuff1.Substring(0 , ibuff3);
				SJArray[i] = sbuff4;

				// Skipping the three marker characters leaves "3DRD12YZX01z02h05b". RCC is the
				// text before DRD ("3"). Everything after the DRD marker, "12YZX01z02h05b", is
				// kept for the RARE and time fields.
				sbuff5 = sbuff1.Substring(ibuff3 + 3);
				ibuff6 = sbuff5.IndexOf("DRD");
				sbuff5r = sbuff5.Substring(0 , ibuff6);
				ibuff6 += 3;
				sbuff6 = sbuff5.Substring(ibuff6);
				
				// An empty or "0" RCC is shown as "-", so such a record reads "- 転生" instead of "0
				// 転生".
				if(sbuff5r == string.Empty || sbuff5r == "0"){
					sbuff5r = "-";
				}

				RCCArray[i] = sbuff5r + " 転生";

				if(sbuff6 == string.Empty || sbuff6 == "0"){
					sbuff6 = "-";
				}
				// RARE is the text before YZX, "12" in the example. The time is everything after
				// the three marker characters, "01z02h05b".
				ibuff1 = sbuff6.IndexOf("YZX");
				sbuff1 = sbuff6.Substring(0, ibuff1);
				ibuff1 += 3;
				sbuff2 = sbuff6.Substring(ibuff1);
				// The time uses the z, h and b separators that DBUP writes, and each letter is
				// swapped for its unit word: "01z02h05b" becomes "01時間02分05秒". These are plain
				// text substitutions, so every z, h or b in the field is replaced. An empty time
				// shows as "-".
				if(sbuff2.Length > 0)
				{
					sbuff2 = sbuff2.Replace("z" , "時間");
					sbuff2 = sbuff2.Replace("h" , "分");
					sbuff2 = sbuff2.Replace("b" , "秒");
				}
				else{
					sbuff2 = "-";
				}
				RAREArray[i] = sbuff1;

				// SJ must be all digits, or long.Parse throws. A title is computed for every
				// record, but only the top rows get the special handling below.
				SyougouArray[i] = SyougouTable.SyougouCheck(long.Parse(SJArray[i]));
			
				ZIKANArray[i] = sbuff2;
				
		}
		ZIKANArray[100] = "0時間";
		// Names for rows 1 to 49 are written now, and the rest follow after the row numbering. The
		// other columns use their own batch boundaries, so a row is complete only once the
		// coroutine reaches its end.
		GameObject.Find("rank1").transform.FindChild("CharName").GetComponent<Text>().text = UArray[0];
			GameObject.Find("rank2").transform.FindChild("CharName").GetComponent<Text>().text = UArray[1];
			GameObject.Find("rank3").transform.FindChild("CharName").GetComponent<Text>().text = UArray[2];
			GameObject.Find("rank4").transform.FindChild("CharName").GetComponent<Text>().text = UArray[3];
			GameObject.Find("rank5").transform.FindChild("CharName").GetComponent<Text>().text = UArray[4];
			GameObject.Find("rank6").transform.FindChild("CharName").GetComponent<Text>().text = UArray[5];
			GameObject.Find("rank7").transform.FindChild("CharName").GetComponent<Text>().text = UArray[6];
			GameObject.Find("rank8").transform.FindChild("CharName").GetComponent<Text>().text = UArray[7];
			GameObject.Find("rank9").transform.FindChild("CharName").GetComponent<Text>().text = UArray[8];
			GameObject.Find("rank10").transform.FindChild("CharName").GetComponent<Text>().text = UArray[9];
			GameObject.Find("rank11").transform.FindChild("CharName").GetComponent<Text>().text = UArray[10];
			GameObject.Find("rank12").transform.FindChild("CharName").GetComponent<Text>().text = UArray[11];
			GameObject.Find("rank13").transform.FindChild("CharName").GetComponent<Text>().text = UArray[12];
			GameObject.Find("rank14").transform.FindChild("CharName").GetComponent<Text>().text = UArray[13];
			GameObject.Find("rank15").transform.FindChild("CharName").GetComponent<Text>().text = UArray[14];
			GameObject.Find("rank16").transform.FindChild("CharName").GetComponent<Text>().text = UArray[15];
			GameObject.Find("rank17").transform.FindChild("CharName").GetComponent<Text>().text = UArray[16];
			GameObject.Find("rank18").transform.FindChild("CharName").GetComponent<Text>().text = UArray[17];
			GameObject.Find("rank19").transform.FindChild("CharName").GetComponent<Text>().text = UArray[18];
			GameObject.Find("rank20").transform.FindChild("CharName").GetComponent<Text>().text = UArray[19];
			GameObject.Find("rank21").transform.FindChild("CharName").GetComponent<Text>().text = UArray[20];
			GameObject.Find("rank22").transform.FindChild("CharName").GetComponent<Text>().text = UArray[21];
			GameObject.Find("rank23").transform.FindChild("CharName").GetComponent<Text>().text = UArray[22];
			GameObject.Find("rank24").transform.FindChild("CharName").GetComponent<Text>().text = UArray[23];
			GameObject.Find("rank25").transform.FindChild("CharName").GetComponent<Text>().text = UArray[24];
			GameObject.Find("rank26").transform.FindChild("CharName").GetComponent<Text>().text = UArray[25];
			GameObject.Find("rank27").transform.FindChild("CharName").GetComponent<Text>().text = UArray[26];
			GameObject.Find("rank28").transform.FindChild("CharName").GetComponent<Text>().text = UArray[27];
			GameObject.Find("rank29").transform.FindChild("CharName").GetComponent<Text>().text = UArray[28];
			GameObject.Find("rank30").transform.FindChild("CharName").GetComponent<Text>().text = UArray[29];
			GameObject.Find("rank31").transform.FindChild("CharName").GetComponent<Text>().text = UArray[30];
			GameObject.Find("rank32").transform.FindChild("CharName").GetComponent<Text>().text = UArray[31];
			GameObject.Find("rank33").transform.FindChild("CharName").GetComponent<Text>().text = UArray[32];
			GameObject.Find("rank34").transform.FindChild("CharName").GetComponent<Text>().text = UArray[33];
			GameObject.Find("rank35").transform.FindChild("CharName").GetComponent<Text>().text = UArray[34];
			GameObject.Find("rank36").transform.FindChild("CharName").GetComponent<Text>().text = UArray[35];
			GameObject.Find("rank37").transform.FindChild("CharName").GetComponent<Text>().text = UArray[36];
			GameObject.Find("rank38").transform.FindChild("CharName").GetComponent<Text>().text = UArray[37];
			GameObject.Find("rank39").transform.FindChild("CharName").GetComponent<Text>().text = UArray[38];
			GameObject.Find("rank40").transform.FindChild("CharName").GetComponent<Text>().text = UArray[39];
			GameObject.Find("rank41").transform.FindChild("CharName").GetComponent<Text>().text = UArray[40];
			GameObject.Find("rank42").transform.FindChild("CharName").GetComponent<Text>().text = UArray[41];
			GameObject.Find("rank43").transform.FindChild("CharName").GetComponent<Text>().text = UArray[42];
			GameObject.Find("rank44").transform.FindChild("CharName").GetComponent<Text>().text = UArray[43];
			GameObject.Find("rank45").transform.FindChild("CharName").GetComponent<Text>().text = UArray[44];
			GameObject.Find("rank46").transform.FindChild("CharName").GetComponent<Text>().text = UArray[45];
			GameObject.Find("rank47").transform.FindChild("CharName").GetComponent<Text>().text = UArray[46];
			GameObject.Find("rank48").transform.FindChild("CharName").GetComponent<Text>().text = UArray[47];
			GameObject.Find("rank49").transform.FindChild("CharName").GetComponent<Text>().text = UArray[48];
		
		// Score labels for rows 1 to 49 show the SJ text exactly as received, with no number
		// formatting. Rows 50 to 100 follow after the first pause.
		GameObject.Find("rank1").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[0];
		GameObject.Find("rank2").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[1];
		GameObject.Find("rank3").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[2];
		GameObject.Find("rank4").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[3];
		GameObject.Find("rank5").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[4];
		GameObject.Find("rank6").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[5];
		GameObject.Find("rank7").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[6];
		GameObject.Find("rank8").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[7];
		GameObject.Find("rank9").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[8];
		GameObject.Find("rank10").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[9];
		GameObject.Find("rank11").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[10];
		GameObject.Find("rank12").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[11];
		GameObject.Find("rank13").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[12];
		GameObject.Find("rank14").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[13];
		GameObject.Find("rank15").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[14];
		GameObject.Find("rank16").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[15];
		GameObject.Find("rank17").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[16];
		GameObject.Find("rank18").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[17];
		GameObject.Find("rank19").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[18];
		GameObject.Find("rank20").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[19];
		GameObject.Find("rank21").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[20];
		GameObject.Find("rank22").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[21];
		GameObject.Find("rank23").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[22];
		GameObject.Find("rank24").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[23];
		GameObject.Find("rank25").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[24];
		GameObject.Find("rank26").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[25];
		GameObject.Find("rank27").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[26];
		GameObject.Find("rank28").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[27];
		GameObject.Find("rank29").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[28];
		GameObject.Find("rank30").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[29];
		GameObject.Find("rank31").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[30];
		GameObject.Find("rank32").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[31];
		GameObject.Find("rank33").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[32];
		GameObject.Find("rank34").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[33];
		GameObject.Find("rank35").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[34];
		GameObject.Find("rank36").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[35];
		GameObject.Find("rank37").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[36];
		GameObject.Find("rank38").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[37];
		GameObject.Find("rank39").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[38];
		GameObject.Find("rank40").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[39];
		GameObject.Find("rank41").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[40];
		GameObject.Find("rank42").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[41];
		GameObject.Find("rank43").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[42];
		GameObject.Find("rank44").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[43];
		GameObject.Find("rank45").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[44];
		GameObject.Find("rank46").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[45];
		GameObject.Find("rank47").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[46];
		GameObject.Find("rank48").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[47];
		GameObject.Find("rank49").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[48];
		

		// For the top three rows, a title containing 廃神 is shown as 真の廃神 instead. The null checks
		// cover slots never filled by a short response; the label is still assigned the null
		// first.
		GameObject.Find("rank1").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[0];
		if(SyougouArray[0] != null && SyougouArray[0].IndexOf("廃神") > -1)
		{
			GameObject.Find("rank1").transform.FindChild("SyougouLabel").GetComponent<Text>().text = "真の廃神";
		}
		GameObject.Find("rank2").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[1];
		if(SyougouArray[1] != null && SyougouArray[1].IndexOf("廃神") > -1)
		{
			GameObject.Find("rank2").transform.FindChild("SyougouLabel").GetComponent<Text>().text = "真の廃神";
		}
		GameObject.Find("rank3").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[2];
		if(SyougouArray[2] != null && SyougouArray[2].IndexOf("廃神") > -1)
		{
			GameObject.Find("rank3").transform.FindChild("SyougouLabel").GetComponent<Text>().text = "真の廃神";
		}
		// On the keyed table (RankFlgs 1), rows 4 to 6 show 飛行機落とし whatever their computed titles
		// are. On the fixed-URL tables they show the computed titles. DBUP applies the same rule
		// to the player's own title for ranks 4 to 6.
		if(SD.RankFlgs == 1)
		{
			GameObject.Find("rank4").transform.FindChild("SyougouLabel").GetComponent<Text>().text = "飛行機落とし";
			GameObject.Find("rank5").transform.FindChild("SyougouLabel").GetComponent<Text>().text = "飛行機落とし";
			GameObject.Find("rank6").transform.FindChild("SyougouLabel").GetComponent<Text>().text = "飛行機落とし";
		}
		else
		{
			GameObject.Find("rank4").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[3];
			GameObject.Find("rank5").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[4];
			GameObject.Find("rank6").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[5];
		}
		
		// Titles for rows 7 to 49 are shown as computed, with no overrides.
		GameObject.Find("rank7").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[6];
		GameObject.Find("rank8").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[7];
		GameObject.Find("rank9").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[8];
		GameObject.Find("rank10").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[9];
		GameObject.Find("rank11").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[10];
		GameObject.Find("rank12").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[11];
		GameObject.Find("rank13").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[12];
		GameObject.Find("rank14").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[13];
		GameObject.Find("rank15").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[14];
		GameObject.Find("rank16").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[15];
		GameObject.Find("rank17").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[16];
		GameObject.Find("rank18").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[17];
		GameObject.Find("rank19").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[18];
		GameObject.Find("rank20").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[19];
		GameObject.Find("rank21").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[20];
		GameObject.Find("rank22").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[21];
		GameObject.Find("rank23").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[22];
		GameObject.Find("rank24").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[23];
		GameObject.Find("rank25").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[24];
		GameObject.Find("rank26").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[25];
		GameObject.Find("rank27").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[26];
		GameObject.Find("rank28").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[27];
		GameObject.Find("rank29").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[28];
		GameObject.Find("rank30").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[29];
		GameObject.Find("rank31").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[30];
		GameObject.Find("rank32").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[31];
		GameObject.Find("rank33").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[32];
		GameObject.Find("rank34").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[33];
		GameObject.Find("rank35").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[34];
		GameObject.Find("rank36").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[35];
		GameObject.Find("rank37").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[36];
		GameObject.Find("rank38").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[37];
		GameObject.Find("rank39").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[38];
		GameObject.Find("rank40").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[39];
		GameObject.Find("rank41").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[40];
		GameObject.Find("rank42").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[41];
		GameObject.Find("rank43").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[42];
		GameObject.Find("rank44").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[43];
		GameObject.Find("rank45").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[44];
		GameObject.Find("rank46").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[45];
		GameObject.Find("rank47").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[46];
		GameObject.Find("rank48").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[47];
		GameObject.Find("rank49").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[48];

		
		// RCC labels cover rows 1 to 50, one row more than the name, score and title batches
		// above. The later RCC batch therefore starts at rank51.
		GameObject.Find("rank1").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[0];
		GameObject.Find("rank2").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[1];
		GameObject.Find("rank3").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[2];
		GameObject.Find("rank4").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[3];
		GameObject.Find("rank5").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[4];
		GameObject.Find("rank6").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[5];
		GameObject.Find("rank7").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[6];
		GameObject.Find("rank8").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[7];
		GameObject.Find("rank9").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[8];
		GameObject.Find("rank10").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[9];
		GameObject.Find("rank11").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[10];
		GameObject.Find("rank12").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[11];
		GameObject.Find("rank13").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[12];
		GameObject.Find("rank14").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[13];
		GameObject.Find("rank15").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[14];
		GameObject.Find("rank16").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[15];
		GameObject.Find("rank17").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[16];
		GameObject.Find("rank18").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[17];
		GameObject.Find("rank19").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[18];
		GameObject.Find("rank20").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[19];
		GameObject.Find("rank21").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[20];
		GameObject.Find("rank22").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[21];
		GameObject.Find("rank23").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[22];
		GameObject.Find("rank24").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[23];
		GameObject.Find("rank25").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[24];
		GameObject.Find("rank26").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[25];
		GameObject.Find("rank27").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[26];
		GameObject.Find("rank28").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[27];
		GameObject.Find("rank29").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[28];
		GameObject.Find("rank30").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[29];
		GameObject.Find("rank31").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[30];
		GameObject.Find("rank32").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[31];
		GameObject.Find("rank33").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[32];
		GameObject.Find("rank34").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[33];
		GameObject.Find("rank35").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[34];
		GameObject.Find("rank36").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[35];
		GameObject.Find("rank37").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[36];
		GameObject.Find("rank38").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[37];
		GameObject.Find("rank39").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[38];
		GameObject.Find("rank40").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[39];
		GameObject.Find("rank41").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[40];
		GameObject.Find("rank42").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[41];
		GameObject.Find("rank43").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[42];
		GameObject.Find("rank44").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[43];
		GameObject.Find("rank45").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[44];
		GameObject.Find("rank46").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[45];
		GameObject.Find("rank47").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[46];
		GameObject.Find("rank48").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[47];
		GameObject.Find("rank49").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[48];
		GameObject.Find("rank50").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[49];


		// RARE values for rows 1 to 50 go into each row's RVAL label, shown exactly as received.
		GameObject.Find("rank1").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[0];
		GameObject.Find("rank2").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[1];
		GameObject.Find("rank3").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[2];
		GameObject.Find("rank4").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[3];
		GameObject.Find("rank5").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[4];
		GameObject.Find("rank6").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[5];
		GameObject.Find("rank7").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[6];
		GameObject.Find("rank8").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[7];
		GameObject.Find("rank9").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[8];
		GameObject.Find("rank10").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[9];
		GameObject.Find("rank11").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[10];
		GameObject.Find("rank12").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[11];
		GameObject.Find("rank13").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[12];
		GameObject.Find("rank14").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[13];
		GameObject.Find("rank15").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[14];
		GameObject.Find("rank16").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[15];
		GameObject.Find("rank17").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[16];
		GameObject.Find("rank18").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[17];
		GameObject.Find("rank19").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[18];
		GameObject.Find("rank20").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[19];
		GameObject.Find("rank21").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[20];
		GameObject.Find("rank22").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[21];
		GameObject.Find("rank23").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[22];
		GameObject.Find("rank24").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[23];
		GameObject.Find("rank25").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[24];
		GameObject.Find("rank26").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[25];
		GameObject.Find("rank27").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[26];
		GameObject.Find("rank28").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[27];
		GameObject.Find("rank29").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[28];
		GameObject.Find("rank30").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[29];
		GameObject.Find("rank31").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[30];
		GameObject.Find("rank32").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[31];
		GameObject.Find("rank33").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[32];
		GameObject.Find("rank34").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[33];
		GameObject.Find("rank35").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[34];
		GameObject.Find("rank36").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[35];
		GameObject.Find("rank37").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[36];
		GameObject.Find("rank38").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[37];
		GameObject.Find("rank39").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[38];
		GameObject.Find("rank40").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[39];
		GameObject.Find("rank41").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[40];
		GameObject.Find("rank42").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[41];
		GameObject.Find("rank43").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[42];
		GameObject.Find("rank44").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[43];
		GameObject.Find("rank45").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[44];
		GameObject.Find("rank46").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[45];
		GameObject.Find("rank47").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[46];
		GameObject.Find("rank48").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[47];
		GameObject.Find("rank49").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[48];
		GameObject.Find("rank50").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[49];

		// Time strings for rows 1 to 50 go into each row's ptvalue label, already converted to
		// unit words or "-".
		GameObject.Find("rank1").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[0];
		GameObject.Find("rank2").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[1];
		GameObject.Find("rank3").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[2];
		GameObject.Find("rank4").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[3];
		GameObject.Find("rank5").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[4];
		GameObject.Find("rank6").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[5];
		GameObject.Find("rank7").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[6];
		GameObject.Find("rank8").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[7];
		GameObject.Find("rank9").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[8];
		GameObject.Find("rank10").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[9];
		GameObject.Find("rank11").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[10];
		GameObject.Find("rank12").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[11];
		GameObject.Find("rank13").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[12];
		GameObject.Find("rank14").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[13];
		GameObject.Find("rank15").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[14];
		GameObject.Find("rank16").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[15];
		GameObject.Find("rank17").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[16];
		GameObject.Find("rank18").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[17];
		GameObject.Find("rank19").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[18];
		GameObject.Find("rank20").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[19];
		GameObject.Find("rank21").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[20];
		GameObject.Find("rank22").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[21];
		GameObject.Find("rank23").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[22];
		GameObject.Find("rank24").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[23];
		GameObject.Find("rank25").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[24];
		GameObject.Find("rank26").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[25];
		GameObject.Find("rank27").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[26];
		GameObject.Find("rank28").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[27];
		GameObject.Find("rank29").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[28];
		GameObject.Find("rank30").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[29];
		GameObject.Find("rank31").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[30];
		GameObject.Find("rank32").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[31];
		GameObject.Find("rank33").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[32];
		GameObject.Find("rank34").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[33];
		GameObject.Find("rank35").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[34];
		GameObject.Find("rank36").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[35];
		GameObject.Find("rank37").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[36];
		GameObject.Find("rank38").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[37];
		GameObject.Find("rank39").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[38];
		GameObject.Find("rank40").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[39];
		GameObject.Find("rank41").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[40];
		GameObject.Find("rank42").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[41];
		GameObject.Find("rank43").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[42];
		GameObject.Find("rank44").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[43];
		GameObject.Find("rank45").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[44];
		GameObject.Find("rank46").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[45];
		GameObject.Find("rank47").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[46];
		GameObject.Find("rank48").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[47];
		GameObject.Find("rank49").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[48];
		GameObject.Find("rank50").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[49];
		// Row numbers are positional and do not come from the response. The buttonid 1 page counts
		// from 101 and the buttonid 2 page from 201. Each of the 100 rows takes ii and then
		// increments it, so on the buttonid 1 page rank1 shows 101 and rank10R shows 200.
		int ii = 101;
		if(buttonid == 1 || buttonid == 2)
		{
			if(buttonid == 2)
			{
				ii = 201;
			}
			// ii is incremented after every row, so the labels climb by one down the list. rank10R
			// is written last and gets the hundredth value.
			GameObject.Find ("rank1").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank2").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank3").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank4").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank5").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank6").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank7").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank8").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank9").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank10").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank11").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank12").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank13").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank14").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank15").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank16").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank17").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank18").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank19").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank20").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank21").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank22").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank23").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank24").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank25").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank26").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank27").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank28").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank29").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank30").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank31").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank32").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank33").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank34").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank35").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank36").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank37").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank38").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank39").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank40").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank41").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank42").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank43").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank44").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank45").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank46").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank47").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank48").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank49").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank50").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank51").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank52").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank53").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank54").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank55").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank56").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank57").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank58").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank59").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank60").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank61").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank62").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank63").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank64").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank65").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank66").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank67").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank68").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank69").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank70").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank71").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank72").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank73").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank74").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank75").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank76").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank77").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank78").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank79").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank80").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank81").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank82").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank83").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank84").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank85").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank86").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank87").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank88").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank89").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank90").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank91").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank92").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank93").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank94").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank95").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank96").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank97").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank98").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank99").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank10R").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			// On pages that start at 101 or 201, the images on rows 1 to 3 (kinimg, ginimg,
			// douimg) and the midimg markers on rows 4 to 8 are shrunk to zero. Their rows there
			// do not hold the first positions of the overall list.
			GameObject.Find ("rank1").transform.FindChild ("kinimg").GetComponent<RectTransform> ().localScale = new Vector2 (0 ,0);
			GameObject.Find ("rank2").transform.FindChild ("ginimg").GetComponent<RectTransform> ().localScale = new Vector2 (0 ,0);
			GameObject.Find ("rank3").transform.FindChild ("douimg").GetComponent<RectTransform> ().localScale = new Vector2 (0 ,0);
			GameObject.Find ("rank4").transform.FindChild ("midimg").GetComponent<RectTransform> ().localScale = new Vector2 (0 ,0);
			GameObject.Find ("rank5").transform.FindChild ("midimg").GetComponent<RectTransform> ().localScale = new Vector2 (0 ,0);
			GameObject.Find ("rank6").transform.FindChild ("midimg").GetComponent<RectTransform> ().localScale = new Vector2 (0 ,0);
			GameObject.Find ("rank7").transform.FindChild ("midimg").GetComponent<RectTransform> ().localScale = new Vector2 (0 ,0);
			GameObject.Find ("rank8").transform.FindChild ("midimg").GetComponent<RectTransform> ().localScale = new Vector2 (0 ,0);
		}
		else
		{
			// The keyed table is numbered 1 to 100 in the same row order, ending with 100 on
			// rank10R.
			ii = 1;
			GameObject.Find ("rank1").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank2").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank3").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank4").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank5").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank6").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank7").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank8").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank9").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank10").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank11").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank12").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank13").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank14").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank15").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank16").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank17").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank18").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank19").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank20").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank21").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank22").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank23").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank24").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank25").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank26").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank27").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank28").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank29").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank30").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank31").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank32").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank33").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank34").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank35").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank36").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank37").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank38").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank39").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank40").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank41").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank42").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank43").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank44").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank45").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank46").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank47").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank48").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank49").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank50").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank51").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank52").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank53").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank54").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank55").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank56").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank57").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank58").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank59").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank60").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank61").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank62").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank63").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank64").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank65").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank66").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank67").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank68").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank69").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank70").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank71").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank72").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank73").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank74").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank75").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank76").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank77").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank78").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank79").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank80").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank81").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank82").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank83").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank84").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank85").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank86").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank87").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank88").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank89").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank90").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank91").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank92").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank93").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank94").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank95").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank96").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank97").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank98").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank99").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			GameObject.Find ("rank10R").transform.FindChild ("JuniTxt").GetComponent<Text> ().text = (ii).ToString ();
			ii++;
			// The first page sets the medal and midimg images back to scale 1, undoing the zero
			// scale a previously shown offset page may have applied.
			GameObject.Find ("rank1").transform.FindChild ("kinimg").GetComponent<RectTransform> ().localScale = new Vector2 (1 ,1);
			GameObject.Find ("rank2").transform.FindChild ("ginimg").GetComponent<RectTransform> ().localScale = new Vector2 (1 ,1);
			GameObject.Find ("rank3").transform.FindChild ("douimg").GetComponent<RectTransform> ().localScale = new Vector2 (1 ,1);
			GameObject.Find ("rank4").transform.FindChild ("midimg").GetComponent<RectTransform> ().localScale = new Vector2 (1 ,1);
			GameObject.Find ("rank5").transform.FindChild ("midimg").GetComponent<RectTransform> ().localScale = new Vector2 (1 ,1);
			GameObject.Find ("rank6").transform.FindChild ("midimg").GetComponent<RectTransform> ().localScale = new Vector2 (1 ,1);
			GameObject.Find ("rank7").transform.FindChild ("midimg").GetComponent<RectTransform> ().localScale = new Vector2 (1 ,1);
			GameObject.Find ("rank8").transform.FindChild ("midimg").GetComponent<RectTransform> ().localScale = new Vector2 (1 ,1);
		}

		// Names for rows 50 to 100 complete the name column. rank10R holds index 99, the hundredth
		// record, and is the last row filled in every column.
		GameObject.Find("rank50").transform.FindChild("CharName").GetComponent<Text>().text = UArray[49];
		GameObject.Find("rank51").transform.FindChild("CharName").GetComponent<Text>().text = UArray[50];
		GameObject.Find("rank52").transform.FindChild("CharName").GetComponent<Text>().text = UArray[51];
		GameObject.Find("rank53").transform.FindChild("CharName").GetComponent<Text>().text = UArray[52];
		GameObject.Find("rank54").transform.FindChild("CharName").GetComponent<Text>().text = UArray[53];
		GameObject.Find("rank55").transform.FindChild("CharName").GetComponent<Text>().text = UArray[54];
		GameObject.Find("rank56").transform.FindChild("CharName").GetComponent<Text>().text = UArray[55];
		GameObject.Find("rank57").transform.FindChild("CharName").GetComponent<Text>().text = UArray[56];
		GameObject.Find("rank58").transform.FindChild("CharName").GetComponent<Text>().text = UArray[57];
		GameObject.Find("rank59").transform.FindChild("CharName").GetComponent<Text>().text = UArray[58];
		GameObject.Find("rank60").transform.FindChild("CharName").GetComponent<Text>().text = UArray[59];
		GameObject.Find("rank61").transform.FindChild("CharName").GetComponent<Text>().text = UArray[60];
		GameObject.Find("rank62").transform.FindChild("CharName").GetComponent<Text>().text = UArray[61];
		GameObject.Find("rank63").transform.FindChild("CharName").GetComponent<Text>().text = UArray[62];
		GameObject.Find("rank64").transform.FindChild("CharName").GetComponent<Text>().text = UArray[63];
		GameObject.Find("rank65").transform.FindChild("CharName").GetComponent<Text>().text = UArray[64];
		GameObject.Find("rank66").transform.FindChild("CharName").GetComponent<Text>().text = UArray[65];
		GameObject.Find("rank67").transform.FindChild("CharName").GetComponent<Text>().text = UArray[66];
		GameObject.Find("rank68").transform.FindChild("CharName").GetComponent<Text>().text = UArray[67];
		GameObject.Find("rank69").transform.FindChild("CharName").GetComponent<Text>().text = UArray[68];
		GameObject.Find("rank70").transform.FindChild("CharName").GetComponent<Text>().text = UArray[69];
		GameObject.Find("rank71").transform.FindChild("CharName").GetComponent<Text>().text = UArray[70];
		GameObject.Find("rank72").transform.FindChild("CharName").GetComponent<Text>().text = UArray[71];
		GameObject.Find("rank73").transform.FindChild("CharName").GetComponent<Text>().text = UArray[72];
		GameObject.Find("rank74").transform.FindChild("CharName").GetComponent<Text>().text = UArray[73];
		GameObject.Find("rank75").transform.FindChild("CharName").GetComponent<Text>().text = UArray[74];
		GameObject.Find("rank76").transform.FindChild("CharName").GetComponent<Text>().text = UArray[75];
		GameObject.Find("rank77").transform.FindChild("CharName").GetComponent<Text>().text = UArray[76];
		GameObject.Find("rank78").transform.FindChild("CharName").GetComponent<Text>().text = UArray[77];
		GameObject.Find("rank79").transform.FindChild("CharName").GetComponent<Text>().text = UArray[78];
		GameObject.Find("rank80").transform.FindChild("CharName").GetComponent<Text>().text = UArray[79];
		GameObject.Find("rank81").transform.FindChild("CharName").GetComponent<Text>().text = UArray[80];
		GameObject.Find("rank82").transform.FindChild("CharName").GetComponent<Text>().text = UArray[81];
		GameObject.Find("rank83").transform.FindChild("CharName").GetComponent<Text>().text = UArray[82];
		GameObject.Find("rank84").transform.FindChild("CharName").GetComponent<Text>().text = UArray[83];
		GameObject.Find("rank85").transform.FindChild("CharName").GetComponent<Text>().text = UArray[84];
		GameObject.Find("rank86").transform.FindChild("CharName").GetComponent<Text>().text = UArray[85];
		GameObject.Find("rank87").transform.FindChild("CharName").GetComponent<Text>().text = UArray[86];
		GameObject.Find("rank88").transform.FindChild("CharName").GetComponent<Text>().text = UArray[87];
		GameObject.Find("rank89").transform.FindChild("CharName").GetComponent<Text>().text = UArray[88];
		GameObject.Find("rank90").transform.FindChild("CharName").GetComponent<Text>().text = UArray[89];
		GameObject.Find("rank91").transform.FindChild("CharName").GetComponent<Text>().text = UArray[90];
		GameObject.Find("rank92").transform.FindChild("CharName").GetComponent<Text>().text = UArray[91];
		GameObject.Find("rank93").transform.FindChild("CharName").GetComponent<Text>().text = UArray[92];
		GameObject.Find("rank94").transform.FindChild("CharName").GetComponent<Text>().text = UArray[93];
		GameObject.Find("rank95").transform.FindChild("CharName").GetComponent<Text>().text = UArray[94];
		GameObject.Find("rank96").transform.FindChild("CharName").GetComponent<Text>().text = UArray[95];
		GameObject.Find("rank97").transform.FindChild("CharName").GetComponent<Text>().text = UArray[96];
		GameObject.Find("rank98").transform.FindChild("CharName").GetComponent<Text>().text = UArray[97];
		GameObject.Find("rank99").transform.FindChild("CharName").GetComponent<Text>().text = UArray[98];
		GameObject.Find("rank10R").transform.FindChild("CharName").GetComponent<Text>().text = UArray[99];

		// First pause: the coroutine resumes after at least 0.15 s, so the remaining label writes
		// land in later frames. WaitForSeconds follows Time.timeScale, so the pause stretches or
		// halts with it.
		yield return new WaitForSeconds(0.15f);

		// Score labels for rows 50 to 100, again shown as received.
		GameObject.Find("rank50").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[49];
		GameObject.Find("rank51").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[50];
		GameObject.Find("rank52").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[51];
		GameObject.Find("rank53").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[52];
		GameObject.Find("rank54").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[53];
		GameObject.Find("rank55").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[54];
		GameObject.Find("rank56").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[55];
		GameObject.Find("rank57").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[56];
		GameObject.Find("rank58").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[57];
		GameObject.Find("rank59").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[58];
		GameObject.Find("rank60").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[59];
		GameObject.Find("rank61").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[60];
		GameObject.Find("rank62").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[61];
		GameObject.Find("rank63").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[62];
		GameObject.Find("rank64").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[63];
		GameObject.Find("rank65").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[64];
		GameObject.Find("rank66").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[65];
		GameObject.Find("rank67").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[66];
		GameObject.Find("rank68").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[67];
		GameObject.Find("rank69").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[68];
		GameObject.Find("rank70").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[69];
		GameObject.Find("rank71").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[70];
		GameObject.Find("rank72").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[71];
		GameObject.Find("rank73").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[72];
		GameObject.Find("rank74").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[73];
		GameObject.Find("rank75").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[74];
		GameObject.Find("rank76").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[75];
		GameObject.Find("rank77").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[76];
		GameObject.Find("rank78").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[77];
		GameObject.Find("rank79").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[78];
		GameObject.Find("rank80").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[79];
		GameObject.Find("rank81").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[80];
		GameObject.Find("rank82").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[81];
		GameObject.Find("rank83").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[82];
		GameObject.Find("rank84").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[83];
		GameObject.Find("rank85").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[84];
		GameObject.Find("rank86").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[85];
		GameObject.Find("rank87").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[86];
		GameObject.Find("rank88").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[87];
		GameObject.Find("rank89").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[88];
		GameObject.Find("rank90").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[89];
		GameObject.Find("rank91").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[90];
		GameObject.Find("rank92").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[91];
		GameObject.Find("rank93").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[92];
		GameObject.Find("rank94").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[93];
		GameObject.Find("rank95").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[94];
		GameObject.Find("rank96").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[95];
		GameObject.Find("rank97").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[96];
		GameObject.Find("rank98").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[97];
		GameObject.Find("rank99").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[98];
		GameObject.Find("rank10R").transform.FindChild("SJLabel").GetComponent<Text>().text = SJArray[99];

		// Titles for rows 50 to 100 are shown as computed, without the 廃神 or rows 4 to 6 overrides
		// used on the top rows.
		GameObject.Find("rank50").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[49];
		GameObject.Find("rank51").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[50];
		GameObject.Find("rank52").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[51];
		GameObject.Find("rank53").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[52];
		GameObject.Find("rank54").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[53];
		GameObject.Find("rank55").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[54];
		GameObject.Find("rank56").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[55];
		GameObject.Find("rank57").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[56];
		GameObject.Find("rank58").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[57];
		GameObject.Find("rank59").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[58];
		GameObject.Find("rank60").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[59];
		GameObject.Find("rank61").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[60];
		GameObject.Find("rank62").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[61];
		GameObject.Find("rank63").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[62];
		GameObject.Find("rank64").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[63];
		GameObject.Find("rank65").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[64];
		GameObject.Find("rank66").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[65];
		GameObject.Find("rank67").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[66];
		GameObject.Find("rank68").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[67];
		GameObject.Find("rank69").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[68];
		GameObject.Find("rank70").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[69];
		GameObject.Find("rank71").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[70];
		GameObject.Find("rank72").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[71];
		GameObject.Find("rank73").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[72];
		GameObject.Find("rank74").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[73];
		GameObject.Find("rank75").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[74];
		GameObject.Find("rank76").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[75];
		GameObject.Find("rank77").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[76];
		GameObject.Find("rank78").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[77];
		GameObject.Find("rank79").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[78];
		GameObject.Find("rank80").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[79];
		GameObject.Find("rank81").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[80];
		GameObject.Find("rank82").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[81];
		GameObject.Find("rank83").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[82];
		GameObject.Find("rank84").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[83];
		GameObject.Find("rank85").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[84];
		GameObject.Find("rank86").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[85];
		GameObject.Find("rank87").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[86];
		GameObject.Find("rank88").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[87];
		GameObject.Find("rank89").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[88];
		GameObject.Find("rank90").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[89];
		GameObject.Find("rank91").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[90];
		GameObject.Find("rank92").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[91];
		GameObject.Find("rank93").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[92];
		GameObject.Find("rank94").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[93];
		GameObject.Find("rank95").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[94];
		GameObject.Find("rank96").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[95];
		GameObject.Find("rank97").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[96];
		GameObject.Find("rank98").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[97];
		GameObject.Find("rank99").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[98];
		GameObject.Find("rank10R").transform.FindChild("SyougouLabel").GetComponent<Text>().text = SyougouArray[99];

		// Second pause, before the last three columns are written.
		yield return new WaitForSeconds(0.15f);

		// RCC labels for rows 51 to 100; rank50 was already filled in the first RCC batch.
		GameObject.Find("rank51").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[50];
		GameObject.Find("rank52").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[51];
		GameObject.Find("rank53").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[52];
		GameObject.Find("rank54").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[53];
		GameObject.Find("rank55").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[54];
		GameObject.Find("rank56").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[55];
		GameObject.Find("rank57").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[56];
		GameObject.Find("rank58").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[57];
		GameObject.Find("rank59").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[58];
		GameObject.Find("rank60").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[59];
		GameObject.Find("rank61").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[60];
		GameObject.Find("rank62").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[61];
		GameObject.Find("rank63").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[62];
		GameObject.Find("rank64").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[63];
		GameObject.Find("rank65").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[64];
		GameObject.Find("rank66").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[65];
		GameObject.Find("rank67").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[66];
		GameObject.Find("rank68").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[67];
		GameObject.Find("rank69").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[68];
		GameObject.Find("rank70").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[69];
		GameObject.Find("rank71").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[70];
		GameObject.Find("rank72").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[71];
		GameObject.Find("rank73").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[72];
		GameObject.Find("rank74").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[73];
		GameObject.Find("rank75").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[74];
		GameObject.Find("rank76").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[75];
		GameObject.Find("rank77").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[76];
		GameObject.Find("rank78").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[77];
		GameObject.Find("rank79").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[78];
		GameObject.Find("rank80").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[79];
		GameObject.Find("rank81").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[80];
		GameObject.Find("rank82").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[81];
		GameObject.Find("rank83").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[82];
		GameObject.Find("rank84").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[83];
		GameObject.Find("rank85").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[84];
		GameObject.Find("rank86").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[85];
		GameObject.Find("rank87").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[86];
		GameObject.Find("rank88").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[87];
		GameObject.Find("rank89").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[88];
		GameObject.Find("rank90").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[89];
		GameObject.Find("rank91").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[90];
		GameObject.Find("rank92").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[91];
		GameObject.Find("rank93").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[92];
		GameObject.Find("rank94").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[93];
		GameObject.Find("rank95").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[94];
		GameObject.Find("rank96").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[95];
		GameObject.Find("rank97").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[96];
		GameObject.Find("rank98").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[97];
		GameObject.Find("rank99").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[98];
		GameObject.Find("rank10R").transform.FindChild("RCCLabel").GetComponent<Text>().text = RCCArray[99];

		// RARE values for rows 51 to 100.
		GameObject.Find("rank51").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[50];
		GameObject.Find("rank52").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[51];
		GameObject.Find("rank53").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[52];
		GameObject.Find("rank54").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[53];
		GameObject.Find("rank55").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[54];
		GameObject.Find("rank56").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[55];
		GameObject.Find("rank57").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[56];
		GameObject.Find("rank58").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[57];
		GameObject.Find("rank59").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[58];
		GameObject.Find("rank60").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[59];
		GameObject.Find("rank61").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[60];
		GameObject.Find("rank62").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[61];
		GameObject.Find("rank63").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[62];
		GameObject.Find("rank64").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[63];
		GameObject.Find("rank65").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[64];
		GameObject.Find("rank66").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[65];
		GameObject.Find("rank67").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[66];
		GameObject.Find("rank68").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[67];
		GameObject.Find("rank69").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[68];
		GameObject.Find("rank70").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[69];
		GameObject.Find("rank71").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[70];
		GameObject.Find("rank72").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[71];
		GameObject.Find("rank73").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[72];
		GameObject.Find("rank74").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[73];
		GameObject.Find("rank75").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[74];
		GameObject.Find("rank76").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[75];
		GameObject.Find("rank77").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[76];
		GameObject.Find("rank78").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[77];
		GameObject.Find("rank79").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[78];
		GameObject.Find("rank80").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[79];
		GameObject.Find("rank81").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[80];
		GameObject.Find("rank82").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[81];
		GameObject.Find("rank83").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[82];
		GameObject.Find("rank84").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[83];
		GameObject.Find("rank85").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[84];
		GameObject.Find("rank86").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[85];
		GameObject.Find("rank87").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[86];
		GameObject.Find("rank88").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[87];
		GameObject.Find("rank89").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[88];
		GameObject.Find("rank90").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[89];
		GameObject.Find("rank91").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[90];
		GameObject.Find("rank92").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[91];
		GameObject.Find("rank93").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[92];
		GameObject.Find("rank94").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[93];
		GameObject.Find("rank95").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[94];
		GameObject.Find("rank96").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[95];
		GameObject.Find("rank97").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[96];
		GameObject.Find("rank98").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[97];
		GameObject.Find("rank99").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[98];
		GameObject.Find("rank10R").transform.FindChild("RVAL").GetComponent<Text>().text = RAREArray[99];

		// Time strings for rows 51 to 100, the last column to be filled.
		GameObject.Find("rank51").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[50];
		GameObject.Find("rank52").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[51];
		GameObject.Find("rank53").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[52];
		GameObject.Find("rank54").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[53];
		GameObject.Find("rank55").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[54];
		GameObject.Find("rank56").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[55];
		GameObject.Find("rank57").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[56];
		GameObject.Find("rank58").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[57];
		GameObject.Find("rank59").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[58];
		GameObject.Find("rank60").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[59];
		GameObject.Find("rank61").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[60];
		GameObject.Find("rank62").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[61];
		GameObject.Find("rank63").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[62];
		GameObject.Find("rank64").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[63];
		GameObject.Find("rank65").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[64];
		GameObject.Find("rank66").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[65];
		GameObject.Find("rank67").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[66];
		GameObject.Find("rank68").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[67];
		GameObject.Find("rank69").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[68];
		GameObject.Find("rank70").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[69];
		GameObject.Find("rank71").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[70];
		GameObject.Find("rank72").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[71];
		GameObject.Find("rank73").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[72];
		GameObject.Find("rank74").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[73];
		GameObject.Find("rank75").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[74];
		GameObject.Find("rank76").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[75];
		GameObject.Find("rank77").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[76];
		GameObject.Find("rank78").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[77];
		GameObject.Find("rank79").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[78];
		GameObject.Find("rank80").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[79];
		GameObject.Find("rank81").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[80];
		GameObject.Find("rank82").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[81];
		GameObject.Find("rank83").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[82];
		GameObject.Find("rank84").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[83];
		GameObject.Find("rank85").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[84];
		GameObject.Find("rank86").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[85];
		GameObject.Find("rank87").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[86];
		GameObject.Find("rank88").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[87];
		GameObject.Find("rank89").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[88];
		GameObject.Find("rank90").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[89];
		GameObject.Find("rank91").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[90];
		GameObject.Find("rank92").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[91];
		GameObject.Find("rank93").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[92];
		GameObject.Find("rank94").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[93];
		GameObject.Find("rank95").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[94];
		GameObject.Find("rank96").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[95];
		GameObject.Find("rank97").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[96];
		GameObject.Find("rank98").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[97];
		GameObject.Find("rank99").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[98];
		GameObject.Find("rank10R").transform.FindChild("ptvalue").GetComponent<Text>().text = ZIKANArray[99];

		// With every row written, the page buttons return to scale 1. Scaling them instead of
		// deactivating them is what lets GameObject.Find still locate them here. They come back
		// only when the coroutine reaches this point, after both pauses.
		GameObject.Find("R1Button").GetComponent<RectTransform> ().localScale = new Vector2 (1 ,1);
		GameObject.Find("R100Button").GetComponent<RectTransform> ().localScale = new Vector2 (1 ,1);
		GameObject.Find("R200Button").GetComponent<RectTransform> ().localScale = new Vector2 (1 ,1);
    }
}
