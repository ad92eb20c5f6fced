/*
 * Runs two quit sequences for UI buttons. TOExit shows a status text, calls the SD save methods in
 * groups with short pauses between them, and then quits. GameExit saves, fetches a number from
 * SD.TIMEURL, passes it to SD.DaysSAVE and quits. FixedUpdate acts as a fallback timer for
 * GameExit and quits if the fetch has not finished in time.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class QGAME : MonoBehaviour {

	private bool checkflg = false;
	private WWW www;
	private float timesf;
	private string URL_TIMES = "http://game-server.example/OIH/TIMESGET.php";

	public void GameExit()
	{
		StartCoroutine (FuncIEN ());
	}

	public void TOExit()
	{
		StartCoroutine (TOFuncIEN ());
	}

	IEnumerator TOFuncIEN()
	{
		GameObject.Find("TODRESULT").GetComponent<Text>().text = "終了処理中...";
		yield return new WaitForSeconds(0.25f);
		SD.DSAVE_ALL();
		yield return new WaitForSeconds(0.15f);
		SD.DSAVE_CHAR();
		SD.DSAVE_CHARALL();
		SD.DSAVE_CL();
		SD.DSAVE_COLLECTION();
		yield return new WaitForSeconds(0.15f);
		SD.DSAVE_RItem();
		yield return new WaitForSeconds(0.15f);
		SD.DSAVE_SEBGM();
		SD.DSAVE_SHOP();
		SD.DSAVE_SKILLALL();
		SD.DSAVE_TCHAR();
		yield return new WaitForSeconds(0.8f);
		Application.Quit ();
	}

	IEnumerator FuncIEN()
	{
		GameObject.Find("ENDOKTEXTF").GetComponent<Text>().text = "終了処理中";
		SD.DSAVE_ALL();
		yield return new WaitForSeconds (0.75f);
		SD.END_FLG = true;
		// Arms the FixedUpdate fallback: counting down from 6 to below 1.5 gives the request below
		// about 4.5 seconds before the app quits anyway.
		timesf = 6.0f;

		long buffls = 0;
		string buffs = string.Empty;
		www = new WWW (SD.TIMEURL);
		yield return www;
		buffs = www.text;
		// If the response is not a whole number, long.Parse throws, which ends this coroutine
		// before DaysSAVE and Quit, and the fallback timer then quits instead.
		buffls = long.Parse (buffs);
		SD.DaysSAVE (buffls);
		yield return new WaitForSeconds (0.5f);
		Application.Quit ();
	}

	void FixedUpdate()
	{
		if (timesf > 0.1f) {
			timesf -= Time.deltaTime;
			if (timesf < 1.5f) {
				www.Dispose ();
				Application.Quit ();
			}
		}
	}
}
