/*
 * Polls a server on a repeating timer: FixedUpdate counts times down and, whenever it drops below
 * zero, starts FuncIENC, which downloads SD.TIMEURL, parses the reply as a long and hands it to
 * SD.DaysSAVE.
 */
using UnityEngine;
using System.Collections;

public class HoutiScript : MonoBehaviour {

	public long timeslong;
	public int WEBFLG = 1;
	float times = 300f; //サーバーから取って来る間隔
	float MAXTimes = 300f;  //サーバーから取って来る間隔

	void FixedUpdate () {		
		times -= Time.deltaTime;

		if (times < 0)
		{			
			StartCoroutine(FuncIENC());
			times = MAXTimes;
		}
	}

	//------------------------------
	//サーバーから日付時間を取得して保存
	//------------------------------	
	IEnumerator FuncIENC()
	{
		int RandomNo1 = 0;
		int RandomNo2 = 0;

		long buffls = 0;
		string buffs = string.Empty;

		//日付時間取得-----------------------------------------------------------------
		WWW www = new WWW(SD.TIMEURL);
		yield return www;
		
		buffs = www.text;
		// A reply that is not a plain integer makes long.Parse throw, which ends the coroutine
		// before anything is saved.
		buffls = long.Parse(buffs);

		SD.DaysSAVE(buffls);

		//日付時間取得-----------------------------------------------------------------
		yield return new WaitForSeconds(1.5f);
	}
}
