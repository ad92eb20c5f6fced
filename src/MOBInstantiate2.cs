/*
 * Spawns copies of a prefab chosen by CharNO at regular intervals, at a random x and at this
 * object's height. Start picks the prefab and level from the CharNO case, then calls BaseTimeCheck
 * to set the countdown. Update counts that down; at zero it rereads the level and spawn flag,
 * spawns one copy if every gate passes, and calls BaseTimeCheck to restart the wait. The spawn
 * count and the naming counter are static values on SD, so every spawner adds to the same totals
 * and the same cap. A CharNO with no case keeps the SD.MOB_1 prefab, a level of 0 and the
 * BaseTimes wait.
 */
using UnityEngine;
///015,依頼生成処理
public class MOBInstantiate2 : MonoBehaviour {
	//基準時間
	float Times;
	//外部参照
	public string CharName=string.Empty;
	/// <summary>
	/// Prefab copied on each spawn; it is set in Start and, for CharNO "1", swapped once in Update.
	/// </summary>
	GameObject PreBuff;
	/// <summary>
	/// Most recent spawned copy, renamed and reparented right after it is created.
	/// </summary>
	GameObject PreBuff2;
	float floatx;
	/// <summary>
	/// First wait in seconds, kept only when BaseTimeCheck has no case for CharNO.
	/// </summary>
	public float BaseTimes=5;
	/// <summary>
	/// Wait computed by BaseTimeCheck before its lower bound is applied.
	/// </summary>
	float Timesbuff=0;
	/// <summary>
	/// Level read from LVD for this CharNO; a spawn needs it above 0.
	/// </summary>
	int Lvbuffi=0;
	/// <summary>
	/// Selects the prefab, level, spawn flag and wait by exact string match, so "1" matches but
	/// "01" or " 1" falls to the default case.
	/// </summary>
	public string CharNO=string.Empty;
	/// <summary>
	/// Spawn flag copied from SD at each cycle; only the value 1 lets a spawn through.
	/// </summary>
	int InstFLG_L=0;
	Transform trf;
	/// <summary>
	/// Set to 1 after the CharNO "1" prefab swap so the swap happens at most once per spawner;
	/// nothing here resets it.
	/// </summary>
	int MOBAMEFLG=0;
	//スタート
	void Start () {
		// Fallback wait; BaseTimeCheck below overwrites it for every CharNO that has a case.
		Times=BaseTimes;
		trf=gameObject.transform;
		// Default prefab, kept when CharNO matches no case; "16" and "27" have none.
		PreBuff=SD.MOB_1;
		switch (CharNO) {
		case "1":PreBuff=SD.MOB_1r;
			Lvbuffi=LVD.Ch_LvMob1;
			break;
		case "2":PreBuff=SD.MOB_2r;
			Lvbuffi=LVD.Ch_LvMob2;
			break;
		case "3":PreBuff=SD.MOB_3r;
			Lvbuffi=LVD.Ch_LvMob3;
			break;
		case "4":PreBuff=SD.MOB_4r;
			Lvbuffi=LVD.Ch_LvMob4;
			break;
		case "5":PreBuff=SD.MOB_5r;
			Lvbuffi=LVD.Ch_LvMob5;
			break;
		case "6":PreBuff=SD.MOB_6r;
			Lvbuffi=LVD.Ch_LvMob6;
			break;
		case "7":PreBuff=SD.MOB_7r;
			Lvbuffi=LVD.Ch_LvMob7;
			break;
		case "8":PreBuff=SD.MOB_8r;
			Lvbuffi=LVD.Ch_LvMob8;
			break;
		case "9":PreBuff=SD.MOB_9r;
			Lvbuffi=LVD.Ch_LvMob9;
			break;
		case "10":PreBuff=SD.MOB_10r;
			Lvbuffi=LVD.Ch_LvMob10;
			break;
		case "11":PreBuff=SD.MOB_11r;
			Lvbuffi=LVD.Ch_LvMob11;
			break;
		case "12":PreBuff=SD.MOB_12r;
			Lvbuffi=LVD.Ch_LvMob12;
			break;
		case "13":PreBuff=SD.MOB_13r;
			Lvbuffi=LVD.Ch_LvMob13;
			break;
		case "14":PreBuff=SD.MOB_14r;
			Lvbuffi=LVD.Ch_LvMob14;
			break;
		case "15":PreBuff=SD.MOB_15r;
			Lvbuffi=LVD.Ch_LvMob15;
			break;
		case "17":PreBuff=SD.MOB_17r;
			Lvbuffi=LVD.Ch_LvMob17;
			break;
		case "18":PreBuff=SD.MOB_18r;
			Lvbuffi=LVD.Ch_LvMob18;
			break;
		case "19":PreBuff=SD.MOB_19r;
			Lvbuffi=LVD.Ch_LvMob19;
			break;
		case "20":PreBuff=SD.MOB_20r;
			Lvbuffi=LVD.Ch_LvMob20;
			break;
		case "21":PreBuff=SD.MOB_21r;
			Lvbuffi=LVD.Ch_LvMob21;
			break;
		case "22":PreBuff=SD.MOB_22r;
			Lvbuffi=LVD.Ch_LvMob22;
			break;
		case "23":PreBuff=SD.MOB_23r;
			Lvbuffi=LVD.Ch_LvMob23;
			break;
		case "24":PreBuff=SD.MOB_24r;
			Lvbuffi=LVD.Ch_LvMob24;
			break;
		case "25":PreBuff=SD.MOB_25r;
			Lvbuffi=LVD.Ch_LvMob25;
			break;
		case "26":PreBuff=SD.MOB_26r;
			Lvbuffi=LVD.Ch_LvMob26;
			break;
		case "28":PreBuff=SD.MOB_28r;
			Lvbuffi=LVD.Ch_LvMOB28;
			break;
		case "29":PreBuff=SD.MOB_29r;
			Lvbuffi=LVD.Ch_LvMOB29;
			break;
		case "30":PreBuff=SD.MOB_30r;
			Lvbuffi=LVD.Ch_LvMOB30;
			break;
		case "31":PreBuff=SD.MOB_31r;
			Lvbuffi=LVD.Ch_LvMOB31;
			break;
		default:
			break;
		}
			// Runs after the switch so the first wait already reflects the current level.
			BaseTimeCheck ();
	}
	/// <summary>
	/// Runs each frame, but at most one copy is spawned per countdown cycle.
	/// </summary>
	void Update () {
			Times-=Time.deltaTime; //時間をカウント
		if(Times<=0){
			switch (CharNO) {
			// Level and spawn flag are reread at every cycle, so changes made to LVD or SD during
			// play apply to the next spawn.
			case "1":	Lvbuffi=LVD.Ch_LvMob1;
				InstFLG_L=SD.Inst1_FLG;
				// For case "1" only, when SD.TENKOU is 1 the prefab becomes SD.MOB_1Pr; MOBAMEFLG
				// limits this to one switch, and nothing here switches back if SD.TENKOU changes
				// later.
				if(SD.TENKOU==1 && MOBAMEFLG==0)
				{
				PreBuff=SD.MOB_1Pr;
					MOBAMEFLG=1;
				}
				else{}
				break;
			case "2":	Lvbuffi=LVD.Ch_LvMob2;
				InstFLG_L=SD.Inst2_FLG;
				break;
			case "3":	Lvbuffi=LVD.Ch_LvMob3;
				InstFLG_L=SD.Inst3_FLG;
				break;
			case "4":	Lvbuffi=LVD.Ch_LvMob4;
				InstFLG_L=SD.Inst4_FLG;
				break;
			case "5":	Lvbuffi=LVD.Ch_LvMob5;
				InstFLG_L=SD.Inst5_FLG;
				break;
			case "6":	Lvbuffi=LVD.Ch_LvMob6;
				InstFLG_L=SD.Inst6_FLG;
				break;
			case "7":	Lvbuffi=LVD.Ch_LvMob7;
				InstFLG_L=SD.Inst7_FLG;
				break;
			case "8":	Lvbuffi=LVD.Ch_LvMob8;
				InstFLG_L=SD.Inst8_FLG;
				break;
			case "9":	Lvbuffi=LVD.Ch_LvMob9;
				InstFLG_L=SD.Inst9_FLG;
				break;
			case "10":	Lvbuffi=LVD.Ch_LvMob10;
				InstFLG_L=SD.Inst10_FLG;
				break;
			case "11":	Lvbuffi=LVD.Ch_LvMob11;
				InstFLG_L=SD.Inst11_FLG;
				break;
			case "12":	Lvbuffi=LVD.Ch_LvMob12;
				InstFLG_L=SD.Inst12_FLG;
				break;
			case "13":	Lvbuffi=LVD.Ch_LvMob13;
				InstFLG_L=SD.Inst13_FLG;
				break;
			case "14":	Lvbuffi=LVD.Ch_LvMob14;
				InstFLG_L=SD.Inst14_FLG;
				break;
			case "15":	Lvbuffi=LVD.Ch_LvMob15;
				InstFLG_L=SD.Inst15_FLG;
				break;
			case "17":	Lvbuffi=LVD.Ch_LvMob17;
				InstFLG_L=SD.Inst17_FLG;
				break;
			case "18":	Lvbuffi=LVD.Ch_LvMob18;
				InstFLG_L=SD.Inst18_FLG;
				break;
			case "19":	Lvbuffi=LVD.Ch_LvMob19;
				InstFLG_L=SD.Inst19_FLG;
				break;
			case "20":	Lvbuffi=LVD.Ch_LvMob20;
				InstFLG_L=SD.Inst20_FLG;
				break;
			case "21":	Lvbuffi=LVD.Ch_LvMob21;
				InstFLG_L=SD.Inst21_FLG;
				break;
			case "22":	Lvbuffi=LVD.Ch_LvMob22;
				InstFLG_L=SD.Inst22_FLG;
				break;
			case "23":	Lvbuffi=LVD.Ch_LvMob23;
				InstFLG_L=SD.Inst23_FLG;
				break;
			case "24":	Lvbuffi=LVD.Ch_LvMob24;
				InstFLG_L=SD.Inst24_FLG;
				break;
			case "25":	Lvbuffi=LVD.Ch_LvMob25;
				InstFLG_L=SD.Inst25_FLG;
				break;
			case "26":	Lvbuffi=LVD.Ch_LvMob26;
				InstFLG_L=SD.Inst26_FLG;
				break;
			case "28":	Lvbuffi=LVD.Ch_LvMOB28;
				InstFLG_L=SD.Inst28_FLG;
				break;
			case "29":	Lvbuffi=LVD.Ch_LvMOB29;
				InstFLG_L=SD.Inst29_FLG;
				break;
			case "30":	Lvbuffi=LVD.Ch_LvMOB30;
				InstFLG_L=SD.Inst30_FLG;
				break;
			case "31":	Lvbuffi=LVD.Ch_LvMOB31;
				InstFLG_L=SD.Inst31_FLG;
				break;
			default:
				break;
			}
			floatx = Random.Range (-14.13f, -6.22f); //ランダムに席以外に生成
			// When SD.TENKOU is 4, the left bound moves from -14.13 to -9.13, which narrows the
			// spawn range to about 2.9 units.
			if(SD.TENKOU==4)
			{floatx = Random.Range (-9.13f, -6.22f);}
			// All four gates must hold: level above 0, spawn flag equal to 1, shared count
			// SD.MOBC_VALUES below GSD.POPC, and SD.MO_FLG false. Example: with GSD.POPC at 10 and
			// SD.MOBC_VALUES at 10, nothing spawns this cycle.
			if(Lvbuffi>0 && InstFLG_L==1 && SD.MOBC_VALUES<GSD.POPC && SD.MO_FLG==false){
			// The Vector2 gives a position with z at 0; Quaternion.identity gives the copy no
			// rotation.
			PreBuff2=(GameObject)Instantiate(PreBuff, new Vector2(floatx ,trf.position.y),Quaternion.identity);
			SD.CharCounter+=1;//専用カウンター
			// Both shared counters go up once per spawn. The name below uses the incremented
			// SD.CharCounter, so CharName "A" with the counter at 7 gives "A7".
			SD.MOBC_VALUES+=1;
			if (PreBuff2!=null) {
					PreBuff2.name=CharName+SD.CharCounter.ToString();
					// Parents every copy under SD.MOBINSTA.
					PreBuff2.transform.parent =SD.MOBINSTA.transform;
				}
			}
			// Restarts the wait whether or not a copy was spawned. Times is overwritten, so any
			// time past zero is dropped. For a CharNO with no case, Times stays at or below zero
			// and this block runs again next frame.
			BaseTimeCheck ();
		}
	}
	/// <summary>
	/// Sets Times to MOB's PP value for this CharNO minus 0.1 per level, floored at its RPP value.
	/// Example: PP 5 at level 12 gives 3.8; with RPP 4 the wait becomes 4, and with RPP 3 it stays
	/// 3.8.
	/// </summary>
	public void BaseTimeCheck(){
		switch (CharNO) {
		case "1":	//MOB1
			// The int level is converted to a float through its string form before it is scaled by
			// 0.1.
			Timesbuff=MOB.MOB1PP-float.Parse(LVD.Ch_LvMob1.ToString())*0.1f;
			if(Timesbuff<MOB.MOB1RPP)
			{
				Times=MOB.MOB1RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			// Only case "1" applies these MI-based cuts, and it applies them after the floor. They
			// total at most 0.6, so the wait can drop below MOB.MOB1RPP; for example, a floor of 4
			// with all four conditions gives 3.4.
			if(MI.MOB31_RItemLv>=5)
			{
				Times=Times-0.2f;
			}
			if(MI.MOB31_R5DXF==1)
			{
				Times=Times-0.1f;
			}
			if(MI.MOB31_R5DXF2==1)
			{
				Times=Times-0.2f;
			}
			if(MI.MOB31_R5DXF3==1)
			{
				Times=Times-0.1f;
			}
			break;
		case "2":	//MOB2
			Timesbuff=MOB.MOB2PP-float.Parse(LVD.Ch_LvMob2.ToString())*0.1f;
			if(Timesbuff<MOB.MOB2RPP)
			{
				Times=MOB.MOB2RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "3":	//MOB3
			Timesbuff=MOB.MOB3PP-float.Parse(LVD.Ch_LvMob3.ToString())*0.1f;
			if(Timesbuff<MOB.MOB3RPP)
			{
				Times=MOB.MOB3RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "4":	//MOB4
			Timesbuff=MOB.MOB4PP-float.Parse(LVD.Ch_LvMob4.ToString())*0.1f;
			if(Timesbuff<MOB.MOB4RPP)
			{
				Times=MOB.MOB4RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "5":	//MOB5
			Timesbuff=MOB.MOB5PP-float.Parse(LVD.Ch_LvMob5.ToString())*0.1f;
			if(Timesbuff<MOB.MOB5RPP)
			{
				Times=MOB.MOB5RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "6":	//MOB6
			Timesbuff=MOB.MOB6PP-float.Parse(LVD.Ch_LvMob6.ToString())*0.1f;
			if(Timesbuff<MOB.MOB6RPP)
			{
				Times=MOB.MOB6RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "7":	//MOB7
			Timesbuff=MOB.MOB7PP-float.Parse(LVD.Ch_LvMob7.ToString())*0.1f;
			if(Timesbuff<MOB.MOB7RPP)
			{
				Times=MOB.MOB7RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "8":	//MOB8
			Timesbuff=MOB.MOB8PP-float.Parse(LVD.Ch_LvMob8.ToString())*0.1f;
			if(Timesbuff<MOB.MOB8RPP)
			{
				Times=MOB.MOB8RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "9":	//MOB9
			Timesbuff=MOB.MOB9PP-float.Parse(LVD.Ch_LvMob9.ToString())*0.1f;
			if(Timesbuff<MOB.MOB9RPP)
			{
				Times=MOB.MOB9RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "10":	//MOB10
			Timesbuff=MOB.MOB10PP-float.Parse(LVD.Ch_LvMob10.ToString())*0.1f;
			if(Timesbuff<MOB.MOB10RPP)
			{
				Times=MOB.MOB10RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "11":	//MOB11
			Timesbuff=MOB.MOB11PP-float.Parse(LVD.Ch_LvMob11.ToString())*0.1f;
			if(Timesbuff<MOB.MOB11RPP)
			{
				Times=MOB.MOB11RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "12":	//MOB12
			Timesbuff=MOB.MOB12PP-float.Parse(LVD.Ch_LvMob12.ToString())*0.1f;
			if(Timesbuff<MOB.MOB12RPP)
			{
				Times=MOB.MOB12RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "13":	//MOB13
			Timesbuff=MOB.MOB13PP-float.Parse(LVD.Ch_LvMob13.ToString())*0.1f;
			if(Timesbuff<MOB.MOB13RPP)
			{
				Times=MOB.MOB13RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "14":	//MOB14
			Timesbuff=MOB.MOB14PP-float.Parse(LVD.Ch_LvMob14.ToString())*0.1f;
			if(Timesbuff<MOB.MOB14RPP)
			{
				Times=MOB.MOB14RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "15":	//MOB15
			Timesbuff=MOB.MOB15PP-float.Parse(LVD.Ch_LvMob15.ToString())*0.1f;
			if(Timesbuff<MOB.MOB15RPP)
			{
				Times=MOB.MOB15RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "17":	//MOB17
			Timesbuff=MOB.MOB17PP-float.Parse(LVD.Ch_LvMob17.ToString())*0.1f;
			if(Timesbuff<MOB.MOB17RPP)
			{
				Times=MOB.MOB17RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "18":	//MOB18
			Timesbuff=MOB.MOB18PP-float.Parse(LVD.Ch_LvMob18.ToString())*0.1f;
			if(Timesbuff<MOB.MOB18RPP)
			{
				Times=MOB.MOB18RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "19":	//MOB19
			Timesbuff=MOB.MOB19PP-float.Parse(LVD.Ch_LvMob19.ToString())*0.1f;
			if(Timesbuff<MOB.MOB19RPP)
			{
				Times=MOB.MOB19RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "20":	//MOB20
			Timesbuff=MOB.MOB20PP-float.Parse(LVD.Ch_LvMob20.ToString())*0.1f;
			if(Timesbuff<MOB.MOB20RPP)
			{
				Times=MOB.MOB20RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "21":	//MOB21
			Timesbuff=MOB.MOB21PP-float.Parse(LVD.Ch_LvMob21.ToString())*0.1f;
			if(Timesbuff<MOB.MOB21RPP)
			{
				Times=MOB.MOB21RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "22":	//MOB22
			Timesbuff=MOB.MOB22PP-float.Parse(LVD.Ch_LvMob22.ToString())*0.1f;
			if(Timesbuff<MOB.MOB22RPP)
			{
				Times=MOB.MOB22RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "23":	//MOB23
			Timesbuff=MOB.MOB23PP-float.Parse(LVD.Ch_LvMob23.ToString())*0.1f;
			if(Timesbuff<MOB.MOB23RPP)
			{
				Times=MOB.MOB23RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "24":	//MOB24
			Timesbuff=MOB.MOB24PP-float.Parse(LVD.Ch_LvMob24.ToString())*0.1f;
			if(Timesbuff<MOB.MOB24RPP)
			{
				Times=MOB.MOB24RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "25":	//MOB25
			Timesbuff=MOB.MOB25PP-float.Parse(LVD.Ch_LvMob25.ToString())*0.1f;
			if(Timesbuff<MOB.MOB25RPP)
			{
				Times=MOB.MOB25RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "26":	//MOB26
			Timesbuff=MOB.MOB26PP-float.Parse(LVD.Ch_LvMob26.ToString())*0.1f;
			if(Timesbuff<MOB.MOB26RPP)
			{
				Times=MOB.MOB26RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "28":	//MOBMOB28
			Timesbuff=MOB.MOB28PP-float.Parse(LVD.Ch_LvMOB28.ToString())*0.1f;
			if(Timesbuff<MOB.MOB28RPP)
			{
				Times=MOB.MOB28RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "29":	//MOBMOB29
			Timesbuff=MOB.MOB29PP-float.Parse(LVD.Ch_LvMOB29.ToString())*0.1f;
			if(Timesbuff<MOB.MOB29RPP)
			{
				Times=MOB.MOB29RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "30":	//MOBMOB30
			Timesbuff=MOB.MOB30PP-float.Parse(LVD.Ch_LvMOB30.ToString())*0.1f;
			if(Timesbuff<MOB.MOB30RPP)
			{
				Times=MOB.MOB30RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		case "31":	//MOBMOB31
			Timesbuff=MOB.MOB31PP-float.Parse(LVD.Ch_LvMOB31.ToString())*0.1f;
			if(Timesbuff<MOB.MOB31RPP)
			{
				Times=MOB.MOB31RPP;
			}
			else
			{
				Times=Timesbuff;
			}
			break;
		default:
			break;
		}
	}
}
