/*
 * Spawns copies of a prefab on a repeating timer, with the prefab, level and unlock flag chosen by
 * the string CharNO. Start picks the prefab and computes the first interval. Update counts the
 * interval down and, when it runs out, re-reads the level and unlock flag from the shared static
 * classes. It then spawns one instance at a random x and at this object's own y, but only while
 * the shared population counter is below its cap. BaseTimeCheck turns the current level into the
 * next interval, which has a per-character floor. Several statics in SD are both read and
 * incremented here, so they are shared with every other spawner.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class MOBInstantiate1 : MonoBehaviour
{
	/// <summary>
	/// Prefix for spawned object names; the global SD.CharCounter value is appended to keep each
	/// name distinct.
	/// </summary>
	public string CharName = string.Empty;

	/// <summary>
	/// Used as the interval only until BaseTimeCheck overwrites it. A CharNO with no case in
	/// BaseTimeCheck keeps this value for its first countdown.
	/// </summary>
	public float BaseTimes = 5f;

	/// <summary>
	/// Selects prefab, level source and timing constants by exact string match. There is no "16"
	/// case, so that value and any other unmatched string leave Lvbuffi at 0, and Update then never
	/// spawns.
	/// </summary>
	public string CharNO = string.Empty;

	/// <summary>
	/// Seconds left until the next spawn attempt; reduced by frame time in Update.
	/// </summary>
	private float Times;

	/// <summary>
	/// Prefab to clone; fixed in Start except for the one-time swap in case "1".
	/// </summary>
	private GameObject PreBuff;

	/// <summary>
	/// Holds the most recently spawned instance, kept only long enough to name and parent it.
	/// </summary>
	private GameObject PreBuff2;

	private float floatx;

	private float Timesbuff;

	/// <summary>
	/// Level read from LVD; spawning requires it to be above 0, and it also shortens the interval.
	/// </summary>
	private int Lvbuffi;

	/// <summary>
	/// Unlock flag copied from SD each cycle; only the value 1 allows a spawn.
	/// </summary>
	private int InstFLG_L;

	private Transform trf;

	/// <summary>
	/// Latch that makes the case "1" prefab swap happen once; nothing shown resets it.
	/// </summary>
	private int MOBAMEFLG;

	private void Start()
	{
		this.Times = this.BaseTimes;
		this.PreBuff = SD.MOB_1;
		this.trf = this.gameObject.transform;
		string cHARNO = this.CharNO;
		switch (cHARNO)
		{
		case "1":
			this.PreBuff = SD.MOB_1;
			this.Lvbuffi = LVD.Ch_LvMob1;
			break;
		case "2":
			this.PreBuff = SD.MOB_2;
			this.Lvbuffi = LVD.Ch_LvMob2;
			break;
		case "3":
			this.PreBuff = SD.MOB_3;
			this.Lvbuffi = LVD.Ch_LvMob3;
			break;
		case "4":
			this.PreBuff = SD.MOB_4;
			this.Lvbuffi = LVD.Ch_LvMob4;
			break;
		case "5":
			this.PreBuff = SD.MOB_5;
			this.Lvbuffi = LVD.Ch_LvMob5;
			break;
		case "6":
			this.PreBuff = SD.MOB_6;
			this.Lvbuffi = LVD.Ch_LvMob6;
			break;
		case "7":
			this.PreBuff = SD.MOB_7;
			this.Lvbuffi = LVD.Ch_LvMob7;
			break;
		case "8":
			this.PreBuff = SD.MOB_8;
			this.Lvbuffi = LVD.Ch_LvMob8;
			break;
		case "9":
			this.PreBuff = SD.MOB_9;
			this.Lvbuffi = LVD.Ch_LvMob9;
			break;
		case "10":
			this.PreBuff = SD.MOB_10;
			this.Lvbuffi = LVD.Ch_LvMob10;
			break;
		case "11":
			this.PreBuff = SD.MOB_11;
			this.Lvbuffi = LVD.Ch_LvMob11;
			break;
		case "12":
			this.PreBuff = SD.MOB_12;
			this.Lvbuffi = LVD.Ch_LvMob12;
			break;
		case "13":
			this.PreBuff = SD.MOB_13;
			this.Lvbuffi = LVD.Ch_LvMob13;
			break;
		case "14":
			this.PreBuff = SD.MOB_14;
			this.Lvbuffi = LVD.Ch_LvMob14;
			break;
		case "15":
			this.PreBuff = SD.MOB_15;
			this.Lvbuffi = LVD.Ch_LvMob15;
			break;
		case "17":
			this.PreBuff = SD.MOB_17;
			this.Lvbuffi = LVD.Ch_LvMob17;
			break;
		case "18":
			this.PreBuff = SD.MOB_18;
			this.Lvbuffi = LVD.Ch_LvMob18;
			break;
		case "19":
			this.PreBuff = SD.MOB_19;
			this.Lvbuffi = LVD.Ch_LvMob19;
			break;
		case "20":
			this.PreBuff = SD.MOB_20;
			this.Lvbuffi = LVD.Ch_LvMob20;
			break;
		case "21":
			this.PreBuff = SD.MOB_21;
			this.Lvbuffi = LVD.Ch_LvMob21;
			break;
		case "22":
			this.PreBuff = SD.MOB_22;
			this.Lvbuffi = LVD.Ch_LvMob22;
			break;
		case "23":
			this.PreBuff = SD.MOB_23;
			this.Lvbuffi = LVD.Ch_LvMob23;
			break;
		case "24":
			this.PreBuff = SD.MOB_24;
			this.Lvbuffi = LVD.Ch_LvMob24;
			break;
		case "25":
			this.PreBuff = SD.MOB_25;
			this.Lvbuffi = LVD.Ch_LvMob25;
			break;
		case "26":
			this.PreBuff = SD.MOB_26;
			this.Lvbuffi = LVD.Ch_LvMob26;
			break;
		case "27":
			this.PreBuff = SD.MOB_27;
			// Case "27" clones its own prefab but reads the level of 26. BaseTimeCheck also uses
			// 26's timing constants for it.
			this.Lvbuffi = LVD.Ch_LvMob26;
			break;
		case "28":
			this.PreBuff = SD.MOB_28;
			this.Lvbuffi = LVD.Ch_LvMOB28;
			break;
		case "29":
			this.PreBuff = SD.MOB_29;
			this.Lvbuffi = LVD.Ch_LvMOB29;
			break;
		case "30":
			this.PreBuff = SD.MOB_30;
			this.Lvbuffi = LVD.Ch_LvMOB30;
			break;
		case "31":
			this.PreBuff = SD.MOB_31;
			this.Lvbuffi = LVD.Ch_LvMOB31;
			break;
		case "32":
			this.PreBuff = SD.MOB_32;
			this.Lvbuffi = LVD.Ch_LvMOB32;
			break;
		}
		// Called last so the first interval reflects the level loaded just above.
		this.BaseTimeCheck();
	}

	private void Update()
	{
		// Any overshoot below zero is discarded, because BaseTimeCheck assigns Times rather than
		// adding to it.
		this.Times -= Time.deltaTime;
		if (this.Times <= 0f)
		{
			// Level and unlock flag are read again on every cycle, so level-ups or unlocks made
			// elsewhere take effect without a restart.
			string cHARNO = this.CharNO;
			switch (cHARNO)
			{
			case "1":
				this.Lvbuffi = LVD.Ch_LvMob1;
				this.InstFLG_L = SD.Inst1_FLG;
				// When SD.TENKOU is 1, the first expiry after that switches character 1 to MOB_1P
				// for good. It is not switched back if TENKOU later changes.
				if (SD.TENKOU == 1 && this.MOBAMEFLG == 0)
				{
					this.PreBuff = SD.MOB_1P;
					this.MOBAMEFLG = 1;
				}
				break;
			case "2":
				this.Lvbuffi = LVD.Ch_LvMob2;
				this.InstFLG_L = SD.Inst2_FLG;
				break;
			case "3":
				this.Lvbuffi = LVD.Ch_LvMob3;
				this.InstFLG_L = SD.Inst3_FLG;
				break;
			case "4":
				this.Lvbuffi = LVD.Ch_LvMob4;
				this.InstFLG_L = SD.Inst4_FLG;
				break;
			case "5":
				this.Lvbuffi = LVD.Ch_LvMob5;
				this.InstFLG_L = SD.Inst5_FLG;
				break;
			case "6":
				this.Lvbuffi = LVD.Ch_LvMob6;
				this.InstFLG_L = SD.Inst6_FLG;
				break;
			case "7":
				this.Lvbuffi = LVD.Ch_LvMob7;
				this.InstFLG_L = SD.Inst7_FLG;
				break;
			case "8":
				this.Lvbuffi = LVD.Ch_LvMob8;
				this.InstFLG_L = SD.Inst8_FLG;
				break;
			case "9":
				this.Lvbuffi = LVD.Ch_LvMob9;
				this.InstFLG_L = SD.Inst9_FLG;
				break;
			case "10":
				this.Lvbuffi = LVD.Ch_LvMob10;
				this.InstFLG_L = SD.Inst10_FLG;
				break;
			case "11":
				this.Lvbuffi = LVD.Ch_LvMob11;
				this.InstFLG_L = SD.Inst11_FLG;
				break;
			case "12":
				this.Lvbuffi = LVD.Ch_LvMob12;
				this.InstFLG_L = SD.Inst12_FLG;
				break;
			case "13":
				this.Lvbuffi = LVD.Ch_LvMob13;
				this.InstFLG_L = SD.Inst13_FLG;
				break;
			case "14":
				this.Lvbuffi = LVD.Ch_LvMob14;
				this.InstFLG_L = SD.Inst14_FLG;
				break;
			case "15":
				this.Lvbuffi = LVD.Ch_LvMob15;
				this.InstFLG_L = SD.Inst15_FLG;
				break;
			case "17":
				this.Lvbuffi = LVD.Ch_LvMob17;
				this.InstFLG_L = SD.Inst17_FLG;
				break;
			case "18":
				this.Lvbuffi = LVD.Ch_LvMob18;
				this.InstFLG_L = SD.Inst18_FLG;
				break;
			case "19":
				this.Lvbuffi = LVD.Ch_LvMob19;
				this.InstFLG_L = SD.Inst19_FLG;
				break;
			case "20":
				this.Lvbuffi = LVD.Ch_LvMob20;
				this.InstFLG_L = SD.Inst20_FLG;
				break;
			case "21":
				this.Lvbuffi = LVD.Ch_LvMob21;
				this.InstFLG_L = SD.Inst21_FLG;
				break;
			case "22":
				this.Lvbuffi = LVD.Ch_LvMob22;
				this.InstFLG_L = SD.Inst22_FLG;
				break;
			case "23":
				this.Lvbuffi = LVD.Ch_LvMob23;
				this.InstFLG_L = SD.Inst23_FLG;
				break;
			case "24":
				this.Lvbuffi = LVD.Ch_LvMob24;
				this.InstFLG_L = SD.Inst24_FLG;
				break;
			case "25":
				this.Lvbuffi = LVD.Ch_LvMob25;
				this.InstFLG_L = SD.Inst25_FLG;
				break;
			case "26":
				this.Lvbuffi = LVD.Ch_LvMob26;
				this.InstFLG_L = SD.Inst26_FLG;
				break;
			// "27" reads the level and unlock flag of 26.
			case "27":
				this.Lvbuffi = LVD.Ch_LvMob26;
				this.InstFLG_L = SD.Inst26_FLG;
				break;
			case "28":
				this.Lvbuffi = LVD.Ch_LvMOB28;
				this.InstFLG_L = SD.Inst28_FLG;
				break;
			case "29":
				this.Lvbuffi = LVD.Ch_LvMOB29;
				this.InstFLG_L = SD.Inst29_FLG;
				break;
			case "30":
				this.Lvbuffi = LVD.Ch_LvMOB30;
				this.InstFLG_L = SD.Inst30_FLG;
				break;
			case "31":
				this.Lvbuffi = LVD.Ch_LvMOB31;
				this.InstFLG_L = SD.Inst31_FLG;
				break;
			case "32":
				this.Lvbuffi = LVD.Ch_LvMOB32;
				this.InstFLG_L = SD.Inst32_FLG;
				break;
			}
			// Random.Range with floats can return either end of the range. TENKOU 4 narrows the
			// range to its left part, -14.13 to -10.93.
			this.floatx = UnityEngine.Random.Range(-14.13f, -6.22f);
			if (SD.TENKOU == 4)
			{
				this.floatx = UnityEngine.Random.Range(-14.13f, -10.93f);
			}
			// Four gates must all pass: level above 0, unlock flag 1, live count below GSD.POPC,
			// and SD.MO_FLG false. If any gate fails, the timer still resets below, so the next
			// attempt waits a full interval.
			if (this.Lvbuffi > 0 && this.InstFLG_L == 1 && SD.MOBC_VALUES < GSD.POPC && !SD.MO_FLG)
			{
				this.PreBuff2 = (UnityEngine.Object.Instantiate(this.PreBuff, new Vector2(this.floatx, this.trf.position.y), Quaternion.identity) as GameObject);
				// Both counters go up before the null check, so they count spawn attempts that got
				// this far. CharCounter only grows, while MOBC_VALUES is compared with the cap on
				// every attempt.
				SD.CharCounter++;
				SD.MOBC_VALUES++;
				if (this.PreBuff2 != null)
				{
					this.PreBuff2.name = this.CharName + SD.CharCounter.ToString();
					// Instances are grouped under the shared SD.MOBINSTA object rather than under
					// this spawner.
					this.PreBuff2.transform.parent = SD.MOBINSTA.transform;
				}
			}
			// Runs whether or not a spawn happened, and uses the level just re-read.
			this.BaseTimeCheck();
		}
	}

	/// <summary>
	/// Sets Times to the spawn interval for this CharNO as MOBnPP minus 0.1 per level, never below
	/// MOBnRPP. For example, if PP were 3 and RPP 2, level 5 gives 3 − 0.5 = 2.5, while level 15
	/// gives 1.5, which is raised to 2. An unmatched CharNO leaves Times unchanged.
	/// </summary>
	public void BaseTimeCheck()
	{
		string cHARNO = this.CharNO;
		switch (cHARNO)
		{
		case "1":
			// Converts the integer level to float by formatting it and parsing it back before
			// scaling by 0.1.
			this.Timesbuff = MOB.MOB1PP - float.Parse(LVD.Ch_LvMob1.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB1RPP)
			{
				this.Times = MOB.MOB1RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			// These reductions apply after the floor, so character 1 can go below MOB1RPP. With
			// all four active, the interval drops by 0.6 in total; a floored 1.0 would become 0.4.
			if (MI.MOB31_RItemLv >= 5)
			{
				this.Times -= 0.2f;
			}
			if (MI.MOB31_R5DXF == 1)
			{
				this.Times -= 0.1f;
			}
			if (MI.MOB31_R5DXF2 == 1)
			{
				this.Times -= 0.2f;
			}
			if (MI.MOB31_R5DXF3 == 1)
			{
				this.Times -= 0.1f;
			}
			break;
		case "2":
			this.Timesbuff = MOB.MOB2PP - float.Parse(LVD.Ch_LvMob2.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB2RPP)
			{
				this.Times = MOB.MOB2RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "3":
			this.Timesbuff = MOB.MOB3PP - float.Parse(LVD.Ch_LvMob3.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB3RPP)
			{
				this.Times = MOB.MOB3RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "4":
			this.Timesbuff = MOB.MOB4PP - float.Parse(LVD.Ch_LvMob4.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB4RPP)
			{
				this.Times = MOB.MOB4RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "5":
			this.Timesbuff = MOB.MOB5PP - float.Parse(LVD.Ch_LvMob5.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB5RPP)
			{
				this.Times = MOB.MOB5RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "6":
			this.Timesbuff = MOB.MOB6PP - float.Parse(LVD.Ch_LvMob6.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB6RPP)
			{
				this.Times = MOB.MOB6RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "7":
			this.Timesbuff = MOB.MOB7PP - float.Parse(LVD.Ch_LvMob7.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB7RPP)
			{
				this.Times = MOB.MOB7RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "8":
			this.Timesbuff = MOB.MOB8PP - float.Parse(LVD.Ch_LvMob8.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB8RPP)
			{
				this.Times = MOB.MOB8RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "9":
			this.Timesbuff = MOB.MOB9PP - float.Parse(LVD.Ch_LvMob9.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB9RPP)
			{
				this.Times = MOB.MOB9RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "10":
			this.Timesbuff = MOB.MOB10PP - float.Parse(LVD.Ch_LvMob10.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB10RPP)
			{
				this.Times = MOB.MOB10RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "11":
			this.Timesbuff = MOB.MOB11PP - float.Parse(LVD.Ch_LvMob11.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB11RPP)
			{
				this.Times = MOB.MOB11RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "12":
			this.Timesbuff = MOB.MOB12PP - float.Parse(LVD.Ch_LvMob12.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB12RPP)
			{
				this.Times = MOB.MOB12RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "13":
			this.Timesbuff = MOB.MOB13PP - float.Parse(LVD.Ch_LvMob13.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB13RPP)
			{
				this.Times = MOB.MOB13RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "14":
			this.Timesbuff = MOB.MOB14PP - float.Parse(LVD.Ch_LvMob14.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB14RPP)
			{
				this.Times = MOB.MOB14RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "15":
			this.Timesbuff = MOB.MOB15PP - float.Parse(LVD.Ch_LvMob15.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB15RPP)
			{
				this.Times = MOB.MOB15RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "17":
			this.Timesbuff = MOB.MOB17PP - float.Parse(LVD.Ch_LvMob17.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB17RPP)
			{
				this.Times = MOB.MOB17RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "18":
			this.Timesbuff = MOB.MOB18PP - float.Parse(LVD.Ch_LvMob18.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB18RPP)
			{
				this.Times = MOB.MOB18RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "19":
			this.Timesbuff = MOB.MOB19PP - float.Parse(LVD.Ch_LvMob19.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB19RPP)
			{
				this.Times = MOB.MOB19RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "20":
			this.Timesbuff = MOB.MOB20PP - float.Parse(LVD.Ch_LvMob20.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB20RPP)
			{
				this.Times = MOB.MOB20RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "21":
			this.Timesbuff = MOB.MOB21PP - float.Parse(LVD.Ch_LvMob21.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB21RPP)
			{
				this.Times = MOB.MOB21RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "22":
			this.Timesbuff = MOB.MOB22PP - float.Parse(LVD.Ch_LvMob22.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB22RPP)
			{
				this.Times = MOB.MOB22RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "23":
			this.Timesbuff = MOB.MOB23PP - float.Parse(LVD.Ch_LvMob23.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB23RPP)
			{
				this.Times = MOB.MOB23RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "24":
			this.Timesbuff = MOB.MOB24PP - float.Parse(LVD.Ch_LvMob24.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB24RPP)
			{
				this.Times = MOB.MOB24RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "25":
			this.Timesbuff = MOB.MOB25PP - float.Parse(LVD.Ch_LvMob25.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB25RPP)
			{
				this.Times = MOB.MOB25RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "26":
			this.Timesbuff = MOB.MOB26PP - float.Parse(LVD.Ch_LvMob26.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB26RPP)
			{
				this.Times = MOB.MOB26RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		// Uses the level and both constants of character 26, matching the choices made for "27" in
		// Start and Update.
		case "27":
			this.Timesbuff = MOB.MOB26PP - float.Parse(LVD.Ch_LvMob26.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB26RPP)
			{
				this.Times = MOB.MOB26RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "28":
			// From 28 on, the LVD level fields are spelled with uppercase MOB.
			this.Timesbuff = MOB.MOB28PP - float.Parse(LVD.Ch_LvMOB28.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB28RPP)
			{
				this.Times = MOB.MOB28RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "29":
			this.Timesbuff = MOB.MOB29PP - float.Parse(LVD.Ch_LvMOB29.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB29RPP)
			{
				this.Times = MOB.MOB29RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "30":
			this.Timesbuff = MOB.MOB30PP - float.Parse(LVD.Ch_LvMOB30.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB30RPP)
			{
				this.Times = MOB.MOB30RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "31":
			this.Timesbuff = MOB.MOB31PP - float.Parse(LVD.Ch_LvMOB31.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB31RPP)
			{
				this.Times = MOB.MOB31RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		case "32":
			this.Timesbuff = MOB.MOB32PP - float.Parse(LVD.Ch_LvMOB32.ToString()) * 0.1f;
			if (this.Timesbuff < MOB.MOB32RPP)
			{
				this.Times = MOB.MOB32RPP;
			}
			else
			{
				this.Times = this.Timesbuff;
			}
			break;
		}
	}
}
