/*
 * Spawns copies of a prefab chosen by CharNO under the scene object named MOB, at a random x
 * between -14.13 and -6.22 and at this object's y and z. The countdown in Times triggers each
 * timed spawn, and BaseTimeCheck then resets it according to CharNO. Case 169 uses a fixed x and
 * stops after three spawns, counted in the shared SD.BigMobCounter. Separately, every frame in
 * which SD.OSSANFLGS is above zero spawns one more copy and decrements that flag. Each spawned
 * object is named CharName followed by the shared SD.CharCounter.
 */
using UnityEngine;
using UnityEngine.UI;

public class BigMOBInstantiate : MonoBehaviour {

	public string CharName = string.Empty;
	float Times ;
	public float BaseTimes = 435;
	public float BaseTimes2 = 5;

	GameObject PreBuff;
	GameObject DPreBuff;
	GameObject PreBuff2;
	float floatx;
	public string CharNO = string.Empty;
	float Timesbuff;
	int Lvbuffi = 0;
	int InstFLG_L;
	float poprand;

	void Start () {
		Times = BaseTimes;
		// SD.MOB_1 is the fallback prefab for any CharNO not listed below.
		PreBuff = SD.MOB_1;
		switch(CharNO){
		case"16":
			PreBuff = SD.MOB_16;
			//--------2016/3/13 専用箱調整
			Lvbuffi = 1;
			break;
		case"27":
			PreBuff = SD.MOB_27;
			//--------2016/3/13 専用箱調整
			Lvbuffi = 1;
			break;
		case"169":
			PreBuff = SD.MOB_16D;
			Lvbuffi = 1;
			break;
		default:
			break;
		}
		BaseTimeCheck();
	}

	void Update () {
		Times -= Time.deltaTime;
		if (Times <= 0) {
			switch(CharNO){
			case"16":
				Lvbuffi = LVD.Ch_LvMob16;
				//--------2016/3/13 専用箱調整
				Lvbuffi = 1;
				InstFLG_L = SD.Inst16_FLG;
				//--------2016/3/13 専用箱調整
				InstFLG_L = 1;
				break;
			case"27":
				Lvbuffi = LVD.Ch_LvMob27;
				//--------2016/3/13 専用箱調整
				Lvbuffi = 1;
				InstFLG_L = SD.Inst27_FLG;
				//--------2016/3/13 専用箱調整
				InstFLG_L = 1;
				break;
			case"169":
				Lvbuffi = 1;
				InstFLG_L = 1;
				break;
			default:
				break;
			}
			//--------2016/4 メモリー特殊召喚専用
			floatx = UnityEngine.Random.Range (-14.13f, -6.22f);
			// Case 169 replaces the random x with -10.05, and once BigMobCounter reaches 3 the
			// timer still restarts but nothing more spawns.
			if (CharNO == "169") {
				floatx = -10.05f;
				if (SD.BigMobCounter < 3) {
					PreBuff2 = Instantiate (PreBuff, new Vector3 (floatx, gameObject.transform.position.y, gameObject.transform.position.z), Quaternion.identity) as GameObject;
					SD.BigMobCounter++;
					if (PreBuff2 != null) {
						PreBuff2.name = CharName + SD.CharCounter;
						PreBuff2.transform.parent = GameObject.Find ("MOB").transform;
					}
					SD.CharCounter++;
				}
			} else {
			PreBuff2 = Instantiate (PreBuff, new Vector3 (floatx, gameObject.transform.position.y, gameObject.transform.position.z), Quaternion.identity) as GameObject;

			if (PreBuff2 != null) {
				PreBuff2.name = CharName + SD.CharCounter;
				PreBuff2.transform.parent = GameObject.Find ("MOB").transform;
			}
			SD.CharCounter++;
		}
			BaseTimeCheck();
		}
		//通常単価コブリン
		if (SD.OSSANFLGS > 0) {
			Lvbuffi = 1;
			SD.OSSANFLGS--;
			// Here the counter goes up before naming, unlike the timed spawns, so the name carries
			// the new value.
			SD.CharCounter++;

			floatx = UnityEngine.Random.Range (-14.13f, -6.22f);
			PreBuff2 = Instantiate (PreBuff, new Vector3(floatx,gameObject.transform.position.y,gameObject.transform.position.z), Quaternion.identity) as GameObject;
			if (PreBuff2 != null) {
				PreBuff2.name = CharName + SD.CharCounter;
				PreBuff2.transform.parent = GameObject.Find ("MOB").transform;
			}
		}
	}

	//--------2016/4
	public void BaseTimeCheck(){
						switch(CharNO){
							case"16":
								Times = BaseTimes;
								//--------2016/5 SD58 TALIS LV6
								if (MI.MOB22_RItemLv == 6) {
									// At item level 6, 15 seconds come off if R6DXF is not 1;
									// otherwise 30, 45 or 50 come off, depending on how many of
									// the three flags are set in sequence. For example, a
									// BaseTimes of 435 with all three flags set becomes 385.
									if (MI.MOB22_R6DXF == 1) {
										Times -= 30.0f;//5 DPS UP
										if (MI.MOB22_R6DXF2 == 1) {
											Times -= 15.0f;
											if (MI.MOB22_R6DXF3 == 1) {
												Times -= 5.0f;
											}
										}
									} else {
										Times -= 15.0f;
									}
								}
								break;
							case"27":
								poprand = UnityEngine.Random.Range (900.0f, 6200.0f);
								Times = poprand;
								break;
							case"169":
								poprand = UnityEngine.Random.Range (3600.0f, 3600.0f);
								Times = poprand;
								break;
							default:
								Times = BaseTimes;
								break;
						}

		}
}
