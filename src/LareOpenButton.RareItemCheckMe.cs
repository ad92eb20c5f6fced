/*
 * Turns on display objects for each group according to a stored level, as a Unity coroutine on
 * LareOpenButton. After a 0.1 second wait it goes through 30 groups in a fixed order: MOB1 to
 * MOB15, MOB17 to MOB26 and MOB28 to MOB32. For each group it reads the RItemLv value through MI
 * and activates slots 1 up to that level in the group's RGO array. For each slot it activates, it
 * also turns on the matching RGODX and RGODX2 entries when that slot's DXF or DXF2 flag equals 1.
 * Every call is SetActive(true), so objects that were already active stay active whatever values
 * are read.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class LareOpenButton : MonoBehaviour
{
	// 拥有物表示(-_-)
	public IEnumerator RareItemCheckMe()
	{
		// The method must be started with StartCoroutine; calling RareItemCheckMe() on its own
		// only builds the iterator and runs none of the body. htn holds one group's level at a
		// time and is overwritten before every switch, so its starting 0 is never what a switch
		// tests.
		int htn = 0;
		
		// This is the only yield in the method. Once it resumes, all 30 groups are processed in
		// the same frame, so the values read are those present 0.1 seconds after the start, not at
		// call time. WaitForSeconds counts scaled time, so while Time.timeScale is 0 the method
		// stays here and nothing is activated. If the object running the coroutine is disabled or
		// destroyed during the wait, Unity stops the coroutine and no group is processed.
		yield return new WaitForSeconds (0.1f);
		
		//--------------------
		// Mob1
		//--------------------
		htn = MI.MOB1_RItemLv;
		// Level k turns on RGO[1] through RGO[k] and checks the flags of slots 1 through k only.
		// Index 0 of each array is never touched, so an array must hold at least k+1 elements; for
		// level 6 that is 7. A value below 0 or above 6 matches no case and leaves every MOB1
		// object as it was, with no error even if the arrays are short.
		switch (htn) 
		{
		// Level 0 activates nothing and reads no flag, so it behaves the same as a value that
		// matches no case.
		case 0:
			break;
		// Level 1 shows slot 1 only. Example: MOB1_RItemLv = 1, MOB1_R1DXF = 1 and MOB1_R1DXF2 = 0
		// turn on RGO[1] and RGODX[1], while RGODX2[1] keeps whatever state it already had.
		case 1:
			MI.MOB1_RGO[1].SetActive(true);		
			
			// Each flag is compared with exactly 1, so 0, 2 or a negative value all leave the
			// extra object untouched rather than hiding it. In this method an RGODX or RGODX2
			// entry is only activated in a case that also activates the RGO entry with the same
			// index.
			if(MI.MOB1_R1DXF == 1)	{ MI.MOB1_RGODX[1].SetActive(true); }			
			// RGODX2 is checked separately from RGODX, so both, either or neither of a slot's two
			// extra entries can be turned on.
			if(MI.MOB1_R1DXF2 == 1)	{ MI.MOB1_RGODX2[1].SetActive(true); }			
			
			break;
		// The cases do not fall through, so level 2 repeats slot 1 from level 1 and then adds slot
		// 2. Each case lists every slot up to its level.
		case 2:
			MI.MOB1_RGO[1].SetActive(true);		
			MI.MOB1_RGO[2].SetActive(true);		
			
			// Flags for slots above 2, such as MOB1_R3DXF, are not read at this level even if they
			// equal 1, so their objects stay as they were.
			if(MI.MOB1_R1DXF == 1)	{ MI.MOB1_RGODX[1].SetActive(true); }
			if(MI.MOB1_R2DXF == 1)	{ MI.MOB1_RGODX[2].SetActive(true); }
			if(MI.MOB1_R1DXF2 == 1)	{ MI.MOB1_RGODX2[1].SetActive(true); }
			if(MI.MOB1_R2DXF2 == 1)	{ MI.MOB1_RGODX2[2].SetActive(true); }			
			
			break;
		// Level 3 example: R1DXF = 1, R3DXF = 1 and all DXF2 flags at 0 leave RGO[1], RGO[2],
		// RGO[3], RGODX[1] and RGODX[3] active. RGODX[2] and every RGODX2 entry keep their earlier
		// state.
		case 3:
			MI.MOB1_RGO[1].SetActive(true);		
			MI.MOB1_RGO[2].SetActive(true);		
			MI.MOB1_RGO[3].SetActive(true);		
			
			if(MI.MOB1_R1DXF == 1)	{ MI.MOB1_RGODX[1].SetActive(true); }	
			if(MI.MOB1_R2DXF == 1)	{ MI.MOB1_RGODX[2].SetActive(true); }	
			if(MI.MOB1_R3DXF == 1)	{ MI.MOB1_RGODX[3].SetActive(true); }	
			if(MI.MOB1_R1DXF2 == 1)	{ MI.MOB1_RGODX2[1].SetActive(true); }	
			if(MI.MOB1_R2DXF2 == 1)	{ MI.MOB1_RGODX2[2].SetActive(true); }	
			if(MI.MOB1_R3DXF2 == 1)	{ MI.MOB1_RGODX2[3].SetActive(true); }	
			
			break;			
		// All four RGO entries are activated before any flag is checked. If an RGODX or RGODX2
		// element then throws, for example on a null element, these four stay on but the coroutine
		// stops there.
		case 4:
			MI.MOB1_RGO[1].SetActive(true);		
			MI.MOB1_RGO[2].SetActive(true);		
			MI.MOB1_RGO[3].SetActive(true);		
			MI.MOB1_RGO[4].SetActive(true);		
			
			if(MI.MOB1_R1DXF == 1)	{ MI.MOB1_RGODX[1].SetActive(true); }	
			if(MI.MOB1_R2DXF == 1)	{ MI.MOB1_RGODX[2].SetActive(true); }	
			if(MI.MOB1_R3DXF == 1)	{ MI.MOB1_RGODX[3].SetActive(true); }	
			if(MI.MOB1_R4DXF == 1)	{ MI.MOB1_RGODX[4].SetActive(true); }	
			if(MI.MOB1_R1DXF2 == 1)	{ MI.MOB1_RGODX2[1].SetActive(true); }	
			if(MI.MOB1_R2DXF2 == 1)	{ MI.MOB1_RGODX2[2].SetActive(true); }	
			if(MI.MOB1_R3DXF2 == 1)	{ MI.MOB1_RGODX2[3].SetActive(true); }	
			if(MI.MOB1_R4DXF2 == 1)	{ MI.MOB1_RGODX2[4].SetActive(true); }	
			
			break;		
		// Level 5 adds slot 5. Ten flag checks follow: the five DXF flags first, then the five
		// DXF2 flags, each in slot order.
		case 5:
			MI.MOB1_RGO[1].SetActive(true);		
			MI.MOB1_RGO[2].SetActive(true);		
			MI.MOB1_RGO[3].SetActive(true);		
			MI.MOB1_RGO[4].SetActive(true);		
			MI.MOB1_RGO[5].SetActive(true);		
			
			if(MI.MOB1_R1DXF == 1)	{ MI.MOB1_RGODX[1].SetActive(true); }	
			if(MI.MOB1_R2DXF == 1)	{ MI.MOB1_RGODX[2].SetActive(true); }	
			if(MI.MOB1_R3DXF == 1)	{ MI.MOB1_RGODX[3].SetActive(true); }	
			if(MI.MOB1_R4DXF == 1)	{ MI.MOB1_RGODX[4].SetActive(true); }	
			if(MI.MOB1_R5DXF == 1)	{ MI.MOB1_RGODX[5].SetActive(true); }	
			if(MI.MOB1_R1DXF2 == 1)	{ MI.MOB1_RGODX2[1].SetActive(true); }	
			if(MI.MOB1_R2DXF2 == 1)	{ MI.MOB1_RGODX2[2].SetActive(true); }	
			if(MI.MOB1_R3DXF2 == 1)	{ MI.MOB1_RGODX2[3].SetActive(true); }	
			if(MI.MOB1_R4DXF2 == 1)	{ MI.MOB1_RGODX2[4].SetActive(true); }	
			if(MI.MOB1_R5DXF2 == 1)	{ MI.MOB1_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 is the highest level handled. It indexes RGO[6], RGODX[6] and RGODX2[6], so each
		// of these three MOB1 arrays needs at least 7 elements for this case to finish.
		case 6:
			MI.MOB1_RGO[1].SetActive(true);		
			MI.MOB1_RGO[2].SetActive(true);		
			MI.MOB1_RGO[3].SetActive(true);		
			MI.MOB1_RGO[4].SetActive(true);		
			MI.MOB1_RGO[5].SetActive(true);	
			MI.MOB1_RGO[6].SetActive(true);		
			
			if(MI.MOB1_R1DXF == 1)	{ MI.MOB1_RGODX[1].SetActive(true); }	
			if(MI.MOB1_R2DXF == 1)	{ MI.MOB1_RGODX[2].SetActive(true); }	
			if(MI.MOB1_R3DXF == 1)	{ MI.MOB1_RGODX[3].SetActive(true); }	
			if(MI.MOB1_R4DXF == 1)	{ MI.MOB1_RGODX[4].SetActive(true); }	
			if(MI.MOB1_R5DXF == 1)	{ MI.MOB1_RGODX[5].SetActive(true); }	
			// An index past the end of its array throws IndexOutOfRangeException, which ends the
			// coroutine. Every group after MOB1 is then skipped for that run, while objects
			// already activated stay active.
			if(MI.MOB1_R6DXF == 1)	{ MI.MOB1_RGODX[6].SetActive(true); }	
			if(MI.MOB1_R1DXF2 == 1)	{ MI.MOB1_RGODX2[1].SetActive(true); }	
			if(MI.MOB1_R2DXF2 == 1)	{ MI.MOB1_RGODX2[2].SetActive(true); }	
			if(MI.MOB1_R3DXF2 == 1)	{ MI.MOB1_RGODX2[3].SetActive(true); }	
			if(MI.MOB1_R4DXF2 == 1)	{ MI.MOB1_RGODX2[4].SetActive(true); }	
			if(MI.MOB1_R5DXF2 == 1)	{ MI.MOB1_RGODX2[5].SetActive(true); }	
			if(MI.MOB1_R6DXF2 == 1)	{ MI.MOB1_RGODX2[6].SetActive(true); }	
			
			// After MOB1's case, control goes straight to the MOB2 block; no later block reads
			// anything MOB1 produced.
			break;			
		}
		//--------------------
		// Mob2
		//--------------------
		htn = MI.MOB2_RItemLv;
		// MOB2 uses the same mapping with its own fields. Level n from MOB2_RItemLv activates
		// MOB2_RGO[1..n] and tests only the R1 to Rn flags. Example: level 2 with R2DXF2 = 1 and
		// all other flags 0 turns on RGO[1], RGO[2] and RGODX2[2], and nothing else.
		switch (htn) 
		{
		// A MOB2 level of 0 skips the group entirely. No MOB2 array is indexed, so empty or short
		// arrays cause no error on this path.
		case 0:
			break;
		case 1:
			MI.MOB2_RGO[1].SetActive(true);		
			
			// Slot 1's RGODX entry is checked after its RGO entry. Both calls only activate, so
			// swapping them would leave the same final state.
			if(MI.MOB2_R1DXF == 1)	{ MI.MOB2_RGODX[1].SetActive(true); }		
			if(MI.MOB2_R1DXF2 == 1)	{ MI.MOB2_RGODX2[1].SetActive(true); }		
			
			break;
		case 2:
			MI.MOB2_RGO[1].SetActive(true);		
			MI.MOB2_RGO[2].SetActive(true);		
			
			if(MI.MOB2_R1DXF == 1)	{ MI.MOB2_RGODX[1].SetActive(true); }		
			if(MI.MOB2_R2DXF == 1)	{ MI.MOB2_RGODX[2].SetActive(true); }	
			if(MI.MOB2_R1DXF2 == 1)	{ MI.MOB2_RGODX2[1].SetActive(true); }		
			if(MI.MOB2_R2DXF2 == 1)	{ MI.MOB2_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB2_RGO[1].SetActive(true);		
			MI.MOB2_RGO[2].SetActive(true);		
			MI.MOB2_RGO[3].SetActive(true);		
			
			if(MI.MOB2_R1DXF == 1)	{ MI.MOB2_RGODX[1].SetActive(true); }			
			if(MI.MOB2_R2DXF == 1)	{ MI.MOB2_RGODX[2].SetActive(true); }			
			if(MI.MOB2_R3DXF == 1)	{ MI.MOB2_RGODX[3].SetActive(true); }			
			if(MI.MOB2_R1DXF2 == 1)	{ MI.MOB2_RGODX2[1].SetActive(true); }			
			if(MI.MOB2_R2DXF2 == 1)	{ MI.MOB2_RGODX2[2].SetActive(true); }			
			if(MI.MOB2_R3DXF2 == 1)	{ MI.MOB2_RGODX2[3].SetActive(true); }			
			
			break;			
		// Level 4 example: R1DXF = 1 and R4DXF = 1 give RGO[1..4], RGODX[1] and RGODX[4]. Slots 2
		// and 3 get no RGODX from this call.
		case 4:
			MI.MOB2_RGO[1].SetActive(true);		
			MI.MOB2_RGO[2].SetActive(true);		
			MI.MOB2_RGO[3].SetActive(true);		
			MI.MOB2_RGO[4].SetActive(true);		
			
			if(MI.MOB2_R1DXF == 1)	{ MI.MOB2_RGODX[1].SetActive(true); }	
			if(MI.MOB2_R2DXF == 1)	{ MI.MOB2_RGODX[2].SetActive(true); }	
			if(MI.MOB2_R3DXF == 1)	{ MI.MOB2_RGODX[3].SetActive(true); }	
			if(MI.MOB2_R4DXF == 1)	{ MI.MOB2_RGODX[4].SetActive(true); }	
			if(MI.MOB2_R1DXF2 == 1)	{ MI.MOB2_RGODX2[1].SetActive(true); }	
			if(MI.MOB2_R2DXF2 == 1)	{ MI.MOB2_RGODX2[2].SetActive(true); }	
			if(MI.MOB2_R3DXF2 == 1)	{ MI.MOB2_RGODX2[3].SetActive(true); }	
			if(MI.MOB2_R4DXF2 == 1)	{ MI.MOB2_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB2_RGO[1].SetActive(true);		
			MI.MOB2_RGO[2].SetActive(true);		
			MI.MOB2_RGO[3].SetActive(true);		
			MI.MOB2_RGO[4].SetActive(true);		
			MI.MOB2_RGO[5].SetActive(true);	
			
			if(MI.MOB2_R1DXF == 1)	{ MI.MOB2_RGODX[1].SetActive(true); }	
			if(MI.MOB2_R2DXF == 1)	{ MI.MOB2_RGODX[2].SetActive(true); }	
			if(MI.MOB2_R3DXF == 1)	{ MI.MOB2_RGODX[3].SetActive(true); }	
			if(MI.MOB2_R4DXF == 1)	{ MI.MOB2_RGODX[4].SetActive(true); }	
			if(MI.MOB2_R5DXF == 1)	{ MI.MOB2_RGODX[5].SetActive(true); }	
			if(MI.MOB2_R1DXF2 == 1)	{ MI.MOB2_RGODX2[1].SetActive(true); }	
			if(MI.MOB2_R2DXF2 == 1)	{ MI.MOB2_RGODX2[2].SetActive(true); }	
			if(MI.MOB2_R3DXF2 == 1)	{ MI.MOB2_RGODX2[3].SetActive(true); }	
			if(MI.MOB2_R4DXF2 == 1)	{ MI.MOB2_RGODX2[4].SetActive(true); }	
			if(MI.MOB2_R5DXF2 == 1)	{ MI.MOB2_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 is the top case. A value such as 7 or 10 is not clamped down to 6; it matches
		// nothing and leaves every MOB2 object unchanged.
		case 6:
			MI.MOB2_RGO[1].SetActive(true);		
			MI.MOB2_RGO[2].SetActive(true);		
			MI.MOB2_RGO[3].SetActive(true);		
			MI.MOB2_RGO[4].SetActive(true);		
			MI.MOB2_RGO[5].SetActive(true);	
			MI.MOB2_RGO[6].SetActive(true);	
			
			if(MI.MOB2_R1DXF == 1)	{ MI.MOB2_RGODX[1].SetActive(true); }	
			if(MI.MOB2_R2DXF == 1)	{ MI.MOB2_RGODX[2].SetActive(true); }	
			if(MI.MOB2_R3DXF == 1)	{ MI.MOB2_RGODX[3].SetActive(true); }	
			if(MI.MOB2_R4DXF == 1)	{ MI.MOB2_RGODX[4].SetActive(true); }	
			if(MI.MOB2_R5DXF == 1)	{ MI.MOB2_RGODX[5].SetActive(true); }	
			// R6DXF is only read in the level 6 case, so setting it to 1 while the level is lower
			// has no effect from this method.
			if(MI.MOB2_R6DXF == 1)	{ MI.MOB2_RGODX[6].SetActive(true); }	
			if(MI.MOB2_R1DXF2 == 1)	{ MI.MOB2_RGODX2[1].SetActive(true); }	
			if(MI.MOB2_R2DXF2 == 1)	{ MI.MOB2_RGODX2[2].SetActive(true); }	
			if(MI.MOB2_R3DXF2 == 1)	{ MI.MOB2_RGODX2[3].SetActive(true); }	
			if(MI.MOB2_R4DXF2 == 1)	{ MI.MOB2_RGODX2[4].SetActive(true); }	
			if(MI.MOB2_R5DXF2 == 1)	{ MI.MOB2_RGODX2[5].SetActive(true); }	
			if(MI.MOB2_R6DXF2 == 1)	{ MI.MOB2_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob3
		//--------------------
		htn = MI.MOB3_RItemLv;
		// MOB3 follows the same rule. The switch is on an int, so a negative level is a possible
		// input; it selects no case and changes nothing for this group. With level 5 and no flags
		// set, exactly RGO[1] to RGO[5] are turned on.
		switch (htn) 
		{
		// A MOB3 level of 0 touches no MOB3 object, the same outcome as any value outside 1 to 6.
		case 0:
			break;
		// Level 1 reads only the two slot 1 flags, R1DXF and R1DXF2, so at most three objects are
		// activated.
		case 1:
			MI.MOB3_RGO[1].SetActive(true);		
			
			if(MI.MOB3_R1DXF == 1)	{ MI.MOB3_RGODX[1].SetActive(true); }
			if(MI.MOB3_R1DXF2 == 1)	{ MI.MOB3_RGODX2[1].SetActive(true); }		
			
			break;
		case 2:
			MI.MOB3_RGO[1].SetActive(true);		
			MI.MOB3_RGO[2].SetActive(true);		
			
			if(MI.MOB3_R1DXF == 1)	{ MI.MOB3_RGODX[1].SetActive(true); }		
			if(MI.MOB3_R2DXF == 1)	{ MI.MOB3_RGODX[2].SetActive(true); }	
			if(MI.MOB3_R1DXF2 == 1)	{ MI.MOB3_RGODX2[1].SetActive(true); }		
			if(MI.MOB3_R2DXF2 == 1)	{ MI.MOB3_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB3_RGO[1].SetActive(true);		
			MI.MOB3_RGO[2].SetActive(true);		
			MI.MOB3_RGO[3].SetActive(true);		
			
			if(MI.MOB3_R1DXF == 1)	{ MI.MOB3_RGODX[1].SetActive(true); }			
			if(MI.MOB3_R2DXF == 1)	{ MI.MOB3_RGODX[2].SetActive(true); }			
			if(MI.MOB3_R3DXF == 1)	{ MI.MOB3_RGODX[3].SetActive(true); }			
			if(MI.MOB3_R1DXF2 == 1)	{ MI.MOB3_RGODX2[1].SetActive(true); }			
			if(MI.MOB3_R2DXF2 == 1)	{ MI.MOB3_RGODX2[2].SetActive(true); }			
			if(MI.MOB3_R3DXF2 == 1)	{ MI.MOB3_RGODX2[3].SetActive(true); }			
			
			break;			
		// The number of calls grows with the level: level 4 makes 4 RGO activations and 8 flag
		// checks, so at most 12 MOB3 objects are turned on.
		case 4:
			MI.MOB3_RGO[1].SetActive(true);		
			MI.MOB3_RGO[2].SetActive(true);		
			MI.MOB3_RGO[3].SetActive(true);		
			MI.MOB3_RGO[4].SetActive(true);		
			
			if(MI.MOB3_R1DXF == 1)	{ MI.MOB3_RGODX[1].SetActive(true); }	
			if(MI.MOB3_R2DXF == 1)	{ MI.MOB3_RGODX[2].SetActive(true); }	
			if(MI.MOB3_R3DXF == 1)	{ MI.MOB3_RGODX[3].SetActive(true); }	
			if(MI.MOB3_R4DXF == 1)	{ MI.MOB3_RGODX[4].SetActive(true); }	
			if(MI.MOB3_R1DXF2 == 1)	{ MI.MOB3_RGODX2[1].SetActive(true); }	
			if(MI.MOB3_R2DXF2 == 1)	{ MI.MOB3_RGODX2[2].SetActive(true); }	
			if(MI.MOB3_R3DXF2 == 1)	{ MI.MOB3_RGODX2[3].SetActive(true); }	
			if(MI.MOB3_R4DXF2 == 1)	{ MI.MOB3_RGODX2[4].SetActive(true); }	
			
			break;		
		// Level 5 example: R3DXF = 1 and R3DXF2 = 1 give RGO[1..5], RGODX[3] and RGODX2[3], with
		// ten flags read in total.
		case 5:
			MI.MOB3_RGO[1].SetActive(true);		
			MI.MOB3_RGO[2].SetActive(true);		
			MI.MOB3_RGO[3].SetActive(true);		
			MI.MOB3_RGO[4].SetActive(true);		
			MI.MOB3_RGO[5].SetActive(true);		
			
			if(MI.MOB3_R1DXF == 1)	{ MI.MOB3_RGODX[1].SetActive(true); }	
			if(MI.MOB3_R2DXF == 1)	{ MI.MOB3_RGODX[2].SetActive(true); }	
			if(MI.MOB3_R3DXF == 1)	{ MI.MOB3_RGODX[3].SetActive(true); }	
			if(MI.MOB3_R4DXF == 1)	{ MI.MOB3_RGODX[4].SetActive(true); }	
			if(MI.MOB3_R5DXF == 1)	{ MI.MOB3_RGODX[5].SetActive(true); }	
			if(MI.MOB3_R1DXF2 == 1)	{ MI.MOB3_RGODX2[1].SetActive(true); }	
			if(MI.MOB3_R2DXF2 == 1)	{ MI.MOB3_RGODX2[2].SetActive(true); }	
			if(MI.MOB3_R3DXF2 == 1)	{ MI.MOB3_RGODX2[3].SetActive(true); }	
			if(MI.MOB3_R4DXF2 == 1)	{ MI.MOB3_RGODX2[4].SetActive(true); }	
			if(MI.MOB3_R5DXF2 == 1)	{ MI.MOB3_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 makes six RGO activations, then six DXF checks, then six DXF2 checks, for at
		// most 18 activations in MOB3.
		case 6:
			MI.MOB3_RGO[1].SetActive(true);		
			MI.MOB3_RGO[2].SetActive(true);		
			MI.MOB3_RGO[3].SetActive(true);		
			MI.MOB3_RGO[4].SetActive(true);		
			MI.MOB3_RGO[5].SetActive(true);	
			MI.MOB3_RGO[6].SetActive(true);	
			
			if(MI.MOB3_R1DXF == 1)	{ MI.MOB3_RGODX[1].SetActive(true); }	
			if(MI.MOB3_R2DXF == 1)	{ MI.MOB3_RGODX[2].SetActive(true); }	
			if(MI.MOB3_R3DXF == 1)	{ MI.MOB3_RGODX[3].SetActive(true); }	
			if(MI.MOB3_R4DXF == 1)	{ MI.MOB3_RGODX[4].SetActive(true); }	
			if(MI.MOB3_R5DXF == 1)	{ MI.MOB3_RGODX[5].SetActive(true); }	
			if(MI.MOB3_R6DXF == 1)	{ MI.MOB3_RGODX[6].SetActive(true); }	
			if(MI.MOB3_R1DXF2 == 1)	{ MI.MOB3_RGODX2[1].SetActive(true); }	
			if(MI.MOB3_R2DXF2 == 1)	{ MI.MOB3_RGODX2[2].SetActive(true); }	
			if(MI.MOB3_R3DXF2 == 1)	{ MI.MOB3_RGODX2[3].SetActive(true); }	
			if(MI.MOB3_R4DXF2 == 1)	{ MI.MOB3_RGODX2[4].SetActive(true); }	
			if(MI.MOB3_R5DXF2 == 1)	{ MI.MOB3_RGODX2[5].SetActive(true); }	
			// This is the last MOB3 call. An exception anywhere above in this case would have
			// ended the coroutine before MOB4 is reached.
			if(MI.MOB3_R6DXF2 == 1)	{ MI.MOB3_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob4
		//--------------------
		htn = MI.MOB4_RItemLv;
		// MOB4 maps its level the same way. Because nothing is ever deactivated, lowering
		// MOB4_RItemLv from 5 to 2 between two runs still leaves slots 3 to 5 showing if they were
		// active before.
		switch (htn) 
		{
		// No MOB4 flag or array is read at level 0.
		case 0:
			break;
		case 1:
			MI.MOB4_RGO[1].SetActive(true);		
			
			// This flag is tested only when the level is 1 or more, because every case from 1 to 6
			// checks R1DXF and the level 0 case does not.
			if(MI.MOB4_R1DXF == 1)	{ MI.MOB4_RGODX[1].SetActive(true); }
			if(MI.MOB4_R1DXF2 == 1)	{ MI.MOB4_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB4_RGO[1].SetActive(true);		
			MI.MOB4_RGO[2].SetActive(true);		
			
			if(MI.MOB4_R1DXF == 1)	{ MI.MOB4_RGODX[1].SetActive(true); }	
			if(MI.MOB4_R2DXF == 1)	{ MI.MOB4_RGODX[2].SetActive(true); }	
			if(MI.MOB4_R1DXF2 == 1)	{ MI.MOB4_RGODX2[1].SetActive(true); }	
			if(MI.MOB4_R2DXF2 == 1)	{ MI.MOB4_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB4_RGO[1].SetActive(true);		
			MI.MOB4_RGO[2].SetActive(true);		
			MI.MOB4_RGO[3].SetActive(true);		
			
			if(MI.MOB4_R1DXF == 1)	{ MI.MOB4_RGODX[1].SetActive(true); }			
			if(MI.MOB4_R2DXF == 1)	{ MI.MOB4_RGODX[2].SetActive(true); }			
			if(MI.MOB4_R3DXF == 1)	{ MI.MOB4_RGODX[3].SetActive(true); }			
			if(MI.MOB4_R1DXF2 == 1)	{ MI.MOB4_RGODX2[1].SetActive(true); }			
			if(MI.MOB4_R2DXF2 == 1)	{ MI.MOB4_RGODX2[2].SetActive(true); }			
			if(MI.MOB4_R3DXF2 == 1)	{ MI.MOB4_RGODX2[3].SetActive(true); }			
			
			break;			
		// Level 4 example: R2DXF = 1, R2DXF2 = 1 and R4DXF2 = 1 activate RGO[1..4], RGODX[2],
		// RGODX2[2] and RGODX2[4].
		case 4:
			MI.MOB4_RGO[1].SetActive(true);		
			MI.MOB4_RGO[2].SetActive(true);		
			MI.MOB4_RGO[3].SetActive(true);		
			MI.MOB4_RGO[4].SetActive(true);		
			
			if(MI.MOB4_R1DXF == 1)	{ MI.MOB4_RGODX[1].SetActive(true); }	
			if(MI.MOB4_R2DXF == 1)	{ MI.MOB4_RGODX[2].SetActive(true); }	
			if(MI.MOB4_R3DXF == 1)	{ MI.MOB4_RGODX[3].SetActive(true); }	
			if(MI.MOB4_R4DXF == 1)	{ MI.MOB4_RGODX[4].SetActive(true); }	
			if(MI.MOB4_R1DXF2 == 1)	{ MI.MOB4_RGODX2[1].SetActive(true); }	
			if(MI.MOB4_R2DXF2 == 1)	{ MI.MOB4_RGODX2[2].SetActive(true); }	
			if(MI.MOB4_R3DXF2 == 1)	{ MI.MOB4_RGODX2[3].SetActive(true); }	
			if(MI.MOB4_R4DXF2 == 1)	{ MI.MOB4_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB4_RGO[1].SetActive(true);		
			MI.MOB4_RGO[2].SetActive(true);		
			MI.MOB4_RGO[3].SetActive(true);		
			MI.MOB4_RGO[4].SetActive(true);		
			MI.MOB4_RGO[5].SetActive(true);		
			
			if(MI.MOB4_R1DXF == 1)	{ MI.MOB4_RGODX[1].SetActive(true); }	
			if(MI.MOB4_R2DXF == 1)	{ MI.MOB4_RGODX[2].SetActive(true); }	
			if(MI.MOB4_R3DXF == 1)	{ MI.MOB4_RGODX[3].SetActive(true); }	
			if(MI.MOB4_R4DXF == 1)	{ MI.MOB4_RGODX[4].SetActive(true); }	
			if(MI.MOB4_R5DXF == 1)	{ MI.MOB4_RGODX[5].SetActive(true); }	
			if(MI.MOB4_R1DXF2 == 1)	{ MI.MOB4_RGODX2[1].SetActive(true); }	
			if(MI.MOB4_R2DXF2 == 1)	{ MI.MOB4_RGODX2[2].SetActive(true); }	
			if(MI.MOB4_R3DXF2 == 1)	{ MI.MOB4_RGODX2[3].SetActive(true); }	
			if(MI.MOB4_R4DXF2 == 1)	{ MI.MOB4_RGODX2[4].SetActive(true); }	
			if(MI.MOB4_R5DXF2 == 1)	{ MI.MOB4_RGODX2[5].SetActive(true); }	
			
			break;			
		// A MOB4 level of 6 needs each of MOB4_RGO, MOB4_RGODX and MOB4_RGODX2 to hold at least 7
		// elements, since index 6 is used and index 0 is left untouched.
		case 6:
			MI.MOB4_RGO[1].SetActive(true);		
			MI.MOB4_RGO[2].SetActive(true);		
			MI.MOB4_RGO[3].SetActive(true);		
			MI.MOB4_RGO[4].SetActive(true);		
			MI.MOB4_RGO[5].SetActive(true);	
			MI.MOB4_RGO[6].SetActive(true);	
			
			if(MI.MOB4_R1DXF == 1)	{ MI.MOB4_RGODX[1].SetActive(true); }	
			if(MI.MOB4_R2DXF == 1)	{ MI.MOB4_RGODX[2].SetActive(true); }	
			if(MI.MOB4_R3DXF == 1)	{ MI.MOB4_RGODX[3].SetActive(true); }	
			if(MI.MOB4_R4DXF == 1)	{ MI.MOB4_RGODX[4].SetActive(true); }	
			if(MI.MOB4_R5DXF == 1)	{ MI.MOB4_RGODX[5].SetActive(true); }	
			// Slot 6's RGODX entry follows the same rule as the others: it is turned on only when
			// its flag equals exactly 1.
			if(MI.MOB4_R6DXF == 1)	{ MI.MOB4_RGODX[6].SetActive(true); }	
			if(MI.MOB4_R1DXF2 == 1)	{ MI.MOB4_RGODX2[1].SetActive(true); }	
			if(MI.MOB4_R2DXF2 == 1)	{ MI.MOB4_RGODX2[2].SetActive(true); }	
			if(MI.MOB4_R3DXF2 == 1)	{ MI.MOB4_RGODX2[3].SetActive(true); }	
			if(MI.MOB4_R4DXF2 == 1)	{ MI.MOB4_RGODX2[4].SetActive(true); }	
			if(MI.MOB4_R5DXF2 == 1)	{ MI.MOB4_RGODX2[5].SetActive(true); }	
			if(MI.MOB4_R6DXF2 == 1)	{ MI.MOB4_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob5
		//--------------------
		htn = MI.MOB5_RItemLv;
		// MOB5 uses the same mapping. The level is read through MI into htn only once, just before
		// this switch, so a change to MOB5_RItemLv made later in the same frame is not seen by
		// this run.
		switch (htn) 
		{
		// Level 0 for MOB5 leaves every MOB5 object in its current state.
		case 0:
			break;
		// Level 1 activates MOB5_RGO[1] whatever its flags hold; the flags decide only the two
		// extra entries.
		case 1:
			MI.MOB5_RGO[1].SetActive(true);		
			
			if(MI.MOB5_R1DXF == 1)	{ MI.MOB5_RGODX[1].SetActive(true); }
			if(MI.MOB5_R1DXF2 == 1)	{ MI.MOB5_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB5_RGO[1].SetActive(true);		
			MI.MOB5_RGO[2].SetActive(true);		
			
			if(MI.MOB5_R1DXF == 1)	{ MI.MOB5_RGODX[1].SetActive(true); }	
			if(MI.MOB5_R2DXF == 1)	{ MI.MOB5_RGODX[2].SetActive(true); }	
			if(MI.MOB5_R1DXF2 == 1)	{ MI.MOB5_RGODX2[1].SetActive(true); }	
			if(MI.MOB5_R2DXF2 == 1)	{ MI.MOB5_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB5_RGO[1].SetActive(true);		
			MI.MOB5_RGO[2].SetActive(true);		
			MI.MOB5_RGO[3].SetActive(true);		
			
			if(MI.MOB5_R1DXF == 1)	{ MI.MOB5_RGODX[1].SetActive(true); }			
			if(MI.MOB5_R2DXF == 1)	{ MI.MOB5_RGODX[2].SetActive(true); }			
			if(MI.MOB5_R3DXF == 1)	{ MI.MOB5_RGODX[3].SetActive(true); }			
			if(MI.MOB5_R1DXF2 == 1)	{ MI.MOB5_RGODX2[1].SetActive(true); }			
			if(MI.MOB5_R2DXF2 == 1)	{ MI.MOB5_RGODX2[2].SetActive(true); }			
			if(MI.MOB5_R3DXF2 == 1)	{ MI.MOB5_RGODX2[3].SetActive(true); }			
			
			break;			
		// Level 4 example with all flags at 1 turns on 12 objects: RGO, RGODX and RGODX2 for slots
		// 1 to 4.
		case 4:
			MI.MOB5_RGO[1].SetActive(true);		
			MI.MOB5_RGO[2].SetActive(true);		
			MI.MOB5_RGO[3].SetActive(true);		
			MI.MOB5_RGO[4].SetActive(true);		
			
			if(MI.MOB5_R1DXF == 1)	{ MI.MOB5_RGODX[1].SetActive(true); }	
			if(MI.MOB5_R2DXF == 1)	{ MI.MOB5_RGODX[2].SetActive(true); }	
			if(MI.MOB5_R3DXF == 1)	{ MI.MOB5_RGODX[3].SetActive(true); }	
			if(MI.MOB5_R4DXF == 1)	{ MI.MOB5_RGODX[4].SetActive(true); }	
			if(MI.MOB5_R1DXF2 == 1)	{ MI.MOB5_RGODX2[1].SetActive(true); }	
			if(MI.MOB5_R2DXF2 == 1)	{ MI.MOB5_RGODX2[2].SetActive(true); }	
			if(MI.MOB5_R3DXF2 == 1)	{ MI.MOB5_RGODX2[3].SetActive(true); }	
			if(MI.MOB5_R4DXF2 == 1)	{ MI.MOB5_RGODX2[4].SetActive(true); }	
			
			break;		
		// Level 5 reads flags for slots 1 to 5; R6DXF and R6DXF2 stay unread even if they are set.
		case 5:
			MI.MOB5_RGO[1].SetActive(true);		
			MI.MOB5_RGO[2].SetActive(true);		
			MI.MOB5_RGO[3].SetActive(true);		
			MI.MOB5_RGO[4].SetActive(true);		
			MI.MOB5_RGO[5].SetActive(true);		
			
			if(MI.MOB5_R1DXF == 1)	{ MI.MOB5_RGODX[1].SetActive(true); }	
			if(MI.MOB5_R2DXF == 1)	{ MI.MOB5_RGODX[2].SetActive(true); }	
			if(MI.MOB5_R3DXF == 1)	{ MI.MOB5_RGODX[3].SetActive(true); }	
			if(MI.MOB5_R4DXF == 1)	{ MI.MOB5_RGODX[4].SetActive(true); }	
			if(MI.MOB5_R5DXF == 1)	{ MI.MOB5_RGODX[5].SetActive(true); }	
			if(MI.MOB5_R1DXF2 == 1)	{ MI.MOB5_RGODX2[1].SetActive(true); }	
			if(MI.MOB5_R2DXF2 == 1)	{ MI.MOB5_RGODX2[2].SetActive(true); }	
			if(MI.MOB5_R3DXF2 == 1)	{ MI.MOB5_RGODX2[3].SetActive(true); }	
			if(MI.MOB5_R4DXF2 == 1)	{ MI.MOB5_RGODX2[4].SetActive(true); }	
			if(MI.MOB5_R5DXF2 == 1)	{ MI.MOB5_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 touches index 6 in all three MOB5 arrays. A shorter array throws and stops the
		// coroutine before MOB6 is processed.
		case 6:
			MI.MOB5_RGO[1].SetActive(true);		
			MI.MOB5_RGO[2].SetActive(true);		
			MI.MOB5_RGO[3].SetActive(true);		
			MI.MOB5_RGO[4].SetActive(true);		
			MI.MOB5_RGO[5].SetActive(true);	
			MI.MOB5_RGO[6].SetActive(true);	
			
			if(MI.MOB5_R1DXF == 1)	{ MI.MOB5_RGODX[1].SetActive(true); }	
			if(MI.MOB5_R2DXF == 1)	{ MI.MOB5_RGODX[2].SetActive(true); }	
			if(MI.MOB5_R3DXF == 1)	{ MI.MOB5_RGODX[3].SetActive(true); }	
			if(MI.MOB5_R4DXF == 1)	{ MI.MOB5_RGODX[4].SetActive(true); }	
			if(MI.MOB5_R5DXF == 1)	{ MI.MOB5_RGODX[5].SetActive(true); }	
			if(MI.MOB5_R6DXF == 1)	{ MI.MOB5_RGODX[6].SetActive(true); }	
			if(MI.MOB5_R1DXF2 == 1)	{ MI.MOB5_RGODX2[1].SetActive(true); }	
			if(MI.MOB5_R2DXF2 == 1)	{ MI.MOB5_RGODX2[2].SetActive(true); }	
			if(MI.MOB5_R3DXF2 == 1)	{ MI.MOB5_RGODX2[3].SetActive(true); }	
			if(MI.MOB5_R4DXF2 == 1)	{ MI.MOB5_RGODX2[4].SetActive(true); }	
			if(MI.MOB5_R5DXF2 == 1)	{ MI.MOB5_RGODX2[5].SetActive(true); }	
			if(MI.MOB5_R6DXF2 == 1)	{ MI.MOB5_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob6
		//--------------------
		htn = MI.MOB6_RItemLv;
		// MOB6 follows the same rule. SetActive(true) sets each object's own active state; an
		// object whose parent is inactive stays hidden in the scene even after this call.
		switch (htn) 
		{
		// A MOB6 level of 0 makes no call on any MOB6 object.
		case 0:
			break;
		case 1:
			MI.MOB6_RGO[1].SetActive(true);		
			
			// Only a value of exactly 1 activates RGODX[1]; any other value, including 0, leaves
			// it as it was.
			if(MI.MOB6_R1DXF == 1)	{ MI.MOB6_RGODX[1].SetActive(true); }
			if(MI.MOB6_R1DXF2 == 1)	{ MI.MOB6_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB6_RGO[1].SetActive(true);		
			MI.MOB6_RGO[2].SetActive(true);		
			
			if(MI.MOB6_R1DXF == 1)	{ MI.MOB6_RGODX[1].SetActive(true); }	
			if(MI.MOB6_R2DXF == 1)	{ MI.MOB6_RGODX[2].SetActive(true); }	
			if(MI.MOB6_R1DXF2 == 1)	{ MI.MOB6_RGODX2[1].SetActive(true); }	
			if(MI.MOB6_R2DXF2 == 1)	{ MI.MOB6_RGODX2[2].SetActive(true); }	
			
			break;
		// Level 3 example: R1DXF2 = 1 and R2DXF = 1 give RGO[1..3], RGODX[2] and RGODX2[1].
		case 3:
			MI.MOB6_RGO[1].SetActive(true);		
			MI.MOB6_RGO[2].SetActive(true);		
			MI.MOB6_RGO[3].SetActive(true);		
			
			if(MI.MOB6_R1DXF == 1)	{ MI.MOB6_RGODX[1].SetActive(true); }			
			if(MI.MOB6_R2DXF == 1)	{ MI.MOB6_RGODX[2].SetActive(true); }			
			if(MI.MOB6_R3DXF == 1)	{ MI.MOB6_RGODX[3].SetActive(true); }			
			if(MI.MOB6_R1DXF2 == 1)	{ MI.MOB6_RGODX2[1].SetActive(true); }			
			if(MI.MOB6_R2DXF2 == 1)	{ MI.MOB6_RGODX2[2].SetActive(true); }			
			if(MI.MOB6_R3DXF2 == 1)	{ MI.MOB6_RGODX2[3].SetActive(true); }			
			
			break;			
		case 4:
			MI.MOB6_RGO[1].SetActive(true);		
			MI.MOB6_RGO[2].SetActive(true);		
			MI.MOB6_RGO[3].SetActive(true);		
			MI.MOB6_RGO[4].SetActive(true);		
			
			if(MI.MOB6_R1DXF == 1)	{ MI.MOB6_RGODX[1].SetActive(true); }	
			if(MI.MOB6_R2DXF == 1)	{ MI.MOB6_RGODX[2].SetActive(true); }	
			if(MI.MOB6_R3DXF == 1)	{ MI.MOB6_RGODX[3].SetActive(true); }	
			if(MI.MOB6_R4DXF == 1)	{ MI.MOB6_RGODX[4].SetActive(true); }	
			if(MI.MOB6_R1DXF2 == 1)	{ MI.MOB6_RGODX2[1].SetActive(true); }	
			if(MI.MOB6_R2DXF2 == 1)	{ MI.MOB6_RGODX2[2].SetActive(true); }	
			if(MI.MOB6_R3DXF2 == 1)	{ MI.MOB6_RGODX2[3].SetActive(true); }	
			if(MI.MOB6_R4DXF2 == 1)	{ MI.MOB6_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB6_RGO[1].SetActive(true);		
			MI.MOB6_RGO[2].SetActive(true);		
			MI.MOB6_RGO[3].SetActive(true);		
			MI.MOB6_RGO[4].SetActive(true);		
			MI.MOB6_RGO[5].SetActive(true);		
			
			if(MI.MOB6_R1DXF == 1)	{ MI.MOB6_RGODX[1].SetActive(true); }	
			if(MI.MOB6_R2DXF == 1)	{ MI.MOB6_RGODX[2].SetActive(true); }	
			if(MI.MOB6_R3DXF == 1)	{ MI.MOB6_RGODX[3].SetActive(true); }	
			if(MI.MOB6_R4DXF == 1)	{ MI.MOB6_RGODX[4].SetActive(true); }	
			if(MI.MOB6_R5DXF == 1)	{ MI.MOB6_RGODX[5].SetActive(true); }	
			if(MI.MOB6_R1DXF2 == 1)	{ MI.MOB6_RGODX2[1].SetActive(true); }	
			if(MI.MOB6_R2DXF2 == 1)	{ MI.MOB6_RGODX2[2].SetActive(true); }	
			if(MI.MOB6_R3DXF2 == 1)	{ MI.MOB6_RGODX2[3].SetActive(true); }	
			if(MI.MOB6_R4DXF2 == 1)	{ MI.MOB6_RGODX2[4].SetActive(true); }	
			if(MI.MOB6_R5DXF2 == 1)	{ MI.MOB6_RGODX2[5].SetActive(true); }	
			
			break;			
		// The level 6 case is the only place MOB6_RGO[6] and its two extra entries are activated
		// by this method.
		case 6:
			MI.MOB6_RGO[1].SetActive(true);		
			MI.MOB6_RGO[2].SetActive(true);		
			MI.MOB6_RGO[3].SetActive(true);		
			MI.MOB6_RGO[4].SetActive(true);		
			MI.MOB6_RGO[5].SetActive(true);	
			MI.MOB6_RGO[6].SetActive(true);	
			
			if(MI.MOB6_R1DXF == 1)	{ MI.MOB6_RGODX[1].SetActive(true); }	
			if(MI.MOB6_R2DXF == 1)	{ MI.MOB6_RGODX[2].SetActive(true); }	
			if(MI.MOB6_R3DXF == 1)	{ MI.MOB6_RGODX[3].SetActive(true); }	
			if(MI.MOB6_R4DXF == 1)	{ MI.MOB6_RGODX[4].SetActive(true); }	
			if(MI.MOB6_R5DXF == 1)	{ MI.MOB6_RGODX[5].SetActive(true); }	
			// R6DXF is read only here, after R1DXF to R5DXF, and it affects nothing but RGODX[6].
			if(MI.MOB6_R6DXF == 1)	{ MI.MOB6_RGODX[6].SetActive(true); }	
			if(MI.MOB6_R1DXF2 == 1)	{ MI.MOB6_RGODX2[1].SetActive(true); }	
			if(MI.MOB6_R2DXF2 == 1)	{ MI.MOB6_RGODX2[2].SetActive(true); }	
			if(MI.MOB6_R3DXF2 == 1)	{ MI.MOB6_RGODX2[3].SetActive(true); }	
			if(MI.MOB6_R4DXF2 == 1)	{ MI.MOB6_RGODX2[4].SetActive(true); }	
			if(MI.MOB6_R5DXF2 == 1)	{ MI.MOB6_RGODX2[5].SetActive(true); }	
			if(MI.MOB6_R6DXF2 == 1)	{ MI.MOB6_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob7
		//--------------------
		htn = MI.MOB7_RItemLv;
		// MOB7 uses the same mapping. Example: level 3 with no DXF flags and R1DXF2 = 1 activates
		// RGO[1], RGO[2], RGO[3] and RGODX2[1].
		switch (htn) 
		{
		// A level of 0 for MOB7 leaves the group untouched and moves on to MOB8.
		case 0:
			break;
		case 1:
			MI.MOB7_RGO[1].SetActive(true);		
			
			// The extra entries for slot 1 are tested in every case from 1 to 6, so they are the
			// most often read flags of the group.
			if(MI.MOB7_R1DXF == 1)	{ MI.MOB7_RGODX[1].SetActive(true); }
			if(MI.MOB7_R1DXF2 == 1)	{ MI.MOB7_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB7_RGO[1].SetActive(true);		
			MI.MOB7_RGO[2].SetActive(true);		
			
			if(MI.MOB7_R1DXF == 1)	{ MI.MOB7_RGODX[1].SetActive(true); }		
			if(MI.MOB7_R2DXF == 1)	{ MI.MOB7_RGODX[2].SetActive(true); }	
			if(MI.MOB7_R1DXF2 == 1)	{ MI.MOB7_RGODX2[1].SetActive(true); }		
			if(MI.MOB7_R2DXF2 == 1)	{ MI.MOB7_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB7_RGO[1].SetActive(true);		
			MI.MOB7_RGO[2].SetActive(true);		
			MI.MOB7_RGO[3].SetActive(true);		
			
			if(MI.MOB7_R1DXF == 1)	{ MI.MOB7_RGODX[1].SetActive(true); }			
			if(MI.MOB7_R2DXF == 1)	{ MI.MOB7_RGODX[2].SetActive(true); }			
			if(MI.MOB7_R3DXF == 1)	{ MI.MOB7_RGODX[3].SetActive(true); }			
			if(MI.MOB7_R1DXF2 == 1)	{ MI.MOB7_RGODX2[1].SetActive(true); }			
			if(MI.MOB7_R2DXF2 == 1)	{ MI.MOB7_RGODX2[2].SetActive(true); }			
			if(MI.MOB7_R3DXF2 == 1)	{ MI.MOB7_RGODX2[3].SetActive(true); }			
			
			break;			
		// Level 4 reads R1 to R4 flags. A flag value of 2 on R3DXF does not count as set, so
		// RGODX[3] is not turned on.
		case 4:
			MI.MOB7_RGO[1].SetActive(true);		
			MI.MOB7_RGO[2].SetActive(true);		
			MI.MOB7_RGO[3].SetActive(true);		
			MI.MOB7_RGO[4].SetActive(true);		
			
			if(MI.MOB7_R1DXF == 1)	{ MI.MOB7_RGODX[1].SetActive(true); }	
			if(MI.MOB7_R2DXF == 1)	{ MI.MOB7_RGODX[2].SetActive(true); }	
			if(MI.MOB7_R3DXF == 1)	{ MI.MOB7_RGODX[3].SetActive(true); }	
			if(MI.MOB7_R4DXF == 1)	{ MI.MOB7_RGODX[4].SetActive(true); }	
			if(MI.MOB7_R1DXF2 == 1)	{ MI.MOB7_RGODX2[1].SetActive(true); }	
			if(MI.MOB7_R2DXF2 == 1)	{ MI.MOB7_RGODX2[2].SetActive(true); }	
			if(MI.MOB7_R3DXF2 == 1)	{ MI.MOB7_RGODX2[3].SetActive(true); }	
			if(MI.MOB7_R4DXF2 == 1)	{ MI.MOB7_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB7_RGO[1].SetActive(true);		
			MI.MOB7_RGO[2].SetActive(true);		
			MI.MOB7_RGO[3].SetActive(true);		
			MI.MOB7_RGO[4].SetActive(true);		
			MI.MOB7_RGO[5].SetActive(true);		
			
			if(MI.MOB7_R1DXF == 1)	{ MI.MOB7_RGODX[1].SetActive(true); }	
			if(MI.MOB7_R2DXF == 1)	{ MI.MOB7_RGODX[2].SetActive(true); }	
			if(MI.MOB7_R3DXF == 1)	{ MI.MOB7_RGODX[3].SetActive(true); }	
			if(MI.MOB7_R4DXF == 1)	{ MI.MOB7_RGODX[4].SetActive(true); }	
			if(MI.MOB7_R5DXF == 1)	{ MI.MOB7_RGODX[5].SetActive(true); }	
			if(MI.MOB7_R1DXF2 == 1)	{ MI.MOB7_RGODX2[1].SetActive(true); }	
			if(MI.MOB7_R2DXF2 == 1)	{ MI.MOB7_RGODX2[2].SetActive(true); }	
			if(MI.MOB7_R3DXF2 == 1)	{ MI.MOB7_RGODX2[3].SetActive(true); }	
			if(MI.MOB7_R4DXF2 == 1)	{ MI.MOB7_RGODX2[4].SetActive(true); }	
			if(MI.MOB7_R5DXF2 == 1)	{ MI.MOB7_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 is the largest value with a case. Level 7 and above are not treated as 6; they
		// activate nothing.
		case 6:
			MI.MOB7_RGO[1].SetActive(true);		
			MI.MOB7_RGO[2].SetActive(true);		
			MI.MOB7_RGO[3].SetActive(true);		
			MI.MOB7_RGO[4].SetActive(true);		
			MI.MOB7_RGO[5].SetActive(true);	
			MI.MOB7_RGO[6].SetActive(true);	
			
			if(MI.MOB7_R1DXF == 1)	{ MI.MOB7_RGODX[1].SetActive(true); }	
			if(MI.MOB7_R2DXF == 1)	{ MI.MOB7_RGODX[2].SetActive(true); }	
			if(MI.MOB7_R3DXF == 1)	{ MI.MOB7_RGODX[3].SetActive(true); }	
			if(MI.MOB7_R4DXF == 1)	{ MI.MOB7_RGODX[4].SetActive(true); }	
			if(MI.MOB7_R5DXF == 1)	{ MI.MOB7_RGODX[5].SetActive(true); }	
			// The last slot's RGODX needs MOB7_RGODX to have a seventh element, index 6; otherwise
			// this line throws.
			if(MI.MOB7_R6DXF == 1)	{ MI.MOB7_RGODX[6].SetActive(true); }	
			if(MI.MOB7_R1DXF2 == 1)	{ MI.MOB7_RGODX2[1].SetActive(true); }	
			if(MI.MOB7_R2DXF2 == 1)	{ MI.MOB7_RGODX2[2].SetActive(true); }	
			if(MI.MOB7_R3DXF2 == 1)	{ MI.MOB7_RGODX2[3].SetActive(true); }	
			if(MI.MOB7_R4DXF2 == 1)	{ MI.MOB7_RGODX2[4].SetActive(true); }	
			if(MI.MOB7_R5DXF2 == 1)	{ MI.MOB7_RGODX2[5].SetActive(true); }	
			if(MI.MOB7_R6DXF2 == 1)	{ MI.MOB7_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob8
		//--------------------
		htn = MI.MOB8_RItemLv;
		// MOB8 maps its level the same way. Example: level 5 with R5DXF = 1 and R5DXF2 = 1 turns
		// on RGO[1..5], RGODX[5] and RGODX2[5].
		switch (htn) 
		{
		// MOB8 at level 0 activates nothing and indexes no array.
		case 0:
			break;
		case 1:
			MI.MOB8_RGO[1].SetActive(true);		
			
			// Slot 1's RGODX entry is only activated after MOB8_RGO[1], so a missing element in
			// RGO stops the coroutine before this flag is checked.
			if(MI.MOB8_R1DXF == 1)	{ MI.MOB8_RGODX[1].SetActive(true); }
			if(MI.MOB8_R1DXF2 == 1)	{ MI.MOB8_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB8_RGO[1].SetActive(true);		
			MI.MOB8_RGO[2].SetActive(true);		
			
			if(MI.MOB8_R1DXF == 1)	{ MI.MOB8_RGODX[1].SetActive(true); }	
			if(MI.MOB8_R2DXF == 1)	{ MI.MOB8_RGODX[2].SetActive(true); }	
			if(MI.MOB8_R1DXF2 == 1)	{ MI.MOB8_RGODX2[1].SetActive(true); }	
			if(MI.MOB8_R2DXF2 == 1)	{ MI.MOB8_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB8_RGO[1].SetActive(true);		
			MI.MOB8_RGO[2].SetActive(true);		
			MI.MOB8_RGO[3].SetActive(true);		
			
			if(MI.MOB8_R1DXF == 1)	{ MI.MOB8_RGODX[1].SetActive(true); }			
			if(MI.MOB8_R2DXF == 1)	{ MI.MOB8_RGODX[2].SetActive(true); }			
			if(MI.MOB8_R3DXF == 1)	{ MI.MOB8_RGODX[3].SetActive(true); }			
			if(MI.MOB8_R1DXF2 == 1)	{ MI.MOB8_RGODX2[1].SetActive(true); }			
			if(MI.MOB8_R2DXF2 == 1)	{ MI.MOB8_RGODX2[2].SetActive(true); }			
			if(MI.MOB8_R3DXF2 == 1)	{ MI.MOB8_RGODX2[3].SetActive(true); }			
			
			break;			
		// Level 4 makes four RGO activations before any of the eight flag tests run.
		case 4:
			MI.MOB8_RGO[1].SetActive(true);		
			MI.MOB8_RGO[2].SetActive(true);		
			MI.MOB8_RGO[3].SetActive(true);		
			MI.MOB8_RGO[4].SetActive(true);		
			
			if(MI.MOB8_R1DXF == 1)	{ MI.MOB8_RGODX[1].SetActive(true); }	
			if(MI.MOB8_R2DXF == 1)	{ MI.MOB8_RGODX[2].SetActive(true); }	
			if(MI.MOB8_R3DXF == 1)	{ MI.MOB8_RGODX[3].SetActive(true); }	
			if(MI.MOB8_R4DXF == 1)	{ MI.MOB8_RGODX[4].SetActive(true); }	
			if(MI.MOB8_R1DXF2 == 1)	{ MI.MOB8_RGODX2[1].SetActive(true); }	
			if(MI.MOB8_R2DXF2 == 1)	{ MI.MOB8_RGODX2[2].SetActive(true); }	
			if(MI.MOB8_R3DXF2 == 1)	{ MI.MOB8_RGODX2[3].SetActive(true); }	
			if(MI.MOB8_R4DXF2 == 1)	{ MI.MOB8_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB8_RGO[1].SetActive(true);		
			MI.MOB8_RGO[2].SetActive(true);		
			MI.MOB8_RGO[3].SetActive(true);		
			MI.MOB8_RGO[4].SetActive(true);		
			MI.MOB8_RGO[5].SetActive(true);		
			
			if(MI.MOB8_R1DXF == 1)	{ MI.MOB8_RGODX[1].SetActive(true); }	
			if(MI.MOB8_R2DXF == 1)	{ MI.MOB8_RGODX[2].SetActive(true); }	
			if(MI.MOB8_R3DXF == 1)	{ MI.MOB8_RGODX[3].SetActive(true); }	
			if(MI.MOB8_R4DXF == 1)	{ MI.MOB8_RGODX[4].SetActive(true); }	
			if(MI.MOB8_R5DXF == 1)	{ MI.MOB8_RGODX[5].SetActive(true); }	
			if(MI.MOB8_R1DXF2 == 1)	{ MI.MOB8_RGODX2[1].SetActive(true); }	
			if(MI.MOB8_R2DXF2 == 1)	{ MI.MOB8_RGODX2[2].SetActive(true); }	
			if(MI.MOB8_R3DXF2 == 1)	{ MI.MOB8_RGODX2[3].SetActive(true); }	
			if(MI.MOB8_R4DXF2 == 1)	{ MI.MOB8_RGODX2[4].SetActive(true); }	
			if(MI.MOB8_R5DXF2 == 1)	{ MI.MOB8_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 for MOB8 uses every slot from 1 to 6. No case here reads slot 0.
		case 6:
			MI.MOB8_RGO[1].SetActive(true);		
			MI.MOB8_RGO[2].SetActive(true);		
			MI.MOB8_RGO[3].SetActive(true);		
			MI.MOB8_RGO[4].SetActive(true);		
			MI.MOB8_RGO[5].SetActive(true);	
			MI.MOB8_RGO[6].SetActive(true);	
			
			if(MI.MOB8_R1DXF == 1)	{ MI.MOB8_RGODX[1].SetActive(true); }	
			if(MI.MOB8_R2DXF == 1)	{ MI.MOB8_RGODX[2].SetActive(true); }	
			if(MI.MOB8_R3DXF == 1)	{ MI.MOB8_RGODX[3].SetActive(true); }	
			if(MI.MOB8_R4DXF == 1)	{ MI.MOB8_RGODX[4].SetActive(true); }	
			if(MI.MOB8_R5DXF == 1)	{ MI.MOB8_RGODX[5].SetActive(true); }	
			// R6DXF only matters at level 6. At level 5 or below it is not read at all.
			if(MI.MOB8_R6DXF == 1)	{ MI.MOB8_RGODX[6].SetActive(true); }	
			if(MI.MOB8_R1DXF2 == 1)	{ MI.MOB8_RGODX2[1].SetActive(true); }	
			if(MI.MOB8_R2DXF2 == 1)	{ MI.MOB8_RGODX2[2].SetActive(true); }	
			if(MI.MOB8_R3DXF2 == 1)	{ MI.MOB8_RGODX2[3].SetActive(true); }	
			if(MI.MOB8_R4DXF2 == 1)	{ MI.MOB8_RGODX2[4].SetActive(true); }	
			if(MI.MOB8_R5DXF2 == 1)	{ MI.MOB8_RGODX2[5].SetActive(true); }	
			if(MI.MOB8_R6DXF2 == 1)	{ MI.MOB8_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob9
		//--------------------
		htn = MI.MOB9_RItemLv;
		// MOB9 follows the same mapping. The level determines which slots are shown, and each
		// slot's two flags decide its extras; no slot's flag affects another slot.
		switch (htn) 
		{
		// Level 0 for MOB9 needs nothing from its arrays; they may even be empty.
		case 0:
			break;
		case 1:
			MI.MOB9_RGO[1].SetActive(true);		
			
			// A flag of 1 here turns on RGODX[1]; with the level at 1 and R1DXF at 0, only RGO[1]
			// and perhaps RGODX2[1] are activated.
			if(MI.MOB9_R1DXF == 1)	{ MI.MOB9_RGODX[1].SetActive(true); }	
			if(MI.MOB9_R1DXF2 == 1)	{ MI.MOB9_RGODX2[1].SetActive(true); }	
			
			break;
		case 2:
			MI.MOB9_RGO[1].SetActive(true);		
			MI.MOB9_RGO[2].SetActive(true);		
			
			if(MI.MOB9_R1DXF == 1)	{ MI.MOB9_RGODX[1].SetActive(true); }	
			if(MI.MOB9_R2DXF == 1)	{ MI.MOB9_RGODX[2].SetActive(true); }	
			if(MI.MOB9_R1DXF2 == 1)	{ MI.MOB9_RGODX2[1].SetActive(true); }	
			if(MI.MOB9_R2DXF2 == 1)	{ MI.MOB9_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB9_RGO[1].SetActive(true);		
			MI.MOB9_RGO[2].SetActive(true);		
			MI.MOB9_RGO[3].SetActive(true);		
			
			if(MI.MOB9_R1DXF == 1)	{ MI.MOB9_RGODX[1].SetActive(true); }	
			if(MI.MOB9_R2DXF == 1)	{ MI.MOB9_RGODX[2].SetActive(true); }	
			if(MI.MOB9_R3DXF == 1)	{ MI.MOB9_RGODX[3].SetActive(true); }	
			if(MI.MOB9_R1DXF2 == 1)	{ MI.MOB9_RGODX2[1].SetActive(true); }	
			if(MI.MOB9_R2DXF2 == 1)	{ MI.MOB9_RGODX2[2].SetActive(true); }	
			if(MI.MOB9_R3DXF2 == 1)	{ MI.MOB9_RGODX2[3].SetActive(true); }	
			
			break;			
		// Level 4 example: all DXF flags at 0 and R2DXF2 = 1 give RGO[1..4] and RGODX2[2].
		case 4:
			MI.MOB9_RGO[1].SetActive(true);		
			MI.MOB9_RGO[2].SetActive(true);		
			MI.MOB9_RGO[3].SetActive(true);		
			MI.MOB9_RGO[4].SetActive(true);		
			
			if(MI.MOB9_R1DXF == 1)	{ MI.MOB9_RGODX[1].SetActive(true); }	
			if(MI.MOB9_R2DXF == 1)	{ MI.MOB9_RGODX[2].SetActive(true); }	
			if(MI.MOB9_R3DXF == 1)	{ MI.MOB9_RGODX[3].SetActive(true); }	
			if(MI.MOB9_R4DXF == 1)	{ MI.MOB9_RGODX[4].SetActive(true); }	
			if(MI.MOB9_R1DXF2 == 1)	{ MI.MOB9_RGODX2[1].SetActive(true); }	
			if(MI.MOB9_R2DXF2 == 1)	{ MI.MOB9_RGODX2[2].SetActive(true); }	
			if(MI.MOB9_R3DXF2 == 1)	{ MI.MOB9_RGODX2[3].SetActive(true); }	
			if(MI.MOB9_R4DXF2 == 1)	{ MI.MOB9_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB9_RGO[1].SetActive(true);		
			MI.MOB9_RGO[2].SetActive(true);		
			MI.MOB9_RGO[3].SetActive(true);		
			MI.MOB9_RGO[4].SetActive(true);		
			MI.MOB9_RGO[5].SetActive(true);		
			
			if(MI.MOB9_R1DXF == 1)	{ MI.MOB9_RGODX[1].SetActive(true); }	
			if(MI.MOB9_R2DXF == 1)	{ MI.MOB9_RGODX[2].SetActive(true); }	
			if(MI.MOB9_R3DXF == 1)	{ MI.MOB9_RGODX[3].SetActive(true); }	
			if(MI.MOB9_R4DXF == 1)	{ MI.MOB9_RGODX[4].SetActive(true); }	
			if(MI.MOB9_R5DXF == 1)	{ MI.MOB9_RGODX[5].SetActive(true); }	
			if(MI.MOB9_R1DXF2 == 1)	{ MI.MOB9_RGODX2[1].SetActive(true); }	
			if(MI.MOB9_R2DXF2 == 1)	{ MI.MOB9_RGODX2[2].SetActive(true); }	
			if(MI.MOB9_R3DXF2 == 1)	{ MI.MOB9_RGODX2[3].SetActive(true); }	
			if(MI.MOB9_R4DXF2 == 1)	{ MI.MOB9_RGODX2[4].SetActive(true); }	
			if(MI.MOB9_R5DXF2 == 1)	{ MI.MOB9_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 needs at least 7 elements in each of the three MOB9 arrays.
		case 6:
			MI.MOB9_RGO[1].SetActive(true);		
			MI.MOB9_RGO[2].SetActive(true);		
			MI.MOB9_RGO[3].SetActive(true);		
			MI.MOB9_RGO[4].SetActive(true);		
			MI.MOB9_RGO[5].SetActive(true);	
			MI.MOB9_RGO[6].SetActive(true);	
			
			if(MI.MOB9_R1DXF == 1)	{ MI.MOB9_RGODX[1].SetActive(true); }	
			if(MI.MOB9_R2DXF == 1)	{ MI.MOB9_RGODX[2].SetActive(true); }	
			if(MI.MOB9_R3DXF == 1)	{ MI.MOB9_RGODX[3].SetActive(true); }	
			if(MI.MOB9_R4DXF == 1)	{ MI.MOB9_RGODX[4].SetActive(true); }	
			if(MI.MOB9_R5DXF == 1)	{ MI.MOB9_RGODX[5].SetActive(true); }	
			// The slot 6 extras follow the same exactly-1 rule as the lower slots.
			if(MI.MOB9_R6DXF == 1)	{ MI.MOB9_RGODX[6].SetActive(true); }	
			if(MI.MOB9_R1DXF2 == 1)	{ MI.MOB9_RGODX2[1].SetActive(true); }	
			if(MI.MOB9_R2DXF2 == 1)	{ MI.MOB9_RGODX2[2].SetActive(true); }	
			if(MI.MOB9_R3DXF2 == 1)	{ MI.MOB9_RGODX2[3].SetActive(true); }	
			if(MI.MOB9_R4DXF2 == 1)	{ MI.MOB9_RGODX2[4].SetActive(true); }	
			if(MI.MOB9_R5DXF2 == 1)	{ MI.MOB9_RGODX2[5].SetActive(true); }	
			if(MI.MOB9_R6DXF2 == 1)	{ MI.MOB9_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob10
		//--------------------
		htn = MI.MOB10_RItemLv;
		// MOB10 uses the same mapping. Because the switch handles only 0 to 6, a level set beyond
		// 6 shows nothing new; the value has to be within 1 to 6 for any MOB10 slot to be
		// activated.
		switch (htn) 
		{
		// MOB10 at level 0 makes no call.
		case 0:
			break;
		case 1:
			MI.MOB10_RGO[1].SetActive(true);		
			
			// This and the next line decide slot 1's two extras separately; R1DXF = 1 with R1DXF2
			// = 0 shows only RGODX[1].
			if(MI.MOB10_R1DXF == 1)	{ MI.MOB10_RGODX[1].SetActive(true); }	
			if(MI.MOB10_R1DXF2 == 1)	{ MI.MOB10_RGODX2[1].SetActive(true); }	
			
			break;
		case 2:
			MI.MOB10_RGO[1].SetActive(true);		
			MI.MOB10_RGO[2].SetActive(true);		
			
			if(MI.MOB10_R1DXF == 1)	{ MI.MOB10_RGODX[1].SetActive(true); }	
			if(MI.MOB10_R2DXF == 1)	{ MI.MOB10_RGODX[2].SetActive(true); }	
			if(MI.MOB10_R1DXF2 == 1)	{ MI.MOB10_RGODX2[1].SetActive(true); }	
			if(MI.MOB10_R2DXF2 == 1)	{ MI.MOB10_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB10_RGO[1].SetActive(true);		
			MI.MOB10_RGO[2].SetActive(true);		
			MI.MOB10_RGO[3].SetActive(true);		
			
			if(MI.MOB10_R1DXF == 1)	{ MI.MOB10_RGODX[1].SetActive(true); }	
			if(MI.MOB10_R2DXF == 1)	{ MI.MOB10_RGODX[2].SetActive(true); }	
			if(MI.MOB10_R3DXF == 1)	{ MI.MOB10_RGODX[3].SetActive(true); }	
			if(MI.MOB10_R1DXF2 == 1)	{ MI.MOB10_RGODX2[1].SetActive(true); }	
			if(MI.MOB10_R2DXF2 == 1)	{ MI.MOB10_RGODX2[2].SetActive(true); }	
			if(MI.MOB10_R3DXF2 == 1)	{ MI.MOB10_RGODX2[3].SetActive(true); }	
			
			break;			
		// Level 4 example: every flag at 1 turns on 12 objects, three per slot for slots 1 to 4.
		case 4:
			MI.MOB10_RGO[1].SetActive(true);		
			MI.MOB10_RGO[2].SetActive(true);		
			MI.MOB10_RGO[3].SetActive(true);		
			MI.MOB10_RGO[4].SetActive(true);		
			
			if(MI.MOB10_R1DXF == 1)	{ MI.MOB10_RGODX[1].SetActive(true); }	
			if(MI.MOB10_R2DXF == 1)	{ MI.MOB10_RGODX[2].SetActive(true); }	
			if(MI.MOB10_R3DXF == 1)	{ MI.MOB10_RGODX[3].SetActive(true); }	
			if(MI.MOB10_R4DXF == 1)	{ MI.MOB10_RGODX[4].SetActive(true); }	
			if(MI.MOB10_R1DXF2 == 1)	{ MI.MOB10_RGODX2[1].SetActive(true); }	
			if(MI.MOB10_R2DXF2 == 1)	{ MI.MOB10_RGODX2[2].SetActive(true); }	
			if(MI.MOB10_R3DXF2 == 1)	{ MI.MOB10_RGODX2[3].SetActive(true); }	
			if(MI.MOB10_R4DXF2 == 1)	{ MI.MOB10_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB10_RGO[1].SetActive(true);		
			MI.MOB10_RGO[2].SetActive(true);		
			MI.MOB10_RGO[3].SetActive(true);		
			MI.MOB10_RGO[4].SetActive(true);		
			MI.MOB10_RGO[5].SetActive(true);		
			
			if(MI.MOB10_R1DXF == 1)	{ MI.MOB10_RGODX[1].SetActive(true); }	
			if(MI.MOB10_R2DXF == 1)	{ MI.MOB10_RGODX[2].SetActive(true); }	
			if(MI.MOB10_R3DXF == 1)	{ MI.MOB10_RGODX[3].SetActive(true); }	
			if(MI.MOB10_R4DXF == 1)	{ MI.MOB10_RGODX[4].SetActive(true); }	
			if(MI.MOB10_R5DXF == 1)	{ MI.MOB10_RGODX[5].SetActive(true); }	
			if(MI.MOB10_R1DXF2 == 1)	{ MI.MOB10_RGODX2[1].SetActive(true); }	
			if(MI.MOB10_R2DXF2 == 1)	{ MI.MOB10_RGODX2[2].SetActive(true); }	
			if(MI.MOB10_R3DXF2 == 1)	{ MI.MOB10_RGODX2[3].SetActive(true); }	
			if(MI.MOB10_R4DXF2 == 1)	{ MI.MOB10_RGODX2[4].SetActive(true); }	
			if(MI.MOB10_R5DXF2 == 1)	{ MI.MOB10_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 makes six RGO activations plus up to twelve flag-driven ones.
		case 6:
			MI.MOB10_RGO[1].SetActive(true);		
			MI.MOB10_RGO[2].SetActive(true);		
			MI.MOB10_RGO[3].SetActive(true);		
			MI.MOB10_RGO[4].SetActive(true);		
			MI.MOB10_RGO[5].SetActive(true);	
			MI.MOB10_RGO[6].SetActive(true);	
			
			if(MI.MOB10_R1DXF == 1)	{ MI.MOB10_RGODX[1].SetActive(true); }	
			if(MI.MOB10_R2DXF == 1)	{ MI.MOB10_RGODX[2].SetActive(true); }	
			if(MI.MOB10_R3DXF == 1)	{ MI.MOB10_RGODX[3].SetActive(true); }	
			if(MI.MOB10_R4DXF == 1)	{ MI.MOB10_RGODX[4].SetActive(true); }	
			if(MI.MOB10_R5DXF == 1)	{ MI.MOB10_RGODX[5].SetActive(true); }	
			// R6DXF is tested only at level 6; its object index matches the slot number, 6.
			if(MI.MOB10_R6DXF == 1)	{ MI.MOB10_RGODX[6].SetActive(true); }	
			if(MI.MOB10_R1DXF2 == 1)	{ MI.MOB10_RGODX2[1].SetActive(true); }	
			if(MI.MOB10_R2DXF2 == 1)	{ MI.MOB10_RGODX2[2].SetActive(true); }	
			if(MI.MOB10_R3DXF2 == 1)	{ MI.MOB10_RGODX2[3].SetActive(true); }	
			if(MI.MOB10_R4DXF2 == 1)	{ MI.MOB10_RGODX2[4].SetActive(true); }	
			if(MI.MOB10_R5DXF2 == 1)	{ MI.MOB10_RGODX2[5].SetActive(true); }	
			if(MI.MOB10_R6DXF2 == 1)	{ MI.MOB10_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob11
		//--------------------
		htn = MI.MOB11_RItemLv;
		// MOB11 follows the same rule. Each case activates RGO entries in rising index order, then
		// DXF extras, then DXF2 extras. Since all calls only activate, the order matters only for
		// the order of OnEnable calls on those objects.
		switch (htn) 
		{
		// A MOB11 level of 0 touches no MOB11 object.
		case 0:
			break;
		case 1:
			MI.MOB11_RGO[1].SetActive(true);		
			
			// Slot 1's flags are read in every nonzero case, so their value affects MOB11 whenever
			// the level is between 1 and 6.
			if(MI.MOB11_R1DXF == 1)	{ MI.MOB11_RGODX[1].SetActive(true); }	
			if(MI.MOB11_R1DXF2 == 1)	{ MI.MOB11_RGODX2[1].SetActive(true); }	
			
			break;
		case 2:
			MI.MOB11_RGO[1].SetActive(true);		
			MI.MOB11_RGO[2].SetActive(true);		
			
			if(MI.MOB11_R1DXF == 1)	{ MI.MOB11_RGODX[1].SetActive(true); }	
			if(MI.MOB11_R2DXF == 1)	{ MI.MOB11_RGODX[2].SetActive(true); }	
			if(MI.MOB11_R1DXF2 == 1)	{ MI.MOB11_RGODX2[1].SetActive(true); }	
			if(MI.MOB11_R2DXF2 == 1)	{ MI.MOB11_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB11_RGO[1].SetActive(true);		
			MI.MOB11_RGO[2].SetActive(true);		
			MI.MOB11_RGO[3].SetActive(true);		
			
			if(MI.MOB11_R1DXF == 1)	{ MI.MOB11_RGODX[1].SetActive(true); }	
			if(MI.MOB11_R2DXF == 1)	{ MI.MOB11_RGODX[2].SetActive(true); }	
			if(MI.MOB11_R3DXF == 1)	{ MI.MOB11_RGODX[3].SetActive(true); }	
			if(MI.MOB11_R1DXF2 == 1)	{ MI.MOB11_RGODX2[1].SetActive(true); }	
			if(MI.MOB11_R2DXF2 == 1)	{ MI.MOB11_RGODX2[2].SetActive(true); }	
			if(MI.MOB11_R3DXF2 == 1)	{ MI.MOB11_RGODX2[3].SetActive(true); }	
			
			break;			
		// Level 4 example: R4DXF = 1 and R4DXF2 = 1 with the other flags at 0 give RGO[1..4],
		// RGODX[4] and RGODX2[4].
		case 4:
			MI.MOB11_RGO[1].SetActive(true);		
			MI.MOB11_RGO[2].SetActive(true);		
			MI.MOB11_RGO[3].SetActive(true);		
			MI.MOB11_RGO[4].SetActive(true);		
			
			if(MI.MOB11_R1DXF == 1)	{ MI.MOB11_RGODX[1].SetActive(true); }	
			if(MI.MOB11_R2DXF == 1)	{ MI.MOB11_RGODX[2].SetActive(true); }	
			if(MI.MOB11_R3DXF == 1)	{ MI.MOB11_RGODX[3].SetActive(true); }	
			if(MI.MOB11_R4DXF == 1)	{ MI.MOB11_RGODX[4].SetActive(true); }	
			if(MI.MOB11_R1DXF2 == 1)	{ MI.MOB11_RGODX2[1].SetActive(true); }	
			if(MI.MOB11_R2DXF2 == 1)	{ MI.MOB11_RGODX2[2].SetActive(true); }	
			if(MI.MOB11_R3DXF2 == 1)	{ MI.MOB11_RGODX2[3].SetActive(true); }	
			if(MI.MOB11_R4DXF2 == 1)	{ MI.MOB11_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB11_RGO[1].SetActive(true);		
			MI.MOB11_RGO[2].SetActive(true);		
			MI.MOB11_RGO[3].SetActive(true);		
			MI.MOB11_RGO[4].SetActive(true);		
			MI.MOB11_RGO[5].SetActive(true);		
			
			if(MI.MOB11_R1DXF == 1)	{ MI.MOB11_RGODX[1].SetActive(true); }	
			if(MI.MOB11_R2DXF == 1)	{ MI.MOB11_RGODX[2].SetActive(true); }	
			if(MI.MOB11_R3DXF == 1)	{ MI.MOB11_RGODX[3].SetActive(true); }	
			if(MI.MOB11_R4DXF == 1)	{ MI.MOB11_RGODX[4].SetActive(true); }	
			if(MI.MOB11_R5DXF == 1)	{ MI.MOB11_RGODX[5].SetActive(true); }	
			if(MI.MOB11_R1DXF2 == 1)	{ MI.MOB11_RGODX2[1].SetActive(true); }	
			if(MI.MOB11_R2DXF2 == 1)	{ MI.MOB11_RGODX2[2].SetActive(true); }	
			if(MI.MOB11_R3DXF2 == 1)	{ MI.MOB11_RGODX2[3].SetActive(true); }	
			if(MI.MOB11_R4DXF2 == 1)	{ MI.MOB11_RGODX2[4].SetActive(true); }	
			if(MI.MOB11_R5DXF2 == 1)	{ MI.MOB11_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 needs MOB11_RGO to hold 7 elements, since index 6 is used and index 0 is
		// skipped.
		case 6:
			MI.MOB11_RGO[1].SetActive(true);		
			MI.MOB11_RGO[2].SetActive(true);		
			MI.MOB11_RGO[3].SetActive(true);		
			MI.MOB11_RGO[4].SetActive(true);		
			MI.MOB11_RGO[5].SetActive(true);	
			MI.MOB11_RGO[6].SetActive(true);	
			
			if(MI.MOB11_R1DXF == 1)	{ MI.MOB11_RGODX[1].SetActive(true); }	
			if(MI.MOB11_R2DXF == 1)	{ MI.MOB11_RGODX[2].SetActive(true); }	
			if(MI.MOB11_R3DXF == 1)	{ MI.MOB11_RGODX[3].SetActive(true); }	
			if(MI.MOB11_R4DXF == 1)	{ MI.MOB11_RGODX[4].SetActive(true); }	
			if(MI.MOB11_R5DXF == 1)	{ MI.MOB11_RGODX[5].SetActive(true); }	
			// A null element at RGODX[6] would throw here, stop the coroutine and leave MOB12
			// onward unprocessed.
			if(MI.MOB11_R6DXF == 1)	{ MI.MOB11_RGODX[6].SetActive(true); }	
			if(MI.MOB11_R1DXF2 == 1)	{ MI.MOB11_RGODX2[1].SetActive(true); }	
			if(MI.MOB11_R2DXF2 == 1)	{ MI.MOB11_RGODX2[2].SetActive(true); }	
			if(MI.MOB11_R3DXF2 == 1)	{ MI.MOB11_RGODX2[3].SetActive(true); }	
			if(MI.MOB11_R4DXF2 == 1)	{ MI.MOB11_RGODX2[4].SetActive(true); }	
			if(MI.MOB11_R5DXF2 == 1)	{ MI.MOB11_RGODX2[5].SetActive(true); }	
			if(MI.MOB11_R6DXF2 == 1)	{ MI.MOB11_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob12
		//--------------------
		htn = MI.MOB12_RItemLv;
		// MOB12 uses the same mapping. Example: level 2 with R1DXF = 1 and R2DXF = 1 activates
		// RGO[1], RGO[2], RGODX[1] and RGODX[2].
		switch (htn) 
		{
		// MOB12 at level 0 leaves every MOB12 object as it was.
		case 0:
			break;
		case 1:
			MI.MOB12_RGO[1].SetActive(true);		
			
			// Only the value 1 counts as set. A flag stored as 0 leaves RGODX[1] in its earlier
			// state rather than switching it off.
			if(MI.MOB12_R1DXF == 1)	{ MI.MOB12_RGODX[1].SetActive(true); }	
			if(MI.MOB12_R1DXF2 == 1)	{ MI.MOB12_RGODX2[1].SetActive(true); }	
			
			break;
		case 2:
			MI.MOB12_RGO[1].SetActive(true);		
			MI.MOB12_RGO[2].SetActive(true);		
			
			if(MI.MOB12_R1DXF == 1)	{ MI.MOB12_RGODX[1].SetActive(true); }	
			if(MI.MOB12_R2DXF == 1)	{ MI.MOB12_RGODX[2].SetActive(true); }	
			if(MI.MOB12_R1DXF2 == 1)	{ MI.MOB12_RGODX2[1].SetActive(true); }	
			if(MI.MOB12_R2DXF2 == 1)	{ MI.MOB12_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB12_RGO[1].SetActive(true);		
			MI.MOB12_RGO[2].SetActive(true);		
			MI.MOB12_RGO[3].SetActive(true);		
			
			if(MI.MOB12_R1DXF == 1)	{ MI.MOB12_RGODX[1].SetActive(true); }	
			if(MI.MOB12_R2DXF == 1)	{ MI.MOB12_RGODX[2].SetActive(true); }	
			if(MI.MOB12_R3DXF == 1)	{ MI.MOB12_RGODX[3].SetActive(true); }	
			if(MI.MOB12_R1DXF2 == 1)	{ MI.MOB12_RGODX2[1].SetActive(true); }	
			if(MI.MOB12_R2DXF2 == 1)	{ MI.MOB12_RGODX2[2].SetActive(true); }	
			if(MI.MOB12_R3DXF2 == 1)	{ MI.MOB12_RGODX2[3].SetActive(true); }	
			
			break;			
		// Level 4 uses slots 1 to 4; slots 5 and 6 are not touched.
		case 4:
			MI.MOB12_RGO[1].SetActive(true);		
			MI.MOB12_RGO[2].SetActive(true);		
			MI.MOB12_RGO[3].SetActive(true);		
			MI.MOB12_RGO[4].SetActive(true);		
			
			if(MI.MOB12_R1DXF == 1)	{ MI.MOB12_RGODX[1].SetActive(true); }	
			if(MI.MOB12_R2DXF == 1)	{ MI.MOB12_RGODX[2].SetActive(true); }	
			if(MI.MOB12_R3DXF == 1)	{ MI.MOB12_RGODX[3].SetActive(true); }	
			if(MI.MOB12_R4DXF == 1)	{ MI.MOB12_RGODX[4].SetActive(true); }	
			if(MI.MOB12_R1DXF2 == 1)	{ MI.MOB12_RGODX2[1].SetActive(true); }	
			if(MI.MOB12_R2DXF2 == 1)	{ MI.MOB12_RGODX2[2].SetActive(true); }	
			if(MI.MOB12_R3DXF2 == 1)	{ MI.MOB12_RGODX2[3].SetActive(true); }	
			if(MI.MOB12_R4DXF2 == 1)	{ MI.MOB12_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB12_RGO[1].SetActive(true);		
			MI.MOB12_RGO[2].SetActive(true);		
			MI.MOB12_RGO[3].SetActive(true);		
			MI.MOB12_RGO[4].SetActive(true);		
			MI.MOB12_RGO[5].SetActive(true);		
			
			if(MI.MOB12_R1DXF == 1)	{ MI.MOB12_RGODX[1].SetActive(true); }	
			if(MI.MOB12_R2DXF == 1)	{ MI.MOB12_RGODX[2].SetActive(true); }	
			if(MI.MOB12_R3DXF == 1)	{ MI.MOB12_RGODX[3].SetActive(true); }	
			if(MI.MOB12_R4DXF == 1)	{ MI.MOB12_RGODX[4].SetActive(true); }	
			if(MI.MOB12_R5DXF == 1)	{ MI.MOB12_RGODX[5].SetActive(true); }	
			if(MI.MOB12_R1DXF2 == 1)	{ MI.MOB12_RGODX2[1].SetActive(true); }	
			if(MI.MOB12_R2DXF2 == 1)	{ MI.MOB12_RGODX2[2].SetActive(true); }	
			if(MI.MOB12_R3DXF2 == 1)	{ MI.MOB12_RGODX2[3].SetActive(true); }	
			if(MI.MOB12_R4DXF2 == 1)	{ MI.MOB12_RGODX2[4].SetActive(true); }	
			if(MI.MOB12_R5DXF2 == 1)	{ MI.MOB12_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 is the top value handled for MOB12; nothing above it is read.
		case 6:
			MI.MOB12_RGO[1].SetActive(true);		
			MI.MOB12_RGO[2].SetActive(true);		
			MI.MOB12_RGO[3].SetActive(true);		
			MI.MOB12_RGO[4].SetActive(true);		
			MI.MOB12_RGO[5].SetActive(true);	
			MI.MOB12_RGO[6].SetActive(true);	
			
			if(MI.MOB12_R1DXF == 1)	{ MI.MOB12_RGODX[1].SetActive(true); }	
			if(MI.MOB12_R2DXF == 1)	{ MI.MOB12_RGODX[2].SetActive(true); }	
			if(MI.MOB12_R3DXF == 1)	{ MI.MOB12_RGODX[3].SetActive(true); }	
			if(MI.MOB12_R4DXF == 1)	{ MI.MOB12_RGODX[4].SetActive(true); }	
			if(MI.MOB12_R5DXF == 1)	{ MI.MOB12_RGODX[5].SetActive(true); }	
			// This line is reached only at level 6 and touches only RGODX[6].
			if(MI.MOB12_R6DXF == 1)	{ MI.MOB12_RGODX[6].SetActive(true); }	
			if(MI.MOB12_R1DXF2 == 1)	{ MI.MOB12_RGODX2[1].SetActive(true); }	
			if(MI.MOB12_R2DXF2 == 1)	{ MI.MOB12_RGODX2[2].SetActive(true); }	
			if(MI.MOB12_R3DXF2 == 1)	{ MI.MOB12_RGODX2[3].SetActive(true); }	
			if(MI.MOB12_R4DXF2 == 1)	{ MI.MOB12_RGODX2[4].SetActive(true); }	
			if(MI.MOB12_R5DXF2 == 1)	{ MI.MOB12_RGODX2[5].SetActive(true); }	
			if(MI.MOB12_R6DXF2 == 1)	{ MI.MOB12_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob13
		//--------------------
		htn = MI.MOB13_RItemLv;
		// MOB13 follows the same mapping. A run with level 3 followed by a run with level 1 still
		// leaves RGO[2] and RGO[3] active, because the second run only turns slot 1 on.
		switch (htn) 
		{
		// Level 0 for MOB13 means no call and no array access.
		case 0:
			break;
		case 1:
			MI.MOB13_RGO[1].SetActive(true);		
			
			// Slot 1's RGODX is activated only when R1DXF equals 1.
			if(MI.MOB13_R1DXF == 1)	{ MI.MOB13_RGODX[1].SetActive(true); }	
			if(MI.MOB13_R1DXF2 == 1)	{ MI.MOB13_RGODX2[1].SetActive(true); }	
			
			break;
		case 2:
			MI.MOB13_RGO[1].SetActive(true);		
			MI.MOB13_RGO[2].SetActive(true);		
			
			if(MI.MOB13_R1DXF == 1)	{ MI.MOB13_RGODX[1].SetActive(true); }	
			if(MI.MOB13_R2DXF == 1)	{ MI.MOB13_RGODX[2].SetActive(true); }	
			if(MI.MOB13_R1DXF2 == 1)	{ MI.MOB13_RGODX2[1].SetActive(true); }	
			if(MI.MOB13_R2DXF2 == 1)	{ MI.MOB13_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB13_RGO[1].SetActive(true);		
			MI.MOB13_RGO[2].SetActive(true);		
			MI.MOB13_RGO[3].SetActive(true);		
			
			if(MI.MOB13_R1DXF == 1)	{ MI.MOB13_RGODX[1].SetActive(true); }	
			if(MI.MOB13_R2DXF == 1)	{ MI.MOB13_RGODX[2].SetActive(true); }	
			if(MI.MOB13_R3DXF == 1)	{ MI.MOB13_RGODX[3].SetActive(true); }	
			if(MI.MOB13_R1DXF2 == 1)	{ MI.MOB13_RGODX2[1].SetActive(true); }	
			if(MI.MOB13_R2DXF2 == 1)	{ MI.MOB13_RGODX2[2].SetActive(true); }	
			if(MI.MOB13_R3DXF2 == 1)	{ MI.MOB13_RGODX2[3].SetActive(true); }	
			
			break;			
		// Level 4 example: R2DXF = 1, R3DXF2 = 1 give RGO[1..4], RGODX[2] and RGODX2[3].
		case 4:
			MI.MOB13_RGO[1].SetActive(true);		
			MI.MOB13_RGO[2].SetActive(true);		
			MI.MOB13_RGO[3].SetActive(true);		
			MI.MOB13_RGO[4].SetActive(true);		
			
			if(MI.MOB13_R1DXF == 1)	{ MI.MOB13_RGODX[1].SetActive(true); }	
			if(MI.MOB13_R2DXF == 1)	{ MI.MOB13_RGODX[2].SetActive(true); }	
			if(MI.MOB13_R3DXF == 1)	{ MI.MOB13_RGODX[3].SetActive(true); }	
			if(MI.MOB13_R4DXF == 1)	{ MI.MOB13_RGODX[4].SetActive(true); }	
			if(MI.MOB13_R1DXF2 == 1)	{ MI.MOB13_RGODX2[1].SetActive(true); }	
			if(MI.MOB13_R2DXF2 == 1)	{ MI.MOB13_RGODX2[2].SetActive(true); }	
			if(MI.MOB13_R3DXF2 == 1)	{ MI.MOB13_RGODX2[3].SetActive(true); }	
			if(MI.MOB13_R4DXF2 == 1)	{ MI.MOB13_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB13_RGO[1].SetActive(true);		
			MI.MOB13_RGO[2].SetActive(true);		
			MI.MOB13_RGO[3].SetActive(true);		
			MI.MOB13_RGO[4].SetActive(true);		
			MI.MOB13_RGO[5].SetActive(true);		
			
			if(MI.MOB13_R1DXF == 1)	{ MI.MOB13_RGODX[1].SetActive(true); }	
			if(MI.MOB13_R2DXF == 1)	{ MI.MOB13_RGODX[2].SetActive(true); }	
			if(MI.MOB13_R3DXF == 1)	{ MI.MOB13_RGODX[3].SetActive(true); }	
			if(MI.MOB13_R4DXF == 1)	{ MI.MOB13_RGODX[4].SetActive(true); }	
			if(MI.MOB13_R5DXF == 1)	{ MI.MOB13_RGODX[5].SetActive(true); }	
			if(MI.MOB13_R1DXF2 == 1)	{ MI.MOB13_RGODX2[1].SetActive(true); }	
			if(MI.MOB13_R2DXF2 == 1)	{ MI.MOB13_RGODX2[2].SetActive(true); }	
			if(MI.MOB13_R3DXF2 == 1)	{ MI.MOB13_RGODX2[3].SetActive(true); }	
			if(MI.MOB13_R4DXF2 == 1)	{ MI.MOB13_RGODX2[4].SetActive(true); }	
			if(MI.MOB13_R5DXF2 == 1)	{ MI.MOB13_RGODX2[5].SetActive(true); }	
			
			break;			
		// At level 6 the three MOB13 arrays each need index 6 to exist.
		case 6:
			MI.MOB13_RGO[1].SetActive(true);		
			MI.MOB13_RGO[2].SetActive(true);		
			MI.MOB13_RGO[3].SetActive(true);		
			MI.MOB13_RGO[4].SetActive(true);		
			MI.MOB13_RGO[5].SetActive(true);	
			MI.MOB13_RGO[6].SetActive(true);	
			
			if(MI.MOB13_R1DXF == 1)	{ MI.MOB13_RGODX[1].SetActive(true); }	
			if(MI.MOB13_R2DXF == 1)	{ MI.MOB13_RGODX[2].SetActive(true); }	
			if(MI.MOB13_R3DXF == 1)	{ MI.MOB13_RGODX[3].SetActive(true); }	
			if(MI.MOB13_R4DXF == 1)	{ MI.MOB13_RGODX[4].SetActive(true); }	
			if(MI.MOB13_R5DXF == 1)	{ MI.MOB13_RGODX[5].SetActive(true); }	
			// R6DXF controls only RGODX[6]; the RGO entry for slot 6 was already activated above
			// regardless of this flag.
			if(MI.MOB13_R6DXF == 1)	{ MI.MOB13_RGODX[6].SetActive(true); }	
			if(MI.MOB13_R1DXF2 == 1)	{ MI.MOB13_RGODX2[1].SetActive(true); }	
			if(MI.MOB13_R2DXF2 == 1)	{ MI.MOB13_RGODX2[2].SetActive(true); }	
			if(MI.MOB13_R3DXF2 == 1)	{ MI.MOB13_RGODX2[3].SetActive(true); }	
			if(MI.MOB13_R4DXF2 == 1)	{ MI.MOB13_RGODX2[4].SetActive(true); }	
			if(MI.MOB13_R5DXF2 == 1)	{ MI.MOB13_RGODX2[5].SetActive(true); }	
			if(MI.MOB13_R6DXF2 == 1)	{ MI.MOB13_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob14
		//--------------------
		htn = MI.MOB14_RItemLv;
		// MOB14 uses the same mapping. Example: level 1 with both slot 1 flags at 1 turns on
		// RGO[1], RGODX[1] and RGODX2[1], for three objects in total.
		switch (htn) 
		{
		// MOB14 at level 0 activates nothing.
		case 0:
			break;
		case 1:
			MI.MOB14_RGO[1].SetActive(true);		
			
			// The slot 1 extras are independent of each other; one flag at 1 and the other at 0
			// shows just one of them.
			if(MI.MOB14_R1DXF == 1)	{ MI.MOB14_RGODX[1].SetActive(true); }	
			if(MI.MOB14_R1DXF2 == 1)	{ MI.MOB14_RGODX2[1].SetActive(true); }	
			
			break;
		case 2:
			MI.MOB14_RGO[1].SetActive(true);		
			MI.MOB14_RGO[2].SetActive(true);		
			
			if(MI.MOB14_R1DXF == 1)	{ MI.MOB14_RGODX[1].SetActive(true); }	
			if(MI.MOB14_R2DXF == 1)	{ MI.MOB14_RGODX[2].SetActive(true); }	
			if(MI.MOB14_R1DXF2 == 1)	{ MI.MOB14_RGODX2[1].SetActive(true); }	
			if(MI.MOB14_R2DXF2 == 1)	{ MI.MOB14_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB14_RGO[1].SetActive(true);		
			MI.MOB14_RGO[2].SetActive(true);		
			MI.MOB14_RGO[3].SetActive(true);		
			
			if(MI.MOB14_R1DXF == 1)	{ MI.MOB14_RGODX[1].SetActive(true); }	
			if(MI.MOB14_R2DXF == 1)	{ MI.MOB14_RGODX[2].SetActive(true); }	
			if(MI.MOB14_R3DXF == 1)	{ MI.MOB14_RGODX[3].SetActive(true); }	
			if(MI.MOB14_R1DXF2 == 1)	{ MI.MOB14_RGODX2[1].SetActive(true); }	
			if(MI.MOB14_R2DXF2 == 1)	{ MI.MOB14_RGODX2[2].SetActive(true); }	
			if(MI.MOB14_R3DXF2 == 1)	{ MI.MOB14_RGODX2[3].SetActive(true); }	
			
			break;			
		// Level 4 tests R1 to R4 flags for both DXF and DXF2, eight checks in all.
		case 4:
			MI.MOB14_RGO[1].SetActive(true);		
			MI.MOB14_RGO[2].SetActive(true);		
			MI.MOB14_RGO[3].SetActive(true);		
			MI.MOB14_RGO[4].SetActive(true);		
			
			if(MI.MOB14_R1DXF == 1)	{ MI.MOB14_RGODX[1].SetActive(true); }	
			if(MI.MOB14_R2DXF == 1)	{ MI.MOB14_RGODX[2].SetActive(true); }	
			if(MI.MOB14_R3DXF == 1)	{ MI.MOB14_RGODX[3].SetActive(true); }	
			if(MI.MOB14_R4DXF == 1)	{ MI.MOB14_RGODX[4].SetActive(true); }	
			if(MI.MOB14_R1DXF2 == 1)	{ MI.MOB14_RGODX2[1].SetActive(true); }	
			if(MI.MOB14_R2DXF2 == 1)	{ MI.MOB14_RGODX2[2].SetActive(true); }	
			if(MI.MOB14_R3DXF2 == 1)	{ MI.MOB14_RGODX2[3].SetActive(true); }	
			if(MI.MOB14_R4DXF2 == 1)	{ MI.MOB14_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB14_RGO[1].SetActive(true);		
			MI.MOB14_RGO[2].SetActive(true);		
			MI.MOB14_RGO[3].SetActive(true);		
			MI.MOB14_RGO[4].SetActive(true);		
			MI.MOB14_RGO[5].SetActive(true);		
			
			if(MI.MOB14_R1DXF == 1)	{ MI.MOB14_RGODX[1].SetActive(true); }	
			if(MI.MOB14_R2DXF == 1)	{ MI.MOB14_RGODX[2].SetActive(true); }	
			if(MI.MOB14_R3DXF == 1)	{ MI.MOB14_RGODX[3].SetActive(true); }	
			if(MI.MOB14_R4DXF == 1)	{ MI.MOB14_RGODX[4].SetActive(true); }	
			if(MI.MOB14_R5DXF == 1)	{ MI.MOB14_RGODX[5].SetActive(true); }	
			if(MI.MOB14_R1DXF2 == 1)	{ MI.MOB14_RGODX2[1].SetActive(true); }	
			if(MI.MOB14_R2DXF2 == 1)	{ MI.MOB14_RGODX2[2].SetActive(true); }	
			if(MI.MOB14_R3DXF2 == 1)	{ MI.MOB14_RGODX2[3].SetActive(true); }	
			if(MI.MOB14_R4DXF2 == 1)	{ MI.MOB14_RGODX2[4].SetActive(true); }	
			if(MI.MOB14_R5DXF2 == 1)	{ MI.MOB14_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 activates RGO[1] through RGO[6] before reading any flag.
		case 6:
			MI.MOB14_RGO[1].SetActive(true);		
			MI.MOB14_RGO[2].SetActive(true);		
			MI.MOB14_RGO[3].SetActive(true);		
			MI.MOB14_RGO[4].SetActive(true);		
			MI.MOB14_RGO[5].SetActive(true);	
			MI.MOB14_RGO[6].SetActive(true);	
			
			if(MI.MOB14_R1DXF == 1)	{ MI.MOB14_RGODX[1].SetActive(true); }	
			if(MI.MOB14_R2DXF == 1)	{ MI.MOB14_RGODX[2].SetActive(true); }	
			if(MI.MOB14_R3DXF == 1)	{ MI.MOB14_RGODX[3].SetActive(true); }	
			if(MI.MOB14_R4DXF == 1)	{ MI.MOB14_RGODX[4].SetActive(true); }	
			if(MI.MOB14_R5DXF == 1)	{ MI.MOB14_RGODX[5].SetActive(true); }	
			// Slot 6's flag is read only here; any value other than 1 leaves RGODX[6] unchanged.
			if(MI.MOB14_R6DXF == 1)	{ MI.MOB14_RGODX[6].SetActive(true); }	
			if(MI.MOB14_R1DXF2 == 1)	{ MI.MOB14_RGODX2[1].SetActive(true); }	
			if(MI.MOB14_R2DXF2 == 1)	{ MI.MOB14_RGODX2[2].SetActive(true); }	
			if(MI.MOB14_R3DXF2 == 1)	{ MI.MOB14_RGODX2[3].SetActive(true); }	
			if(MI.MOB14_R4DXF2 == 1)	{ MI.MOB14_RGODX2[4].SetActive(true); }	
			if(MI.MOB14_R5DXF2 == 1)	{ MI.MOB14_RGODX2[5].SetActive(true); }	
			if(MI.MOB14_R6DXF2 == 1)	{ MI.MOB14_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob15
		//--------------------
		htn = MI.MOB15_RItemLv;
		// MOB15 follows the same rule. Example: level 6 with all flags at 0 turns on only RGO[1]
		// to RGO[6]; no extra entry is activated.
		switch (htn) 
		{
		// Level 0 for MOB15 makes no call on its objects.
		case 0:
			break;
		case 1:
			MI.MOB15_RGO[1].SetActive(true);		
			
			// Slot 1's RGODX depends only on R1DXF, not on the level, once the level is 1 or more.
			if(MI.MOB15_R1DXF == 1)	{ MI.MOB15_RGODX[1].SetActive(true); }
			if(MI.MOB15_R1DXF2 == 1)	{ MI.MOB15_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB15_RGO[1].SetActive(true);		
			MI.MOB15_RGO[2].SetActive(true);		
			
			if(MI.MOB15_R1DXF == 1)	{ MI.MOB15_RGODX[1].SetActive(true); }	
			if(MI.MOB15_R2DXF == 1)	{ MI.MOB15_RGODX[2].SetActive(true); }	
			if(MI.MOB15_R1DXF2 == 1)	{ MI.MOB15_RGODX2[1].SetActive(true); }	
			if(MI.MOB15_R2DXF2 == 1)	{ MI.MOB15_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB15_RGO[1].SetActive(true);		
			MI.MOB15_RGO[2].SetActive(true);		
			MI.MOB15_RGO[3].SetActive(true);		
			
			if(MI.MOB15_R1DXF == 1)	{ MI.MOB15_RGODX[1].SetActive(true); }	
			if(MI.MOB15_R2DXF == 1)	{ MI.MOB15_RGODX[2].SetActive(true); }	
			if(MI.MOB15_R3DXF == 1)	{ MI.MOB15_RGODX[3].SetActive(true); }	
			if(MI.MOB15_R1DXF2 == 1)	{ MI.MOB15_RGODX2[1].SetActive(true); }	
			if(MI.MOB15_R2DXF2 == 1)	{ MI.MOB15_RGODX2[2].SetActive(true); }	
			if(MI.MOB15_R3DXF2 == 1)	{ MI.MOB15_RGODX2[3].SetActive(true); }	
			
			break;			
		// Level 4 example: R1DXF2 = 1 and R4DXF = 1 give RGO[1..4], RGODX2[1] and RGODX[4].
		case 4:
			MI.MOB15_RGO[1].SetActive(true);		
			MI.MOB15_RGO[2].SetActive(true);		
			MI.MOB15_RGO[3].SetActive(true);		
			MI.MOB15_RGO[4].SetActive(true);		
			
			if(MI.MOB15_R1DXF == 1)	{ MI.MOB15_RGODX[1].SetActive(true); }	
			if(MI.MOB15_R2DXF == 1)	{ MI.MOB15_RGODX[2].SetActive(true); }	
			if(MI.MOB15_R3DXF == 1)	{ MI.MOB15_RGODX[3].SetActive(true); }	
			if(MI.MOB15_R4DXF == 1)	{ MI.MOB15_RGODX[4].SetActive(true); }	
			if(MI.MOB15_R1DXF2 == 1)	{ MI.MOB15_RGODX2[1].SetActive(true); }	
			if(MI.MOB15_R2DXF2 == 1)	{ MI.MOB15_RGODX2[2].SetActive(true); }	
			if(MI.MOB15_R3DXF2 == 1)	{ MI.MOB15_RGODX2[3].SetActive(true); }	
			if(MI.MOB15_R4DXF2 == 1)	{ MI.MOB15_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB15_RGO[1].SetActive(true);		
			MI.MOB15_RGO[2].SetActive(true);		
			MI.MOB15_RGO[3].SetActive(true);		
			MI.MOB15_RGO[4].SetActive(true);		
			MI.MOB15_RGO[5].SetActive(true);		
			
			if(MI.MOB15_R1DXF == 1)	{ MI.MOB15_RGODX[1].SetActive(true); }	
			if(MI.MOB15_R2DXF == 1)	{ MI.MOB15_RGODX[2].SetActive(true); }	
			if(MI.MOB15_R3DXF == 1)	{ MI.MOB15_RGODX[3].SetActive(true); }	
			if(MI.MOB15_R4DXF == 1)	{ MI.MOB15_RGODX[4].SetActive(true); }	
			if(MI.MOB15_R5DXF == 1)	{ MI.MOB15_RGODX[5].SetActive(true); }	
			if(MI.MOB15_R1DXF2 == 1)	{ MI.MOB15_RGODX2[1].SetActive(true); }	
			if(MI.MOB15_R2DXF2 == 1)	{ MI.MOB15_RGODX2[2].SetActive(true); }	
			if(MI.MOB15_R3DXF2 == 1)	{ MI.MOB15_RGODX2[3].SetActive(true); }	
			if(MI.MOB15_R4DXF2 == 1)	{ MI.MOB15_RGODX2[4].SetActive(true); }	
			if(MI.MOB15_R5DXF2 == 1)	{ MI.MOB15_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 indexes 6 in MOB15_RGO, MOB15_RGODX and MOB15_RGODX2.
		case 6:
			MI.MOB15_RGO[1].SetActive(true);		
			MI.MOB15_RGO[2].SetActive(true);		
			MI.MOB15_RGO[3].SetActive(true);		
			MI.MOB15_RGO[4].SetActive(true);		
			MI.MOB15_RGO[5].SetActive(true);	
			MI.MOB15_RGO[6].SetActive(true);	
			
			if(MI.MOB15_R1DXF == 1)	{ MI.MOB15_RGODX[1].SetActive(true); }	
			if(MI.MOB15_R2DXF == 1)	{ MI.MOB15_RGODX[2].SetActive(true); }	
			if(MI.MOB15_R3DXF == 1)	{ MI.MOB15_RGODX[3].SetActive(true); }	
			if(MI.MOB15_R4DXF == 1)	{ MI.MOB15_RGODX[4].SetActive(true); }	
			if(MI.MOB15_R5DXF == 1)	{ MI.MOB15_RGODX[5].SetActive(true); }	
			// This is the only line where R6DXF for MOB15 is read.
			if(MI.MOB15_R6DXF == 1)	{ MI.MOB15_RGODX[6].SetActive(true); }	
			if(MI.MOB15_R1DXF2 == 1)	{ MI.MOB15_RGODX2[1].SetActive(true); }	
			if(MI.MOB15_R2DXF2 == 1)	{ MI.MOB15_RGODX2[2].SetActive(true); }	
			if(MI.MOB15_R3DXF2 == 1)	{ MI.MOB15_RGODX2[3].SetActive(true); }	
			if(MI.MOB15_R4DXF2 == 1)	{ MI.MOB15_RGODX2[4].SetActive(true); }	
			if(MI.MOB15_R5DXF2 == 1)	{ MI.MOB15_RGODX2[5].SetActive(true); }	
			if(MI.MOB15_R6DXF2 == 1)	{ MI.MOB15_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob17
		//--------------------
		htn = MI.MOB17_RItemLv;
		// MOB17 is handled next, using the same mapping as the groups before it. Example: level 3
		// with R3DXF2 = 1 activates RGO[1..3] and RGODX2[3].
		switch (htn) 
		{
		// MOB17 at level 0 activates nothing.
		case 0:
			break;
		case 1:
			MI.MOB17_RGO[1].SetActive(true);		
			
			// Slot 1's RGODX is activated only when R1DXF equals exactly 1.
			if(MI.MOB17_R1DXF == 1)	{ MI.MOB17_RGODX[1].SetActive(true); }
			if(MI.MOB17_R1DXF2 == 1)	{ MI.MOB17_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB17_RGO[1].SetActive(true);		
			MI.MOB17_RGO[2].SetActive(true);		
			
			if(MI.MOB17_R1DXF == 1)	{ MI.MOB17_RGODX[1].SetActive(true); }	
			if(MI.MOB17_R2DXF == 1)	{ MI.MOB17_RGODX[2].SetActive(true); }	
			if(MI.MOB17_R1DXF2 == 1)	{ MI.MOB17_RGODX2[1].SetActive(true); }	
			if(MI.MOB17_R2DXF2 == 1)	{ MI.MOB17_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB17_RGO[1].SetActive(true);		
			MI.MOB17_RGO[2].SetActive(true);		
			MI.MOB17_RGO[3].SetActive(true);		
			
			if(MI.MOB17_R1DXF == 1)	{ MI.MOB17_RGODX[1].SetActive(true); }	
			if(MI.MOB17_R2DXF == 1)	{ MI.MOB17_RGODX[2].SetActive(true); }	
			if(MI.MOB17_R3DXF == 1)	{ MI.MOB17_RGODX[3].SetActive(true); }	
			if(MI.MOB17_R1DXF2 == 1)	{ MI.MOB17_RGODX2[1].SetActive(true); }	
			if(MI.MOB17_R2DXF2 == 1)	{ MI.MOB17_RGODX2[2].SetActive(true); }	
			if(MI.MOB17_R3DXF2 == 1)	{ MI.MOB17_RGODX2[3].SetActive(true); }	
			
			break;			
		// Level 4 example: all eight flags at 1 turn on 12 MOB17 objects.
		case 4:
			MI.MOB17_RGO[1].SetActive(true);		
			MI.MOB17_RGO[2].SetActive(true);		
			MI.MOB17_RGO[3].SetActive(true);		
			MI.MOB17_RGO[4].SetActive(true);		
			
			if(MI.MOB17_R1DXF == 1)	{ MI.MOB17_RGODX[1].SetActive(true); }	
			if(MI.MOB17_R2DXF == 1)	{ MI.MOB17_RGODX[2].SetActive(true); }	
			if(MI.MOB17_R3DXF == 1)	{ MI.MOB17_RGODX[3].SetActive(true); }	
			if(MI.MOB17_R4DXF == 1)	{ MI.MOB17_RGODX[4].SetActive(true); }	
			if(MI.MOB17_R1DXF2 == 1)	{ MI.MOB17_RGODX2[1].SetActive(true); }	
			if(MI.MOB17_R2DXF2 == 1)	{ MI.MOB17_RGODX2[2].SetActive(true); }	
			if(MI.MOB17_R3DXF2 == 1)	{ MI.MOB17_RGODX2[3].SetActive(true); }	
			if(MI.MOB17_R4DXF2 == 1)	{ MI.MOB17_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB17_RGO[1].SetActive(true);		
			MI.MOB17_RGO[2].SetActive(true);		
			MI.MOB17_RGO[3].SetActive(true);		
			MI.MOB17_RGO[4].SetActive(true);		
			MI.MOB17_RGO[5].SetActive(true);		
			
			if(MI.MOB17_R1DXF == 1)	{ MI.MOB17_RGODX[1].SetActive(true); }	
			if(MI.MOB17_R2DXF == 1)	{ MI.MOB17_RGODX[2].SetActive(true); }	
			if(MI.MOB17_R3DXF == 1)	{ MI.MOB17_RGODX[3].SetActive(true); }	
			if(MI.MOB17_R4DXF == 1)	{ MI.MOB17_RGODX[4].SetActive(true); }	
			if(MI.MOB17_R5DXF == 1)	{ MI.MOB17_RGODX[5].SetActive(true); }	
			if(MI.MOB17_R1DXF2 == 1)	{ MI.MOB17_RGODX2[1].SetActive(true); }	
			if(MI.MOB17_R2DXF2 == 1)	{ MI.MOB17_RGODX2[2].SetActive(true); }	
			if(MI.MOB17_R3DXF2 == 1)	{ MI.MOB17_RGODX2[3].SetActive(true); }	
			if(MI.MOB17_R4DXF2 == 1)	{ MI.MOB17_RGODX2[4].SetActive(true); }	
			if(MI.MOB17_R5DXF2 == 1)	{ MI.MOB17_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 is the highest case; a larger MOB17 level matches nothing.
		case 6:
			MI.MOB17_RGO[1].SetActive(true);		
			MI.MOB17_RGO[2].SetActive(true);		
			MI.MOB17_RGO[3].SetActive(true);		
			MI.MOB17_RGO[4].SetActive(true);		
			MI.MOB17_RGO[5].SetActive(true);	
			MI.MOB17_RGO[6].SetActive(true);	
			
			if(MI.MOB17_R1DXF == 1)	{ MI.MOB17_RGODX[1].SetActive(true); }	
			if(MI.MOB17_R2DXF == 1)	{ MI.MOB17_RGODX[2].SetActive(true); }	
			if(MI.MOB17_R3DXF == 1)	{ MI.MOB17_RGODX[3].SetActive(true); }	
			if(MI.MOB17_R4DXF == 1)	{ MI.MOB17_RGODX[4].SetActive(true); }	
			if(MI.MOB17_R5DXF == 1)	{ MI.MOB17_RGODX[5].SetActive(true); }	
			// R6DXF affects only RGODX[6] and is read only at level 6.
			if(MI.MOB17_R6DXF == 1)	{ MI.MOB17_RGODX[6].SetActive(true); }	
			if(MI.MOB17_R1DXF2 == 1)	{ MI.MOB17_RGODX2[1].SetActive(true); }	
			if(MI.MOB17_R2DXF2 == 1)	{ MI.MOB17_RGODX2[2].SetActive(true); }	
			if(MI.MOB17_R3DXF2 == 1)	{ MI.MOB17_RGODX2[3].SetActive(true); }	
			if(MI.MOB17_R4DXF2 == 1)	{ MI.MOB17_RGODX2[4].SetActive(true); }	
			if(MI.MOB17_R5DXF2 == 1)	{ MI.MOB17_RGODX2[5].SetActive(true); }	
			if(MI.MOB17_R6DXF2 == 1)	{ MI.MOB17_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob18
		//--------------------
		htn = MI.MOB18_RItemLv;
		// MOB18 follows the same rule. Example: level 4 with R2DXF = 1 and nothing else set
		// activates RGO[1..4] and RGODX[2].
		switch (htn) 
		{
		// Level 0 for MOB18 touches no MOB18 object.
		case 0:
			break;
		case 1:
			MI.MOB18_RGO[1].SetActive(true);		
			
			// A flag value other than 1 leaves RGODX[1] in whatever state earlier code left it.
			if(MI.MOB18_R1DXF == 1)	{ MI.MOB18_RGODX[1].SetActive(true); }
			if(MI.MOB18_R1DXF2 == 1)	{ MI.MOB18_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB18_RGO[1].SetActive(true);		
			MI.MOB18_RGO[2].SetActive(true);		
			
			if(MI.MOB18_R1DXF == 1)	{ MI.MOB18_RGODX[1].SetActive(true); }	
			if(MI.MOB18_R2DXF == 1)	{ MI.MOB18_RGODX[2].SetActive(true); }	
			if(MI.MOB18_R1DXF2 == 1)	{ MI.MOB18_RGODX2[1].SetActive(true); }	
			if(MI.MOB18_R2DXF2 == 1)	{ MI.MOB18_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB18_RGO[1].SetActive(true);		
			MI.MOB18_RGO[2].SetActive(true);		
			MI.MOB18_RGO[3].SetActive(true);		
			
			if(MI.MOB18_R1DXF == 1)	{ MI.MOB18_RGODX[1].SetActive(true); }	
			if(MI.MOB18_R2DXF == 1)	{ MI.MOB18_RGODX[2].SetActive(true); }	
			if(MI.MOB18_R3DXF == 1)	{ MI.MOB18_RGODX[3].SetActive(true); }	
			if(MI.MOB18_R1DXF2 == 1)	{ MI.MOB18_RGODX2[1].SetActive(true); }	
			if(MI.MOB18_R2DXF2 == 1)	{ MI.MOB18_RGODX2[2].SetActive(true); }	
			if(MI.MOB18_R3DXF2 == 1)	{ MI.MOB18_RGODX2[3].SetActive(true); }	
			
			break;			
		// At level 4, slots 5 and 6 and their flags are left alone.
		case 4:
			MI.MOB18_RGO[1].SetActive(true);		
			MI.MOB18_RGO[2].SetActive(true);		
			MI.MOB18_RGO[3].SetActive(true);		
			MI.MOB18_RGO[4].SetActive(true);		
			
			if(MI.MOB18_R1DXF == 1)	{ MI.MOB18_RGODX[1].SetActive(true); }	
			if(MI.MOB18_R2DXF == 1)	{ MI.MOB18_RGODX[2].SetActive(true); }	
			if(MI.MOB18_R3DXF == 1)	{ MI.MOB18_RGODX[3].SetActive(true); }	
			if(MI.MOB18_R4DXF == 1)	{ MI.MOB18_RGODX[4].SetActive(true); }	
			if(MI.MOB18_R1DXF2 == 1)	{ MI.MOB18_RGODX2[1].SetActive(true); }	
			if(MI.MOB18_R2DXF2 == 1)	{ MI.MOB18_RGODX2[2].SetActive(true); }	
			if(MI.MOB18_R3DXF2 == 1)	{ MI.MOB18_RGODX2[3].SetActive(true); }	
			if(MI.MOB18_R4DXF2 == 1)	{ MI.MOB18_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB18_RGO[1].SetActive(true);		
			MI.MOB18_RGO[2].SetActive(true);		
			MI.MOB18_RGO[3].SetActive(true);		
			MI.MOB18_RGO[4].SetActive(true);		
			MI.MOB18_RGO[5].SetActive(true);		
			
			if(MI.MOB18_R1DXF == 1)	{ MI.MOB18_RGODX[1].SetActive(true); }	
			if(MI.MOB18_R2DXF == 1)	{ MI.MOB18_RGODX[2].SetActive(true); }	
			if(MI.MOB18_R3DXF == 1)	{ MI.MOB18_RGODX[3].SetActive(true); }	
			if(MI.MOB18_R4DXF == 1)	{ MI.MOB18_RGODX[4].SetActive(true); }	
			if(MI.MOB18_R5DXF == 1)	{ MI.MOB18_RGODX[5].SetActive(true); }	
			if(MI.MOB18_R1DXF2 == 1)	{ MI.MOB18_RGODX2[1].SetActive(true); }	
			if(MI.MOB18_R2DXF2 == 1)	{ MI.MOB18_RGODX2[2].SetActive(true); }	
			if(MI.MOB18_R3DXF2 == 1)	{ MI.MOB18_RGODX2[3].SetActive(true); }	
			if(MI.MOB18_R4DXF2 == 1)	{ MI.MOB18_RGODX2[4].SetActive(true); }	
			if(MI.MOB18_R5DXF2 == 1)	{ MI.MOB18_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 needs seven-element MOB18 arrays, since index 6 is used.
		case 6:
			MI.MOB18_RGO[1].SetActive(true);		
			MI.MOB18_RGO[2].SetActive(true);		
			MI.MOB18_RGO[3].SetActive(true);		
			MI.MOB18_RGO[4].SetActive(true);		
			MI.MOB18_RGO[5].SetActive(true);	
			MI.MOB18_RGO[6].SetActive(true);	
			
			if(MI.MOB18_R1DXF == 1)	{ MI.MOB18_RGODX[1].SetActive(true); }	
			if(MI.MOB18_R2DXF == 1)	{ MI.MOB18_RGODX[2].SetActive(true); }	
			if(MI.MOB18_R3DXF == 1)	{ MI.MOB18_RGODX[3].SetActive(true); }	
			if(MI.MOB18_R4DXF == 1)	{ MI.MOB18_RGODX[4].SetActive(true); }	
			if(MI.MOB18_R5DXF == 1)	{ MI.MOB18_RGODX[5].SetActive(true); }	
			// This is the last DXF check for MOB18; the DXF2 checks for slots 1 to 6 follow.
			if(MI.MOB18_R6DXF == 1)	{ MI.MOB18_RGODX[6].SetActive(true); }	
			if(MI.MOB18_R1DXF2 == 1)	{ MI.MOB18_RGODX2[1].SetActive(true); }	
			if(MI.MOB18_R2DXF2 == 1)	{ MI.MOB18_RGODX2[2].SetActive(true); }	
			if(MI.MOB18_R3DXF2 == 1)	{ MI.MOB18_RGODX2[3].SetActive(true); }	
			if(MI.MOB18_R4DXF2 == 1)	{ MI.MOB18_RGODX2[4].SetActive(true); }	
			if(MI.MOB18_R5DXF2 == 1)	{ MI.MOB18_RGODX2[5].SetActive(true); }	
			if(MI.MOB18_R6DXF2 == 1)	{ MI.MOB18_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob19
		//--------------------
		htn = MI.MOB19_RItemLv;
		// MOB19 uses the same mapping. Example: level 2 with R2DXF2 = 1 activates RGO[1], RGO[2]
		// and RGODX2[2].
		switch (htn) 
		{
		// A MOB19 level of 0 means no MOB19 call.
		case 0:
			break;
		case 1:
			MI.MOB19_RGO[1].SetActive(true);		
			
			// Slot 1's flags are read for every level from 1 to 6.
			if(MI.MOB19_R1DXF == 1)	{ MI.MOB19_RGODX[1].SetActive(true); }
			if(MI.MOB19_R1DXF2 == 1)	{ MI.MOB19_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB19_RGO[1].SetActive(true);		
			MI.MOB19_RGO[2].SetActive(true);		
			
			if(MI.MOB19_R1DXF == 1)	{ MI.MOB19_RGODX[1].SetActive(true); }	
			if(MI.MOB19_R2DXF == 1)	{ MI.MOB19_RGODX[2].SetActive(true); }	
			if(MI.MOB19_R1DXF2 == 1)	{ MI.MOB19_RGODX2[1].SetActive(true); }	
			if(MI.MOB19_R2DXF2 == 1)	{ MI.MOB19_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB19_RGO[1].SetActive(true);		
			MI.MOB19_RGO[2].SetActive(true);		
			MI.MOB19_RGO[3].SetActive(true);		
			
			if(MI.MOB19_R1DXF == 1)	{ MI.MOB19_RGODX[1].SetActive(true); }	
			if(MI.MOB19_R2DXF == 1)	{ MI.MOB19_RGODX[2].SetActive(true); }	
			if(MI.MOB19_R3DXF == 1)	{ MI.MOB19_RGODX[3].SetActive(true); }	
			if(MI.MOB19_R1DXF2 == 1)	{ MI.MOB19_RGODX2[1].SetActive(true); }	
			if(MI.MOB19_R2DXF2 == 1)	{ MI.MOB19_RGODX2[2].SetActive(true); }	
			if(MI.MOB19_R3DXF2 == 1)	{ MI.MOB19_RGODX2[3].SetActive(true); }	
			
			break;			
		// Level 4 example: R1DXF = 1 and R3DXF2 = 1 give RGO[1..4], RGODX[1] and RGODX2[3].
		case 4:
			MI.MOB19_RGO[1].SetActive(true);		
			MI.MOB19_RGO[2].SetActive(true);		
			MI.MOB19_RGO[3].SetActive(true);		
			MI.MOB19_RGO[4].SetActive(true);		
			
			if(MI.MOB19_R1DXF == 1)	{ MI.MOB19_RGODX[1].SetActive(true); }	
			if(MI.MOB19_R2DXF == 1)	{ MI.MOB19_RGODX[2].SetActive(true); }	
			if(MI.MOB19_R3DXF == 1)	{ MI.MOB19_RGODX[3].SetActive(true); }	
			if(MI.MOB19_R4DXF == 1)	{ MI.MOB19_RGODX[4].SetActive(true); }	
			if(MI.MOB19_R1DXF2 == 1)	{ MI.MOB19_RGODX2[1].SetActive(true); }	
			if(MI.MOB19_R2DXF2 == 1)	{ MI.MOB19_RGODX2[2].SetActive(true); }	
			if(MI.MOB19_R3DXF2 == 1)	{ MI.MOB19_RGODX2[3].SetActive(true); }	
			if(MI.MOB19_R4DXF2 == 1)	{ MI.MOB19_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB19_RGO[1].SetActive(true);		
			MI.MOB19_RGO[2].SetActive(true);		
			MI.MOB19_RGO[3].SetActive(true);		
			MI.MOB19_RGO[4].SetActive(true);		
			MI.MOB19_RGO[5].SetActive(true);		
			
			if(MI.MOB19_R1DXF == 1)	{ MI.MOB19_RGODX[1].SetActive(true); }	
			if(MI.MOB19_R2DXF == 1)	{ MI.MOB19_RGODX[2].SetActive(true); }	
			if(MI.MOB19_R3DXF == 1)	{ MI.MOB19_RGODX[3].SetActive(true); }	
			if(MI.MOB19_R4DXF == 1)	{ MI.MOB19_RGODX[4].SetActive(true); }	
			if(MI.MOB19_R5DXF == 1)	{ MI.MOB19_RGODX[5].SetActive(true); }	
			if(MI.MOB19_R1DXF2 == 1)	{ MI.MOB19_RGODX2[1].SetActive(true); }	
			if(MI.MOB19_R2DXF2 == 1)	{ MI.MOB19_RGODX2[2].SetActive(true); }	
			if(MI.MOB19_R3DXF2 == 1)	{ MI.MOB19_RGODX2[3].SetActive(true); }	
			if(MI.MOB19_R4DXF2 == 1)	{ MI.MOB19_RGODX2[4].SetActive(true); }	
			if(MI.MOB19_R5DXF2 == 1)	{ MI.MOB19_RGODX2[5].SetActive(true); }	
			
			break;			
		// At level 6, each of the three MOB19 arrays is indexed up to 6.
		case 6:
			MI.MOB19_RGO[1].SetActive(true);		
			MI.MOB19_RGO[2].SetActive(true);		
			MI.MOB19_RGO[3].SetActive(true);		
			MI.MOB19_RGO[4].SetActive(true);		
			MI.MOB19_RGO[5].SetActive(true);	
			MI.MOB19_RGO[6].SetActive(true);	
			
			if(MI.MOB19_R1DXF == 1)	{ MI.MOB19_RGODX[1].SetActive(true); }	
			if(MI.MOB19_R2DXF == 1)	{ MI.MOB19_RGODX[2].SetActive(true); }	
			if(MI.MOB19_R3DXF == 1)	{ MI.MOB19_RGODX[3].SetActive(true); }	
			if(MI.MOB19_R4DXF == 1)	{ MI.MOB19_RGODX[4].SetActive(true); }	
			if(MI.MOB19_R5DXF == 1)	{ MI.MOB19_RGODX[5].SetActive(true); }	
			// RGODX[6] is activated only when R6DXF equals 1 and the level is 6.
			if(MI.MOB19_R6DXF == 1)	{ MI.MOB19_RGODX[6].SetActive(true); }	
			if(MI.MOB19_R1DXF2 == 1)	{ MI.MOB19_RGODX2[1].SetActive(true); }	
			if(MI.MOB19_R2DXF2 == 1)	{ MI.MOB19_RGODX2[2].SetActive(true); }	
			if(MI.MOB19_R3DXF2 == 1)	{ MI.MOB19_RGODX2[3].SetActive(true); }	
			if(MI.MOB19_R4DXF2 == 1)	{ MI.MOB19_RGODX2[4].SetActive(true); }	
			if(MI.MOB19_R5DXF2 == 1)	{ MI.MOB19_RGODX2[5].SetActive(true); }	
			if(MI.MOB19_R6DXF2 == 1)	{ MI.MOB19_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob20
		//--------------------
		htn = MI.MOB20_RItemLv;
		// MOB20 follows the same mapping. Example: level 5 with all flags at 0 activates RGO[1] to
		// RGO[5] and nothing more.
		switch (htn) 
		{
		// MOB20 at level 0 leaves the group unchanged.
		case 0:
			break;
		case 1:
			MI.MOB20_RGO[1].SetActive(true);		
			
			// Only the value 1 activates RGODX[1]; other values are ignored.
			if(MI.MOB20_R1DXF == 1)	{ MI.MOB20_RGODX[1].SetActive(true); }
			if(MI.MOB20_R1DXF2 == 1)	{ MI.MOB20_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB20_RGO[1].SetActive(true);		
			MI.MOB20_RGO[2].SetActive(true);		
			
			if(MI.MOB20_R1DXF == 1)	{ MI.MOB20_RGODX[1].SetActive(true); }	
			if(MI.MOB20_R2DXF == 1)	{ MI.MOB20_RGODX[2].SetActive(true); }	
			if(MI.MOB20_R1DXF2 == 1)	{ MI.MOB20_RGODX2[1].SetActive(true); }	
			if(MI.MOB20_R2DXF2 == 1)	{ MI.MOB20_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB20_RGO[1].SetActive(true);		
			MI.MOB20_RGO[2].SetActive(true);		
			MI.MOB20_RGO[3].SetActive(true);		
			
			if(MI.MOB20_R1DXF == 1)	{ MI.MOB20_RGODX[1].SetActive(true); }	
			if(MI.MOB20_R2DXF == 1)	{ MI.MOB20_RGODX[2].SetActive(true); }	
			if(MI.MOB20_R3DXF == 1)	{ MI.MOB20_RGODX[3].SetActive(true); }	
			if(MI.MOB20_R1DXF2 == 1)	{ MI.MOB20_RGODX2[1].SetActive(true); }	
			if(MI.MOB20_R2DXF2 == 1)	{ MI.MOB20_RGODX2[2].SetActive(true); }	
			if(MI.MOB20_R3DXF2 == 1)	{ MI.MOB20_RGODX2[3].SetActive(true); }	
			
			break;			
		// Level 4 example: R4DXF = 1 gives RGO[1..4] and RGODX[4].
		case 4:
			MI.MOB20_RGO[1].SetActive(true);		
			MI.MOB20_RGO[2].SetActive(true);		
			MI.MOB20_RGO[3].SetActive(true);		
			MI.MOB20_RGO[4].SetActive(true);		
			
			if(MI.MOB20_R1DXF == 1)	{ MI.MOB20_RGODX[1].SetActive(true); }	
			if(MI.MOB20_R2DXF == 1)	{ MI.MOB20_RGODX[2].SetActive(true); }	
			if(MI.MOB20_R3DXF == 1)	{ MI.MOB20_RGODX[3].SetActive(true); }	
			if(MI.MOB20_R4DXF == 1)	{ MI.MOB20_RGODX[4].SetActive(true); }	
			if(MI.MOB20_R1DXF2 == 1)	{ MI.MOB20_RGODX2[1].SetActive(true); }	
			if(MI.MOB20_R2DXF2 == 1)	{ MI.MOB20_RGODX2[2].SetActive(true); }	
			if(MI.MOB20_R3DXF2 == 1)	{ MI.MOB20_RGODX2[3].SetActive(true); }	
			if(MI.MOB20_R4DXF2 == 1)	{ MI.MOB20_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB20_RGO[1].SetActive(true);		
			MI.MOB20_RGO[2].SetActive(true);		
			MI.MOB20_RGO[3].SetActive(true);		
			MI.MOB20_RGO[4].SetActive(true);		
			MI.MOB20_RGO[5].SetActive(true);		
			
			if(MI.MOB20_R1DXF == 1)	{ MI.MOB20_RGODX[1].SetActive(true); }	
			if(MI.MOB20_R2DXF == 1)	{ MI.MOB20_RGODX[2].SetActive(true); }	
			if(MI.MOB20_R3DXF == 1)	{ MI.MOB20_RGODX[3].SetActive(true); }	
			if(MI.MOB20_R4DXF == 1)	{ MI.MOB20_RGODX[4].SetActive(true); }	
			if(MI.MOB20_R5DXF == 1)	{ MI.MOB20_RGODX[5].SetActive(true); }	
			if(MI.MOB20_R1DXF2 == 1)	{ MI.MOB20_RGODX2[1].SetActive(true); }	
			if(MI.MOB20_R2DXF2 == 1)	{ MI.MOB20_RGODX2[2].SetActive(true); }	
			if(MI.MOB20_R3DXF2 == 1)	{ MI.MOB20_RGODX2[3].SetActive(true); }	
			if(MI.MOB20_R4DXF2 == 1)	{ MI.MOB20_RGODX2[4].SetActive(true); }	
			if(MI.MOB20_R5DXF2 == 1)	{ MI.MOB20_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 activates six RGO entries, then checks twelve flags.
		case 6:
			MI.MOB20_RGO[1].SetActive(true);		
			MI.MOB20_RGO[2].SetActive(true);		
			MI.MOB20_RGO[3].SetActive(true);		
			MI.MOB20_RGO[4].SetActive(true);		
			MI.MOB20_RGO[5].SetActive(true);	
			MI.MOB20_RGO[6].SetActive(true);	
			
			if(MI.MOB20_R1DXF == 1)	{ MI.MOB20_RGODX[1].SetActive(true); }	
			if(MI.MOB20_R2DXF == 1)	{ MI.MOB20_RGODX[2].SetActive(true); }	
			if(MI.MOB20_R3DXF == 1)	{ MI.MOB20_RGODX[3].SetActive(true); }	
			if(MI.MOB20_R4DXF == 1)	{ MI.MOB20_RGODX[4].SetActive(true); }	
			if(MI.MOB20_R5DXF == 1)	{ MI.MOB20_RGODX[5].SetActive(true); }	
			// R6DXF is read only in this case.
			if(MI.MOB20_R6DXF == 1)	{ MI.MOB20_RGODX[6].SetActive(true); }	
			if(MI.MOB20_R1DXF2 == 1)	{ MI.MOB20_RGODX2[1].SetActive(true); }	
			if(MI.MOB20_R2DXF2 == 1)	{ MI.MOB20_RGODX2[2].SetActive(true); }	
			if(MI.MOB20_R3DXF2 == 1)	{ MI.MOB20_RGODX2[3].SetActive(true); }	
			if(MI.MOB20_R4DXF2 == 1)	{ MI.MOB20_RGODX2[4].SetActive(true); }	
			if(MI.MOB20_R5DXF2 == 1)	{ MI.MOB20_RGODX2[5].SetActive(true); }	
			if(MI.MOB20_R6DXF2 == 1)	{ MI.MOB20_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob21
		//--------------------
		htn = MI.MOB21_RItemLv;
		// MOB21 uses the same mapping. Example: level 1 with R1DXF2 = 1 activates RGO[1] and
		// RGODX2[1].
		switch (htn) 
		{
		// Level 0 for MOB21 touches nothing.
		case 0:
			break;
		case 1:
			MI.MOB21_RGO[1].SetActive(true);		
			
			// The slot 1 extras are decided separately by R1DXF and R1DXF2.
			if(MI.MOB21_R1DXF == 1)	{ MI.MOB21_RGODX[1].SetActive(true); }
			if(MI.MOB21_R1DXF2 == 1)	{ MI.MOB21_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB21_RGO[1].SetActive(true);		
			MI.MOB21_RGO[2].SetActive(true);		
			
			if(MI.MOB21_R1DXF == 1)	{ MI.MOB21_RGODX[1].SetActive(true); }	
			if(MI.MOB21_R2DXF == 1)	{ MI.MOB21_RGODX[2].SetActive(true); }	
			if(MI.MOB21_R1DXF2 == 1)	{ MI.MOB21_RGODX2[1].SetActive(true); }	
			if(MI.MOB21_R2DXF2 == 1)	{ MI.MOB21_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB21_RGO[1].SetActive(true);		
			MI.MOB21_RGO[2].SetActive(true);		
			MI.MOB21_RGO[3].SetActive(true);		
			
			if(MI.MOB21_R1DXF == 1)	{ MI.MOB21_RGODX[1].SetActive(true); }	
			if(MI.MOB21_R2DXF == 1)	{ MI.MOB21_RGODX[2].SetActive(true); }	
			if(MI.MOB21_R3DXF == 1)	{ MI.MOB21_RGODX[3].SetActive(true); }	
			if(MI.MOB21_R1DXF2 == 1)	{ MI.MOB21_RGODX2[1].SetActive(true); }	
			if(MI.MOB21_R2DXF2 == 1)	{ MI.MOB21_RGODX2[2].SetActive(true); }	
			if(MI.MOB21_R3DXF2 == 1)	{ MI.MOB21_RGODX2[3].SetActive(true); }	
			
			break;			
		// Level 4 example: R2DXF = 1 and R2DXF2 = 1 give RGO[1..4], RGODX[2] and RGODX2[2].
		case 4:
			MI.MOB21_RGO[1].SetActive(true);		
			MI.MOB21_RGO[2].SetActive(true);		
			MI.MOB21_RGO[3].SetActive(true);		
			MI.MOB21_RGO[4].SetActive(true);		
			
			if(MI.MOB21_R1DXF == 1)	{ MI.MOB21_RGODX[1].SetActive(true); }	
			if(MI.MOB21_R2DXF == 1)	{ MI.MOB21_RGODX[2].SetActive(true); }	
			if(MI.MOB21_R3DXF == 1)	{ MI.MOB21_RGODX[3].SetActive(true); }	
			if(MI.MOB21_R4DXF == 1)	{ MI.MOB21_RGODX[4].SetActive(true); }	
			if(MI.MOB21_R1DXF2 == 1)	{ MI.MOB21_RGODX2[1].SetActive(true); }	
			if(MI.MOB21_R2DXF2 == 1)	{ MI.MOB21_RGODX2[2].SetActive(true); }	
			if(MI.MOB21_R3DXF2 == 1)	{ MI.MOB21_RGODX2[3].SetActive(true); }	
			if(MI.MOB21_R4DXF2 == 1)	{ MI.MOB21_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB21_RGO[1].SetActive(true);		
			MI.MOB21_RGO[2].SetActive(true);		
			MI.MOB21_RGO[3].SetActive(true);		
			MI.MOB21_RGO[4].SetActive(true);		
			MI.MOB21_RGO[5].SetActive(true);		
			
			if(MI.MOB21_R1DXF == 1)	{ MI.MOB21_RGODX[1].SetActive(true); }	
			if(MI.MOB21_R2DXF == 1)	{ MI.MOB21_RGODX[2].SetActive(true); }	
			if(MI.MOB21_R3DXF == 1)	{ MI.MOB21_RGODX[3].SetActive(true); }	
			if(MI.MOB21_R4DXF == 1)	{ MI.MOB21_RGODX[4].SetActive(true); }	
			if(MI.MOB21_R5DXF == 1)	{ MI.MOB21_RGODX[5].SetActive(true); }	
			if(MI.MOB21_R1DXF2 == 1)	{ MI.MOB21_RGODX2[1].SetActive(true); }	
			if(MI.MOB21_R2DXF2 == 1)	{ MI.MOB21_RGODX2[2].SetActive(true); }	
			if(MI.MOB21_R3DXF2 == 1)	{ MI.MOB21_RGODX2[3].SetActive(true); }	
			if(MI.MOB21_R4DXF2 == 1)	{ MI.MOB21_RGODX2[4].SetActive(true); }	
			if(MI.MOB21_R5DXF2 == 1)	{ MI.MOB21_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 needs index 6 in all three MOB21 arrays.
		case 6:
			MI.MOB21_RGO[1].SetActive(true);		
			MI.MOB21_RGO[2].SetActive(true);		
			MI.MOB21_RGO[3].SetActive(true);		
			MI.MOB21_RGO[4].SetActive(true);		
			MI.MOB21_RGO[5].SetActive(true);	
			MI.MOB21_RGO[6].SetActive(true);	
			
			if(MI.MOB21_R1DXF == 1)	{ MI.MOB21_RGODX[1].SetActive(true); }	
			if(MI.MOB21_R2DXF == 1)	{ MI.MOB21_RGODX[2].SetActive(true); }	
			if(MI.MOB21_R3DXF == 1)	{ MI.MOB21_RGODX[3].SetActive(true); }	
			if(MI.MOB21_R4DXF == 1)	{ MI.MOB21_RGODX[4].SetActive(true); }	
			if(MI.MOB21_R5DXF == 1)	{ MI.MOB21_RGODX[5].SetActive(true); }	
			// This line can throw on a short MOB21_RGODX, which would end the coroutine before
			// MOB22.
			if(MI.MOB21_R6DXF == 1)	{ MI.MOB21_RGODX[6].SetActive(true); }	
			if(MI.MOB21_R1DXF2 == 1)	{ MI.MOB21_RGODX2[1].SetActive(true); }	
			if(MI.MOB21_R2DXF2 == 1)	{ MI.MOB21_RGODX2[2].SetActive(true); }	
			if(MI.MOB21_R3DXF2 == 1)	{ MI.MOB21_RGODX2[3].SetActive(true); }	
			if(MI.MOB21_R4DXF2 == 1)	{ MI.MOB21_RGODX2[4].SetActive(true); }	
			if(MI.MOB21_R5DXF2 == 1)	{ MI.MOB21_RGODX2[5].SetActive(true); }	
			if(MI.MOB21_R6DXF2 == 1)	{ MI.MOB21_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob22
		//--------------------
		htn = MI.MOB22_RItemLv;
		// MOB22 follows the same rule. Example: level 3 with R1DXF = 1, R2DXF = 1 and R3DXF = 1
		// activates RGO[1..3] and RGODX[1..3].
		switch (htn) 
		{
		// MOB22 at level 0 needs no array access.
		case 0:
			break;
		case 1:
			MI.MOB22_RGO[1].SetActive(true);		
			
			// R1DXF decides only RGODX[1].
			if(MI.MOB22_R1DXF == 1)	{ MI.MOB22_RGODX[1].SetActive(true); }
			if(MI.MOB22_R1DXF2 == 1)	{ MI.MOB22_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB22_RGO[1].SetActive(true);		
			MI.MOB22_RGO[2].SetActive(true);		
			
			if(MI.MOB22_R1DXF == 1)	{ MI.MOB22_RGODX[1].SetActive(true); }	
			if(MI.MOB22_R2DXF == 1)	{ MI.MOB22_RGODX[2].SetActive(true); }	
			if(MI.MOB22_R1DXF2 == 1)	{ MI.MOB22_RGODX2[1].SetActive(true); }	
			if(MI.MOB22_R2DXF2 == 1)	{ MI.MOB22_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB22_RGO[1].SetActive(true);		
			MI.MOB22_RGO[2].SetActive(true);		
			MI.MOB22_RGO[3].SetActive(true);		
			
			if(MI.MOB22_R1DXF == 1)	{ MI.MOB22_RGODX[1].SetActive(true); }	
			if(MI.MOB22_R2DXF == 1)	{ MI.MOB22_RGODX[2].SetActive(true); }	
			if(MI.MOB22_R3DXF == 1)	{ MI.MOB22_RGODX[3].SetActive(true); }	
			if(MI.MOB22_R1DXF2 == 1)	{ MI.MOB22_RGODX2[1].SetActive(true); }	
			if(MI.MOB22_R2DXF2 == 1)	{ MI.MOB22_RGODX2[2].SetActive(true); }	
			if(MI.MOB22_R3DXF2 == 1)	{ MI.MOB22_RGODX2[3].SetActive(true); }	
			
			break;			
		// At level 4 the MOB22 flags for slots 5 and 6 are not read.
		case 4:
			MI.MOB22_RGO[1].SetActive(true);		
			MI.MOB22_RGO[2].SetActive(true);		
			MI.MOB22_RGO[3].SetActive(true);		
			MI.MOB22_RGO[4].SetActive(true);		
			
			if(MI.MOB22_R1DXF == 1)	{ MI.MOB22_RGODX[1].SetActive(true); }	
			if(MI.MOB22_R2DXF == 1)	{ MI.MOB22_RGODX[2].SetActive(true); }	
			if(MI.MOB22_R3DXF == 1)	{ MI.MOB22_RGODX[3].SetActive(true); }	
			if(MI.MOB22_R4DXF == 1)	{ MI.MOB22_RGODX[4].SetActive(true); }	
			if(MI.MOB22_R1DXF2 == 1)	{ MI.MOB22_RGODX2[1].SetActive(true); }	
			if(MI.MOB22_R2DXF2 == 1)	{ MI.MOB22_RGODX2[2].SetActive(true); }	
			if(MI.MOB22_R3DXF2 == 1)	{ MI.MOB22_RGODX2[3].SetActive(true); }	
			if(MI.MOB22_R4DXF2 == 1)	{ MI.MOB22_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB22_RGO[1].SetActive(true);		
			MI.MOB22_RGO[2].SetActive(true);		
			MI.MOB22_RGO[3].SetActive(true);		
			MI.MOB22_RGO[4].SetActive(true);		
			MI.MOB22_RGO[5].SetActive(true);		
			
			if(MI.MOB22_R1DXF == 1)	{ MI.MOB22_RGODX[1].SetActive(true); }	
			if(MI.MOB22_R2DXF == 1)	{ MI.MOB22_RGODX[2].SetActive(true); }	
			if(MI.MOB22_R3DXF == 1)	{ MI.MOB22_RGODX[3].SetActive(true); }	
			if(MI.MOB22_R4DXF == 1)	{ MI.MOB22_RGODX[4].SetActive(true); }	
			if(MI.MOB22_R5DXF == 1)	{ MI.MOB22_RGODX[5].SetActive(true); }	
			if(MI.MOB22_R1DXF2 == 1)	{ MI.MOB22_RGODX2[1].SetActive(true); }	
			if(MI.MOB22_R2DXF2 == 1)	{ MI.MOB22_RGODX2[2].SetActive(true); }	
			if(MI.MOB22_R3DXF2 == 1)	{ MI.MOB22_RGODX2[3].SetActive(true); }	
			if(MI.MOB22_R4DXF2 == 1)	{ MI.MOB22_RGODX2[4].SetActive(true); }	
			if(MI.MOB22_R5DXF2 == 1)	{ MI.MOB22_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 is the top case for MOB22.
		case 6:
			MI.MOB22_RGO[1].SetActive(true);		
			MI.MOB22_RGO[2].SetActive(true);		
			MI.MOB22_RGO[3].SetActive(true);		
			MI.MOB22_RGO[4].SetActive(true);		
			MI.MOB22_RGO[5].SetActive(true);	
			MI.MOB22_RGO[6].SetActive(true);	
			
			if(MI.MOB22_R1DXF == 1)	{ MI.MOB22_RGODX[1].SetActive(true); }	
			if(MI.MOB22_R2DXF == 1)	{ MI.MOB22_RGODX[2].SetActive(true); }	
			if(MI.MOB22_R3DXF == 1)	{ MI.MOB22_RGODX[3].SetActive(true); }	
			if(MI.MOB22_R4DXF == 1)	{ MI.MOB22_RGODX[4].SetActive(true); }	
			if(MI.MOB22_R5DXF == 1)	{ MI.MOB22_RGODX[5].SetActive(true); }	
			// RGODX[6] is turned on only at level 6 with R6DXF equal to 1.
			if(MI.MOB22_R6DXF == 1)	{ MI.MOB22_RGODX[6].SetActive(true); }	
			if(MI.MOB22_R1DXF2 == 1)	{ MI.MOB22_RGODX2[1].SetActive(true); }	
			if(MI.MOB22_R2DXF2 == 1)	{ MI.MOB22_RGODX2[2].SetActive(true); }	
			if(MI.MOB22_R3DXF2 == 1)	{ MI.MOB22_RGODX2[3].SetActive(true); }	
			if(MI.MOB22_R4DXF2 == 1)	{ MI.MOB22_RGODX2[4].SetActive(true); }	
			if(MI.MOB22_R5DXF2 == 1)	{ MI.MOB22_RGODX2[5].SetActive(true); }	
			if(MI.MOB22_R6DXF2 == 1)	{ MI.MOB22_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob23
		//--------------------
		htn = MI.MOB23_RItemLv;
		// MOB23 uses the same mapping. Example: level 4 with R4DXF2 = 1 activates RGO[1..4] and
		// RGODX2[4].
		switch (htn) 
		{
		// Level 0 for MOB23 leaves it as it was.
		case 0:
			break;
		case 1:
			MI.MOB23_RGO[1].SetActive(true);		
			
			// Slot 1's RGODX follows the exactly-1 flag rule.
			if(MI.MOB23_R1DXF == 1)	{ MI.MOB23_RGODX[1].SetActive(true); }
			if(MI.MOB23_R1DXF2 == 1)	{ MI.MOB23_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB23_RGO[1].SetActive(true);		
			MI.MOB23_RGO[2].SetActive(true);		
			
			if(MI.MOB23_R1DXF == 1)	{ MI.MOB23_RGODX[1].SetActive(true); }	
			if(MI.MOB23_R2DXF == 1)	{ MI.MOB23_RGODX[2].SetActive(true); }	
			if(MI.MOB23_R1DXF2 == 1)	{ MI.MOB23_RGODX2[1].SetActive(true); }	
			if(MI.MOB23_R2DXF2 == 1)	{ MI.MOB23_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB23_RGO[1].SetActive(true);		
			MI.MOB23_RGO[2].SetActive(true);		
			MI.MOB23_RGO[3].SetActive(true);		
			
			if(MI.MOB23_R1DXF == 1)	{ MI.MOB23_RGODX[1].SetActive(true); }	
			if(MI.MOB23_R2DXF == 1)	{ MI.MOB23_RGODX[2].SetActive(true); }	
			if(MI.MOB23_R3DXF == 1)	{ MI.MOB23_RGODX[3].SetActive(true); }	
			if(MI.MOB23_R1DXF2 == 1)	{ MI.MOB23_RGODX2[1].SetActive(true); }	
			if(MI.MOB23_R2DXF2 == 1)	{ MI.MOB23_RGODX2[2].SetActive(true); }	
			if(MI.MOB23_R3DXF2 == 1)	{ MI.MOB23_RGODX2[3].SetActive(true); }	
			
			break;			
		// Level 4 example: all flags at 0 give exactly RGO[1] to RGO[4].
		case 4:
			MI.MOB23_RGO[1].SetActive(true);		
			MI.MOB23_RGO[2].SetActive(true);		
			MI.MOB23_RGO[3].SetActive(true);		
			MI.MOB23_RGO[4].SetActive(true);		
			
			if(MI.MOB23_R1DXF == 1)	{ MI.MOB23_RGODX[1].SetActive(true); }	
			if(MI.MOB23_R2DXF == 1)	{ MI.MOB23_RGODX[2].SetActive(true); }	
			if(MI.MOB23_R3DXF == 1)	{ MI.MOB23_RGODX[3].SetActive(true); }	
			if(MI.MOB23_R4DXF == 1)	{ MI.MOB23_RGODX[4].SetActive(true); }	
			if(MI.MOB23_R1DXF2 == 1)	{ MI.MOB23_RGODX2[1].SetActive(true); }	
			if(MI.MOB23_R2DXF2 == 1)	{ MI.MOB23_RGODX2[2].SetActive(true); }	
			if(MI.MOB23_R3DXF2 == 1)	{ MI.MOB23_RGODX2[3].SetActive(true); }	
			if(MI.MOB23_R4DXF2 == 1)	{ MI.MOB23_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB23_RGO[1].SetActive(true);		
			MI.MOB23_RGO[2].SetActive(true);		
			MI.MOB23_RGO[3].SetActive(true);		
			MI.MOB23_RGO[4].SetActive(true);		
			MI.MOB23_RGO[5].SetActive(true);		
			
			if(MI.MOB23_R1DXF == 1)	{ MI.MOB23_RGODX[1].SetActive(true); }	
			if(MI.MOB23_R2DXF == 1)	{ MI.MOB23_RGODX[2].SetActive(true); }	
			if(MI.MOB23_R3DXF == 1)	{ MI.MOB23_RGODX[3].SetActive(true); }	
			if(MI.MOB23_R4DXF == 1)	{ MI.MOB23_RGODX[4].SetActive(true); }	
			if(MI.MOB23_R5DXF == 1)	{ MI.MOB23_RGODX[5].SetActive(true); }	
			if(MI.MOB23_R1DXF2 == 1)	{ MI.MOB23_RGODX2[1].SetActive(true); }	
			if(MI.MOB23_R2DXF2 == 1)	{ MI.MOB23_RGODX2[2].SetActive(true); }	
			if(MI.MOB23_R3DXF2 == 1)	{ MI.MOB23_RGODX2[3].SetActive(true); }	
			if(MI.MOB23_R4DXF2 == 1)	{ MI.MOB23_RGODX2[4].SetActive(true); }	
			if(MI.MOB23_R5DXF2 == 1)	{ MI.MOB23_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 uses index 6 in all three MOB23 arrays.
		case 6:
			MI.MOB23_RGO[1].SetActive(true);		
			MI.MOB23_RGO[2].SetActive(true);		
			MI.MOB23_RGO[3].SetActive(true);		
			MI.MOB23_RGO[4].SetActive(true);		
			MI.MOB23_RGO[5].SetActive(true);	
			MI.MOB23_RGO[6].SetActive(true);	
			
			if(MI.MOB23_R1DXF == 1)	{ MI.MOB23_RGODX[1].SetActive(true); }	
			if(MI.MOB23_R2DXF == 1)	{ MI.MOB23_RGODX[2].SetActive(true); }	
			if(MI.MOB23_R3DXF == 1)	{ MI.MOB23_RGODX[3].SetActive(true); }	
			if(MI.MOB23_R4DXF == 1)	{ MI.MOB23_RGODX[4].SetActive(true); }	
			if(MI.MOB23_R5DXF == 1)	{ MI.MOB23_RGODX[5].SetActive(true); }	
			// R6DXF matters only in this case.
			if(MI.MOB23_R6DXF == 1)	{ MI.MOB23_RGODX[6].SetActive(true); }	
			if(MI.MOB23_R1DXF2 == 1)	{ MI.MOB23_RGODX2[1].SetActive(true); }	
			if(MI.MOB23_R2DXF2 == 1)	{ MI.MOB23_RGODX2[2].SetActive(true); }	
			if(MI.MOB23_R3DXF2 == 1)	{ MI.MOB23_RGODX2[3].SetActive(true); }	
			if(MI.MOB23_R4DXF2 == 1)	{ MI.MOB23_RGODX2[4].SetActive(true); }	
			if(MI.MOB23_R5DXF2 == 1)	{ MI.MOB23_RGODX2[5].SetActive(true); }	
			if(MI.MOB23_R6DXF2 == 1)	{ MI.MOB23_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob24
		//--------------------
		htn = MI.MOB24_RItemLv;
		// MOB24 follows the same mapping. Example: level 2 with both slot 2 flags at 1 activates
		// RGO[1], RGO[2], RGODX[2] and RGODX2[2].
		switch (htn) 
		{
		// MOB24 at level 0 makes no call.
		case 0:
			break;
		case 1:
			MI.MOB24_RGO[1].SetActive(true);		
			
			// RGODX[1] is activated only when R1DXF equals 1.
			if(MI.MOB24_R1DXF == 1)	{ MI.MOB24_RGODX[1].SetActive(true); }
			if(MI.MOB24_R1DXF2 == 1)	{ MI.MOB24_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB24_RGO[1].SetActive(true);		
			MI.MOB24_RGO[2].SetActive(true);		
			
			if(MI.MOB24_R1DXF == 1)	{ MI.MOB24_RGODX[1].SetActive(true); }	
			if(MI.MOB24_R2DXF == 1)	{ MI.MOB24_RGODX[2].SetActive(true); }	
			if(MI.MOB24_R1DXF2 == 1)	{ MI.MOB24_RGODX2[1].SetActive(true); }	
			if(MI.MOB24_R2DXF2 == 1)	{ MI.MOB24_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB24_RGO[1].SetActive(true);		
			MI.MOB24_RGO[2].SetActive(true);		
			MI.MOB24_RGO[3].SetActive(true);		
			
			if(MI.MOB24_R1DXF == 1)	{ MI.MOB24_RGODX[1].SetActive(true); }	
			if(MI.MOB24_R2DXF == 1)	{ MI.MOB24_RGODX[2].SetActive(true); }	
			if(MI.MOB24_R3DXF == 1)	{ MI.MOB24_RGODX[3].SetActive(true); }	
			if(MI.MOB24_R1DXF2 == 1)	{ MI.MOB24_RGODX2[1].SetActive(true); }	
			if(MI.MOB24_R2DXF2 == 1)	{ MI.MOB24_RGODX2[2].SetActive(true); }	
			if(MI.MOB24_R3DXF2 == 1)	{ MI.MOB24_RGODX2[3].SetActive(true); }	
			
			break;			
		// Level 4 example: R3DXF = 1 gives RGO[1..4] and RGODX[3].
		case 4:
			MI.MOB24_RGO[1].SetActive(true);		
			MI.MOB24_RGO[2].SetActive(true);		
			MI.MOB24_RGO[3].SetActive(true);		
			MI.MOB24_RGO[4].SetActive(true);		
			
			if(MI.MOB24_R1DXF == 1)	{ MI.MOB24_RGODX[1].SetActive(true); }	
			if(MI.MOB24_R2DXF == 1)	{ MI.MOB24_RGODX[2].SetActive(true); }	
			if(MI.MOB24_R3DXF == 1)	{ MI.MOB24_RGODX[3].SetActive(true); }	
			if(MI.MOB24_R4DXF == 1)	{ MI.MOB24_RGODX[4].SetActive(true); }	
			if(MI.MOB24_R1DXF2 == 1)	{ MI.MOB24_RGODX2[1].SetActive(true); }	
			if(MI.MOB24_R2DXF2 == 1)	{ MI.MOB24_RGODX2[2].SetActive(true); }	
			if(MI.MOB24_R3DXF2 == 1)	{ MI.MOB24_RGODX2[3].SetActive(true); }	
			if(MI.MOB24_R4DXF2 == 1)	{ MI.MOB24_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB24_RGO[1].SetActive(true);		
			MI.MOB24_RGO[2].SetActive(true);		
			MI.MOB24_RGO[3].SetActive(true);		
			MI.MOB24_RGO[4].SetActive(true);		
			MI.MOB24_RGO[5].SetActive(true);		
			
			if(MI.MOB24_R1DXF == 1)	{ MI.MOB24_RGODX[1].SetActive(true); }	
			if(MI.MOB24_R2DXF == 1)	{ MI.MOB24_RGODX[2].SetActive(true); }	
			if(MI.MOB24_R3DXF == 1)	{ MI.MOB24_RGODX[3].SetActive(true); }	
			if(MI.MOB24_R4DXF == 1)	{ MI.MOB24_RGODX[4].SetActive(true); }	
			if(MI.MOB24_R5DXF == 1)	{ MI.MOB24_RGODX[5].SetActive(true); }	
			if(MI.MOB24_R1DXF2 == 1)	{ MI.MOB24_RGODX2[1].SetActive(true); }	
			if(MI.MOB24_R2DXF2 == 1)	{ MI.MOB24_RGODX2[2].SetActive(true); }	
			if(MI.MOB24_R3DXF2 == 1)	{ MI.MOB24_RGODX2[3].SetActive(true); }	
			if(MI.MOB24_R4DXF2 == 1)	{ MI.MOB24_RGODX2[4].SetActive(true); }	
			if(MI.MOB24_R5DXF2 == 1)	{ MI.MOB24_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 needs seven elements in each of the three MOB24 arrays.
		case 6:
			MI.MOB24_RGO[1].SetActive(true);		
			MI.MOB24_RGO[2].SetActive(true);		
			MI.MOB24_RGO[3].SetActive(true);		
			MI.MOB24_RGO[4].SetActive(true);		
			MI.MOB24_RGO[5].SetActive(true);	
			MI.MOB24_RGO[6].SetActive(true);	
			
			if(MI.MOB24_R1DXF == 1)	{ MI.MOB24_RGODX[1].SetActive(true); }	
			if(MI.MOB24_R2DXF == 1)	{ MI.MOB24_RGODX[2].SetActive(true); }	
			if(MI.MOB24_R3DXF == 1)	{ MI.MOB24_RGODX[3].SetActive(true); }	
			if(MI.MOB24_R4DXF == 1)	{ MI.MOB24_RGODX[4].SetActive(true); }	
			if(MI.MOB24_R5DXF == 1)	{ MI.MOB24_RGODX[5].SetActive(true); }	
			// This line runs only for level 6.
			if(MI.MOB24_R6DXF == 1)	{ MI.MOB24_RGODX[6].SetActive(true); }	
			if(MI.MOB24_R1DXF2 == 1)	{ MI.MOB24_RGODX2[1].SetActive(true); }	
			if(MI.MOB24_R2DXF2 == 1)	{ MI.MOB24_RGODX2[2].SetActive(true); }	
			if(MI.MOB24_R3DXF2 == 1)	{ MI.MOB24_RGODX2[3].SetActive(true); }	
			if(MI.MOB24_R4DXF2 == 1)	{ MI.MOB24_RGODX2[4].SetActive(true); }	
			if(MI.MOB24_R5DXF2 == 1)	{ MI.MOB24_RGODX2[5].SetActive(true); }	
			if(MI.MOB24_R6DXF2 == 1)	{ MI.MOB24_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob25
		//--------------------
		htn = MI.MOB25_RItemLv;
		// MOB25 uses the same mapping. Example: level 5 with R2DXF2 = 1 activates RGO[1..5] and
		// RGODX2[2].
		switch (htn) 
		{
		// Level 0 for MOB25 touches nothing.
		case 0:
			break;
		case 1:
			MI.MOB25_RGO[1].SetActive(true);		
			
			// R1DXF alone decides RGODX[1].
			if(MI.MOB25_R1DXF == 1)	{ MI.MOB25_RGODX[1].SetActive(true); }
			if(MI.MOB25_R1DXF2 == 1)	{ MI.MOB25_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB25_RGO[1].SetActive(true);		
			MI.MOB25_RGO[2].SetActive(true);		
			
			if(MI.MOB25_R1DXF == 1)	{ MI.MOB25_RGODX[1].SetActive(true); }	
			if(MI.MOB25_R2DXF == 1)	{ MI.MOB25_RGODX[2].SetActive(true); }	
			if(MI.MOB25_R1DXF2 == 1)	{ MI.MOB25_RGODX2[1].SetActive(true); }	
			if(MI.MOB25_R2DXF2 == 1)	{ MI.MOB25_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB25_RGO[1].SetActive(true);		
			MI.MOB25_RGO[2].SetActive(true);		
			MI.MOB25_RGO[3].SetActive(true);		
			
			if(MI.MOB25_R1DXF == 1)	{ MI.MOB25_RGODX[1].SetActive(true); }	
			if(MI.MOB25_R2DXF == 1)	{ MI.MOB25_RGODX[2].SetActive(true); }	
			if(MI.MOB25_R3DXF == 1)	{ MI.MOB25_RGODX[3].SetActive(true); }	
			if(MI.MOB25_R1DXF2 == 1)	{ MI.MOB25_RGODX2[1].SetActive(true); }	
			if(MI.MOB25_R2DXF2 == 1)	{ MI.MOB25_RGODX2[2].SetActive(true); }	
			if(MI.MOB25_R3DXF2 == 1)	{ MI.MOB25_RGODX2[3].SetActive(true); }	
			
			break;			
		// At level 4 only slots 1 to 4 are handled.
		case 4:
			MI.MOB25_RGO[1].SetActive(true);		
			MI.MOB25_RGO[2].SetActive(true);		
			MI.MOB25_RGO[3].SetActive(true);		
			MI.MOB25_RGO[4].SetActive(true);		
			
			if(MI.MOB25_R1DXF == 1)	{ MI.MOB25_RGODX[1].SetActive(true); }	
			if(MI.MOB25_R2DXF == 1)	{ MI.MOB25_RGODX[2].SetActive(true); }	
			if(MI.MOB25_R3DXF == 1)	{ MI.MOB25_RGODX[3].SetActive(true); }	
			if(MI.MOB25_R4DXF == 1)	{ MI.MOB25_RGODX[4].SetActive(true); }	
			if(MI.MOB25_R1DXF2 == 1)	{ MI.MOB25_RGODX2[1].SetActive(true); }	
			if(MI.MOB25_R2DXF2 == 1)	{ MI.MOB25_RGODX2[2].SetActive(true); }	
			if(MI.MOB25_R3DXF2 == 1)	{ MI.MOB25_RGODX2[3].SetActive(true); }	
			if(MI.MOB25_R4DXF2 == 1)	{ MI.MOB25_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB25_RGO[1].SetActive(true);		
			MI.MOB25_RGO[2].SetActive(true);		
			MI.MOB25_RGO[3].SetActive(true);		
			MI.MOB25_RGO[4].SetActive(true);		
			MI.MOB25_RGO[5].SetActive(true);		
			
			if(MI.MOB25_R1DXF == 1)	{ MI.MOB25_RGODX[1].SetActive(true); }	
			if(MI.MOB25_R2DXF == 1)	{ MI.MOB25_RGODX[2].SetActive(true); }	
			if(MI.MOB25_R3DXF == 1)	{ MI.MOB25_RGODX[3].SetActive(true); }	
			if(MI.MOB25_R4DXF == 1)	{ MI.MOB25_RGODX[4].SetActive(true); }	
			if(MI.MOB25_R5DXF == 1)	{ MI.MOB25_RGODX[5].SetActive(true); }	
			if(MI.MOB25_R1DXF2 == 1)	{ MI.MOB25_RGODX2[1].SetActive(true); }	
			if(MI.MOB25_R2DXF2 == 1)	{ MI.MOB25_RGODX2[2].SetActive(true); }	
			if(MI.MOB25_R3DXF2 == 1)	{ MI.MOB25_RGODX2[3].SetActive(true); }	
			if(MI.MOB25_R4DXF2 == 1)	{ MI.MOB25_RGODX2[4].SetActive(true); }	
			if(MI.MOB25_R5DXF2 == 1)	{ MI.MOB25_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 is the top case for MOB25.
		case 6:
			MI.MOB25_RGO[1].SetActive(true);		
			MI.MOB25_RGO[2].SetActive(true);		
			MI.MOB25_RGO[3].SetActive(true);		
			MI.MOB25_RGO[4].SetActive(true);		
			MI.MOB25_RGO[5].SetActive(true);	
			MI.MOB25_RGO[6].SetActive(true);	
			
			if(MI.MOB25_R1DXF == 1)	{ MI.MOB25_RGODX[1].SetActive(true); }	
			if(MI.MOB25_R2DXF == 1)	{ MI.MOB25_RGODX[2].SetActive(true); }	
			if(MI.MOB25_R3DXF == 1)	{ MI.MOB25_RGODX[3].SetActive(true); }	
			if(MI.MOB25_R4DXF == 1)	{ MI.MOB25_RGODX[4].SetActive(true); }	
			if(MI.MOB25_R5DXF == 1)	{ MI.MOB25_RGODX[5].SetActive(true); }	
			// RGODX[6] needs index 6 to exist in MOB25_RGODX.
			if(MI.MOB25_R6DXF == 1)	{ MI.MOB25_RGODX[6].SetActive(true); }	
			if(MI.MOB25_R1DXF2 == 1)	{ MI.MOB25_RGODX2[1].SetActive(true); }	
			if(MI.MOB25_R2DXF2 == 1)	{ MI.MOB25_RGODX2[2].SetActive(true); }	
			if(MI.MOB25_R3DXF2 == 1)	{ MI.MOB25_RGODX2[3].SetActive(true); }	
			if(MI.MOB25_R4DXF2 == 1)	{ MI.MOB25_RGODX2[4].SetActive(true); }	
			if(MI.MOB25_R5DXF2 == 1)	{ MI.MOB25_RGODX2[5].SetActive(true); }	
			if(MI.MOB25_R6DXF2 == 1)	{ MI.MOB25_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob26
		//--------------------
		htn = MI.MOB26_RItemLv;
		// MOB26 follows the same rule. Example: level 3 with R2DXF2 = 1 activates RGO[1..3] and
		// RGODX2[2].
		switch (htn) 
		{
		// MOB26 at level 0 means no call.
		case 0:
			break;
		case 1:
			MI.MOB26_RGO[1].SetActive(true);		
			
			// A flag other than 1 leaves RGODX[1] as it was.
			if(MI.MOB26_R1DXF == 1)	{ MI.MOB26_RGODX[1].SetActive(true); }
			if(MI.MOB26_R1DXF2 == 1)	{ MI.MOB26_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB26_RGO[1].SetActive(true);		
			MI.MOB26_RGO[2].SetActive(true);		
			
			if(MI.MOB26_R1DXF == 1)	{ MI.MOB26_RGODX[1].SetActive(true); }	
			if(MI.MOB26_R2DXF == 1)	{ MI.MOB26_RGODX[2].SetActive(true); }	
			if(MI.MOB26_R1DXF2 == 1)	{ MI.MOB26_RGODX2[1].SetActive(true); }	
			if(MI.MOB26_R2DXF2 == 1)	{ MI.MOB26_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB26_RGO[1].SetActive(true);		
			MI.MOB26_RGO[2].SetActive(true);		
			MI.MOB26_RGO[3].SetActive(true);		
			
			if(MI.MOB26_R1DXF == 1)	{ MI.MOB26_RGODX[1].SetActive(true); }	
			if(MI.MOB26_R2DXF == 1)	{ MI.MOB26_RGODX[2].SetActive(true); }	
			if(MI.MOB26_R3DXF == 1)	{ MI.MOB26_RGODX[3].SetActive(true); }	
			if(MI.MOB26_R1DXF2 == 1)	{ MI.MOB26_RGODX2[1].SetActive(true); }	
			if(MI.MOB26_R2DXF2 == 1)	{ MI.MOB26_RGODX2[2].SetActive(true); }	
			if(MI.MOB26_R3DXF2 == 1)	{ MI.MOB26_RGODX2[3].SetActive(true); }	
			
			break;			
		// Level 4 example: R1DXF = 1 and R4DXF = 1 give RGO[1..4], RGODX[1] and RGODX[4].
		case 4:
			MI.MOB26_RGO[1].SetActive(true);		
			MI.MOB26_RGO[2].SetActive(true);		
			MI.MOB26_RGO[3].SetActive(true);		
			MI.MOB26_RGO[4].SetActive(true);		
			
			if(MI.MOB26_R1DXF == 1)	{ MI.MOB26_RGODX[1].SetActive(true); }	
			if(MI.MOB26_R2DXF == 1)	{ MI.MOB26_RGODX[2].SetActive(true); }	
			if(MI.MOB26_R3DXF == 1)	{ MI.MOB26_RGODX[3].SetActive(true); }	
			if(MI.MOB26_R4DXF == 1)	{ MI.MOB26_RGODX[4].SetActive(true); }	
			if(MI.MOB26_R1DXF2 == 1)	{ MI.MOB26_RGODX2[1].SetActive(true); }	
			if(MI.MOB26_R2DXF2 == 1)	{ MI.MOB26_RGODX2[2].SetActive(true); }	
			if(MI.MOB26_R3DXF2 == 1)	{ MI.MOB26_RGODX2[3].SetActive(true); }	
			if(MI.MOB26_R4DXF2 == 1)	{ MI.MOB26_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB26_RGO[1].SetActive(true);		
			MI.MOB26_RGO[2].SetActive(true);		
			MI.MOB26_RGO[3].SetActive(true);		
			MI.MOB26_RGO[4].SetActive(true);		
			MI.MOB26_RGO[5].SetActive(true);		
			
			if(MI.MOB26_R1DXF == 1)	{ MI.MOB26_RGODX[1].SetActive(true); }	
			if(MI.MOB26_R2DXF == 1)	{ MI.MOB26_RGODX[2].SetActive(true); }	
			if(MI.MOB26_R3DXF == 1)	{ MI.MOB26_RGODX[3].SetActive(true); }	
			if(MI.MOB26_R4DXF == 1)	{ MI.MOB26_RGODX[4].SetActive(true); }	
			if(MI.MOB26_R5DXF == 1)	{ MI.MOB26_RGODX[5].SetActive(true); }	
			if(MI.MOB26_R1DXF2 == 1)	{ MI.MOB26_RGODX2[1].SetActive(true); }	
			if(MI.MOB26_R2DXF2 == 1)	{ MI.MOB26_RGODX2[2].SetActive(true); }	
			if(MI.MOB26_R3DXF2 == 1)	{ MI.MOB26_RGODX2[3].SetActive(true); }	
			if(MI.MOB26_R4DXF2 == 1)	{ MI.MOB26_RGODX2[4].SetActive(true); }	
			if(MI.MOB26_R5DXF2 == 1)	{ MI.MOB26_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 uses index 6 in all three MOB26 arrays.
		case 6:
			MI.MOB26_RGO[1].SetActive(true);		
			MI.MOB26_RGO[2].SetActive(true);		
			MI.MOB26_RGO[3].SetActive(true);		
			MI.MOB26_RGO[4].SetActive(true);		
			MI.MOB26_RGO[5].SetActive(true);	
			MI.MOB26_RGO[6].SetActive(true);	
			
			if(MI.MOB26_R1DXF == 1)	{ MI.MOB26_RGODX[1].SetActive(true); }	
			if(MI.MOB26_R2DXF == 1)	{ MI.MOB26_RGODX[2].SetActive(true); }	
			if(MI.MOB26_R3DXF == 1)	{ MI.MOB26_RGODX[3].SetActive(true); }	
			if(MI.MOB26_R4DXF == 1)	{ MI.MOB26_RGODX[4].SetActive(true); }	
			if(MI.MOB26_R5DXF == 1)	{ MI.MOB26_RGODX[5].SetActive(true); }	
			// R6DXF is read only here.
			if(MI.MOB26_R6DXF == 1)	{ MI.MOB26_RGODX[6].SetActive(true); }	
			if(MI.MOB26_R1DXF2 == 1)	{ MI.MOB26_RGODX2[1].SetActive(true); }	
			if(MI.MOB26_R2DXF2 == 1)	{ MI.MOB26_RGODX2[2].SetActive(true); }	
			if(MI.MOB26_R3DXF2 == 1)	{ MI.MOB26_RGODX2[3].SetActive(true); }	
			if(MI.MOB26_R4DXF2 == 1)	{ MI.MOB26_RGODX2[4].SetActive(true); }	
			if(MI.MOB26_R5DXF2 == 1)	{ MI.MOB26_RGODX2[5].SetActive(true); }	
			if(MI.MOB26_R6DXF2 == 1)	{ MI.MOB26_RGODX2[6].SetActive(true); }	
			
			break;			
		}

		//--------------------
		// Mob28
		//--------------------
		htn = MI.MOB28_RItemLv;
		// MOB28 is handled next, using the same mapping. Example: level 2 with no flags set
		// activates RGO[1] and RGO[2].
		switch (htn) 
		{
		// Level 0 for MOB28 leaves the group unchanged.
		case 0:
			break;
		case 1:
			MI.MOB28_RGO[1].SetActive(true);		
			
			// RGODX[1] depends only on R1DXF.
			if(MI.MOB28_R1DXF == 1)	{ MI.MOB28_RGODX[1].SetActive(true); }
			if(MI.MOB28_R1DXF2 == 1)	{ MI.MOB28_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB28_RGO[1].SetActive(true);		
			MI.MOB28_RGO[2].SetActive(true);		
			
			if(MI.MOB28_R1DXF == 1)	{ MI.MOB28_RGODX[1].SetActive(true); }	
			if(MI.MOB28_R2DXF == 1)	{ MI.MOB28_RGODX[2].SetActive(true); }	
			if(MI.MOB28_R1DXF2 == 1)	{ MI.MOB28_RGODX2[1].SetActive(true); }	
			if(MI.MOB28_R2DXF2 == 1)	{ MI.MOB28_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB28_RGO[1].SetActive(true);		
			MI.MOB28_RGO[2].SetActive(true);		
			MI.MOB28_RGO[3].SetActive(true);		
			
			if(MI.MOB28_R1DXF == 1)	{ MI.MOB28_RGODX[1].SetActive(true); }	
			if(MI.MOB28_R2DXF == 1)	{ MI.MOB28_RGODX[2].SetActive(true); }	
			if(MI.MOB28_R3DXF == 1)	{ MI.MOB28_RGODX[3].SetActive(true); }	
			if(MI.MOB28_R1DXF2 == 1)	{ MI.MOB28_RGODX2[1].SetActive(true); }	
			if(MI.MOB28_R2DXF2 == 1)	{ MI.MOB28_RGODX2[2].SetActive(true); }	
			if(MI.MOB28_R3DXF2 == 1)	{ MI.MOB28_RGODX2[3].SetActive(true); }	
			
			break;			
		// Level 4 example: R4DXF2 = 1 gives RGO[1..4] and RGODX2[4].
		case 4:
			MI.MOB28_RGO[1].SetActive(true);		
			MI.MOB28_RGO[2].SetActive(true);		
			MI.MOB28_RGO[3].SetActive(true);		
			MI.MOB28_RGO[4].SetActive(true);		
			
			if(MI.MOB28_R1DXF == 1)	{ MI.MOB28_RGODX[1].SetActive(true); }	
			if(MI.MOB28_R2DXF == 1)	{ MI.MOB28_RGODX[2].SetActive(true); }	
			if(MI.MOB28_R3DXF == 1)	{ MI.MOB28_RGODX[3].SetActive(true); }	
			if(MI.MOB28_R4DXF == 1)	{ MI.MOB28_RGODX[4].SetActive(true); }	
			if(MI.MOB28_R1DXF2 == 1)	{ MI.MOB28_RGODX2[1].SetActive(true); }	
			if(MI.MOB28_R2DXF2 == 1)	{ MI.MOB28_RGODX2[2].SetActive(true); }	
			if(MI.MOB28_R3DXF2 == 1)	{ MI.MOB28_RGODX2[3].SetActive(true); }	
			if(MI.MOB28_R4DXF2 == 1)	{ MI.MOB28_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB28_RGO[1].SetActive(true);		
			MI.MOB28_RGO[2].SetActive(true);		
			MI.MOB28_RGO[3].SetActive(true);		
			MI.MOB28_RGO[4].SetActive(true);		
			MI.MOB28_RGO[5].SetActive(true);		
			
			if(MI.MOB28_R1DXF == 1)	{ MI.MOB28_RGODX[1].SetActive(true); }	
			if(MI.MOB28_R2DXF == 1)	{ MI.MOB28_RGODX[2].SetActive(true); }	
			if(MI.MOB28_R3DXF == 1)	{ MI.MOB28_RGODX[3].SetActive(true); }	
			if(MI.MOB28_R4DXF == 1)	{ MI.MOB28_RGODX[4].SetActive(true); }	
			if(MI.MOB28_R5DXF == 1)	{ MI.MOB28_RGODX[5].SetActive(true); }	
			if(MI.MOB28_R1DXF2 == 1)	{ MI.MOB28_RGODX2[1].SetActive(true); }	
			if(MI.MOB28_R2DXF2 == 1)	{ MI.MOB28_RGODX2[2].SetActive(true); }	
			if(MI.MOB28_R3DXF2 == 1)	{ MI.MOB28_RGODX2[3].SetActive(true); }	
			if(MI.MOB28_R4DXF2 == 1)	{ MI.MOB28_RGODX2[4].SetActive(true); }	
			if(MI.MOB28_R5DXF2 == 1)	{ MI.MOB28_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 is the top case for MOB28.
		case 6:
			MI.MOB28_RGO[1].SetActive(true);		
			MI.MOB28_RGO[2].SetActive(true);		
			MI.MOB28_RGO[3].SetActive(true);		
			MI.MOB28_RGO[4].SetActive(true);		
			MI.MOB28_RGO[5].SetActive(true);	
			MI.MOB28_RGO[6].SetActive(true);	
			
			if(MI.MOB28_R1DXF == 1)	{ MI.MOB28_RGODX[1].SetActive(true); }	
			if(MI.MOB28_R2DXF == 1)	{ MI.MOB28_RGODX[2].SetActive(true); }	
			if(MI.MOB28_R3DXF == 1)	{ MI.MOB28_RGODX[3].SetActive(true); }	
			if(MI.MOB28_R4DXF == 1)	{ MI.MOB28_RGODX[4].SetActive(true); }	
			if(MI.MOB28_R5DXF == 1)	{ MI.MOB28_RGODX[5].SetActive(true); }	
			// This line runs only at level 6 and touches RGODX[6] alone.
			if(MI.MOB28_R6DXF == 1)	{ MI.MOB28_RGODX[6].SetActive(true); }	
			if(MI.MOB28_R1DXF2 == 1)	{ MI.MOB28_RGODX2[1].SetActive(true); }	
			if(MI.MOB28_R2DXF2 == 1)	{ MI.MOB28_RGODX2[2].SetActive(true); }	
			if(MI.MOB28_R3DXF2 == 1)	{ MI.MOB28_RGODX2[3].SetActive(true); }	
			if(MI.MOB28_R4DXF2 == 1)	{ MI.MOB28_RGODX2[4].SetActive(true); }	
			if(MI.MOB28_R5DXF2 == 1)	{ MI.MOB28_RGODX2[5].SetActive(true); }	
			if(MI.MOB28_R6DXF2 == 1)	{ MI.MOB28_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob29
		//--------------------
		htn = MI.MOB29_RItemLv;
		// MOB29 uses the same mapping. Example: level 6 with R6DXF = 1 activates RGO[1..6] and
		// RGODX[6].
		switch (htn) 
		{
		// MOB29 at level 0 makes no call.
		case 0:
			break;
		case 1:
			MI.MOB29_RGO[1].SetActive(true);		
			
			// Only a value of 1 activates RGODX[1].
			if(MI.MOB29_R1DXF == 1)	{ MI.MOB29_RGODX[1].SetActive(true); }
			if(MI.MOB29_R1DXF2 == 1)	{ MI.MOB29_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB29_RGO[1].SetActive(true);		
			MI.MOB29_RGO[2].SetActive(true);		
			
			if(MI.MOB29_R1DXF == 1)	{ MI.MOB29_RGODX[1].SetActive(true); }	
			if(MI.MOB29_R2DXF == 1)	{ MI.MOB29_RGODX[2].SetActive(true); }	
			if(MI.MOB29_R1DXF2 == 1)	{ MI.MOB29_RGODX2[1].SetActive(true); }	
			if(MI.MOB29_R2DXF2 == 1)	{ MI.MOB29_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB29_RGO[1].SetActive(true);		
			MI.MOB29_RGO[2].SetActive(true);		
			MI.MOB29_RGO[3].SetActive(true);		
			
			if(MI.MOB29_R1DXF == 1)	{ MI.MOB29_RGODX[1].SetActive(true); }	
			if(MI.MOB29_R2DXF == 1)	{ MI.MOB29_RGODX[2].SetActive(true); }	
			if(MI.MOB29_R3DXF == 1)	{ MI.MOB29_RGODX[3].SetActive(true); }	
			if(MI.MOB29_R1DXF2 == 1)	{ MI.MOB29_RGODX2[1].SetActive(true); }	
			if(MI.MOB29_R2DXF2 == 1)	{ MI.MOB29_RGODX2[2].SetActive(true); }	
			if(MI.MOB29_R3DXF2 == 1)	{ MI.MOB29_RGODX2[3].SetActive(true); }	
			
			break;			
		// At level 4, slots 5 and 6 of MOB29 are untouched.
		case 4:
			MI.MOB29_RGO[1].SetActive(true);		
			MI.MOB29_RGO[2].SetActive(true);		
			MI.MOB29_RGO[3].SetActive(true);		
			MI.MOB29_RGO[4].SetActive(true);		
			
			if(MI.MOB29_R1DXF == 1)	{ MI.MOB29_RGODX[1].SetActive(true); }	
			if(MI.MOB29_R2DXF == 1)	{ MI.MOB29_RGODX[2].SetActive(true); }	
			if(MI.MOB29_R3DXF == 1)	{ MI.MOB29_RGODX[3].SetActive(true); }	
			if(MI.MOB29_R4DXF == 1)	{ MI.MOB29_RGODX[4].SetActive(true); }	
			if(MI.MOB29_R1DXF2 == 1)	{ MI.MOB29_RGODX2[1].SetActive(true); }	
			if(MI.MOB29_R2DXF2 == 1)	{ MI.MOB29_RGODX2[2].SetActive(true); }	
			if(MI.MOB29_R3DXF2 == 1)	{ MI.MOB29_RGODX2[3].SetActive(true); }	
			if(MI.MOB29_R4DXF2 == 1)	{ MI.MOB29_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB29_RGO[1].SetActive(true);		
			MI.MOB29_RGO[2].SetActive(true);		
			MI.MOB29_RGO[3].SetActive(true);		
			MI.MOB29_RGO[4].SetActive(true);		
			MI.MOB29_RGO[5].SetActive(true);		
			
			if(MI.MOB29_R1DXF == 1)	{ MI.MOB29_RGODX[1].SetActive(true); }	
			if(MI.MOB29_R2DXF == 1)	{ MI.MOB29_RGODX[2].SetActive(true); }	
			if(MI.MOB29_R3DXF == 1)	{ MI.MOB29_RGODX[3].SetActive(true); }	
			if(MI.MOB29_R4DXF == 1)	{ MI.MOB29_RGODX[4].SetActive(true); }	
			if(MI.MOB29_R5DXF == 1)	{ MI.MOB29_RGODX[5].SetActive(true); }	
			if(MI.MOB29_R1DXF2 == 1)	{ MI.MOB29_RGODX2[1].SetActive(true); }	
			if(MI.MOB29_R2DXF2 == 1)	{ MI.MOB29_RGODX2[2].SetActive(true); }	
			if(MI.MOB29_R3DXF2 == 1)	{ MI.MOB29_RGODX2[3].SetActive(true); }	
			if(MI.MOB29_R4DXF2 == 1)	{ MI.MOB29_RGODX2[4].SetActive(true); }	
			if(MI.MOB29_R5DXF2 == 1)	{ MI.MOB29_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 needs index 6 in all three MOB29 arrays.
		case 6:
			MI.MOB29_RGO[1].SetActive(true);		
			MI.MOB29_RGO[2].SetActive(true);		
			MI.MOB29_RGO[3].SetActive(true);		
			MI.MOB29_RGO[4].SetActive(true);		
			MI.MOB29_RGO[5].SetActive(true);	
			MI.MOB29_RGO[6].SetActive(true);	
			
			if(MI.MOB29_R1DXF == 1)	{ MI.MOB29_RGODX[1].SetActive(true); }	
			if(MI.MOB29_R2DXF == 1)	{ MI.MOB29_RGODX[2].SetActive(true); }	
			if(MI.MOB29_R3DXF == 1)	{ MI.MOB29_RGODX[3].SetActive(true); }	
			if(MI.MOB29_R4DXF == 1)	{ MI.MOB29_RGODX[4].SetActive(true); }	
			if(MI.MOB29_R5DXF == 1)	{ MI.MOB29_RGODX[5].SetActive(true); }	
			// R6DXF matters only in this case.
			if(MI.MOB29_R6DXF == 1)	{ MI.MOB29_RGODX[6].SetActive(true); }	
			if(MI.MOB29_R1DXF2 == 1)	{ MI.MOB29_RGODX2[1].SetActive(true); }	
			if(MI.MOB29_R2DXF2 == 1)	{ MI.MOB29_RGODX2[2].SetActive(true); }	
			if(MI.MOB29_R3DXF2 == 1)	{ MI.MOB29_RGODX2[3].SetActive(true); }	
			if(MI.MOB29_R4DXF2 == 1)	{ MI.MOB29_RGODX2[4].SetActive(true); }	
			if(MI.MOB29_R5DXF2 == 1)	{ MI.MOB29_RGODX2[5].SetActive(true); }	
			if(MI.MOB29_R6DXF2 == 1)	{ MI.MOB29_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob30
		//--------------------
		htn = MI.MOB30_RItemLv;
		// MOB30 follows the same mapping. Example: level 3 with all flags at 1 activates nine
		// objects, three for each of slots 1 to 3.
		switch (htn) 
		{
		// Level 0 for MOB30 touches nothing.
		case 0:
			break;
		case 1:
			MI.MOB30_RGO[1].SetActive(true);		
			
			// R1DXF decides RGODX[1] independently of R1DXF2.
			if(MI.MOB30_R1DXF == 1)	{ MI.MOB30_RGODX[1].SetActive(true); }
			if(MI.MOB30_R1DXF2 == 1)	{ MI.MOB30_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB30_RGO[1].SetActive(true);		
			MI.MOB30_RGO[2].SetActive(true);		
			
			if(MI.MOB30_R1DXF == 1)	{ MI.MOB30_RGODX[1].SetActive(true); }	
			if(MI.MOB30_R2DXF == 1)	{ MI.MOB30_RGODX[2].SetActive(true); }	
			if(MI.MOB30_R1DXF2 == 1)	{ MI.MOB30_RGODX2[1].SetActive(true); }	
			if(MI.MOB30_R2DXF2 == 1)	{ MI.MOB30_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB30_RGO[1].SetActive(true);		
			MI.MOB30_RGO[2].SetActive(true);		
			MI.MOB30_RGO[3].SetActive(true);		
			
			if(MI.MOB30_R1DXF == 1)	{ MI.MOB30_RGODX[1].SetActive(true); }	
			if(MI.MOB30_R2DXF == 1)	{ MI.MOB30_RGODX[2].SetActive(true); }	
			if(MI.MOB30_R3DXF == 1)	{ MI.MOB30_RGODX[3].SetActive(true); }	
			if(MI.MOB30_R1DXF2 == 1)	{ MI.MOB30_RGODX2[1].SetActive(true); }	
			if(MI.MOB30_R2DXF2 == 1)	{ MI.MOB30_RGODX2[2].SetActive(true); }	
			if(MI.MOB30_R3DXF2 == 1)	{ MI.MOB30_RGODX2[3].SetActive(true); }	
			
			break;			
		// Level 4 example: R2DXF2 = 1 gives RGO[1..4] and RGODX2[2].
		case 4:
			MI.MOB30_RGO[1].SetActive(true);		
			MI.MOB30_RGO[2].SetActive(true);		
			MI.MOB30_RGO[3].SetActive(true);		
			MI.MOB30_RGO[4].SetActive(true);		
			
			if(MI.MOB30_R1DXF == 1)	{ MI.MOB30_RGODX[1].SetActive(true); }	
			if(MI.MOB30_R2DXF == 1)	{ MI.MOB30_RGODX[2].SetActive(true); }	
			if(MI.MOB30_R3DXF == 1)	{ MI.MOB30_RGODX[3].SetActive(true); }	
			if(MI.MOB30_R4DXF == 1)	{ MI.MOB30_RGODX[4].SetActive(true); }	
			if(MI.MOB30_R1DXF2 == 1)	{ MI.MOB30_RGODX2[1].SetActive(true); }	
			if(MI.MOB30_R2DXF2 == 1)	{ MI.MOB30_RGODX2[2].SetActive(true); }	
			if(MI.MOB30_R3DXF2 == 1)	{ MI.MOB30_RGODX2[3].SetActive(true); }	
			if(MI.MOB30_R4DXF2 == 1)	{ MI.MOB30_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB30_RGO[1].SetActive(true);		
			MI.MOB30_RGO[2].SetActive(true);		
			MI.MOB30_RGO[3].SetActive(true);		
			MI.MOB30_RGO[4].SetActive(true);		
			MI.MOB30_RGO[5].SetActive(true);		
			
			if(MI.MOB30_R1DXF == 1)	{ MI.MOB30_RGODX[1].SetActive(true); }	
			if(MI.MOB30_R2DXF == 1)	{ MI.MOB30_RGODX[2].SetActive(true); }	
			if(MI.MOB30_R3DXF == 1)	{ MI.MOB30_RGODX[3].SetActive(true); }	
			if(MI.MOB30_R4DXF == 1)	{ MI.MOB30_RGODX[4].SetActive(true); }	
			if(MI.MOB30_R5DXF == 1)	{ MI.MOB30_RGODX[5].SetActive(true); }	
			if(MI.MOB30_R1DXF2 == 1)	{ MI.MOB30_RGODX2[1].SetActive(true); }	
			if(MI.MOB30_R2DXF2 == 1)	{ MI.MOB30_RGODX2[2].SetActive(true); }	
			if(MI.MOB30_R3DXF2 == 1)	{ MI.MOB30_RGODX2[3].SetActive(true); }	
			if(MI.MOB30_R4DXF2 == 1)	{ MI.MOB30_RGODX2[4].SetActive(true); }	
			if(MI.MOB30_R5DXF2 == 1)	{ MI.MOB30_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 is the highest case for MOB30.
		case 6:
			MI.MOB30_RGO[1].SetActive(true);		
			MI.MOB30_RGO[2].SetActive(true);		
			MI.MOB30_RGO[3].SetActive(true);		
			MI.MOB30_RGO[4].SetActive(true);		
			MI.MOB30_RGO[5].SetActive(true);	
			MI.MOB30_RGO[6].SetActive(true);	
			
			if(MI.MOB30_R1DXF == 1)	{ MI.MOB30_RGODX[1].SetActive(true); }	
			if(MI.MOB30_R2DXF == 1)	{ MI.MOB30_RGODX[2].SetActive(true); }	
			if(MI.MOB30_R3DXF == 1)	{ MI.MOB30_RGODX[3].SetActive(true); }	
			if(MI.MOB30_R4DXF == 1)	{ MI.MOB30_RGODX[4].SetActive(true); }	
			if(MI.MOB30_R5DXF == 1)	{ MI.MOB30_RGODX[5].SetActive(true); }	
			// This line throws if MOB30_RGODX has fewer than 7 elements.
			if(MI.MOB30_R6DXF == 1)	{ MI.MOB30_RGODX[6].SetActive(true); }	
			if(MI.MOB30_R1DXF2 == 1)	{ MI.MOB30_RGODX2[1].SetActive(true); }	
			if(MI.MOB30_R2DXF2 == 1)	{ MI.MOB30_RGODX2[2].SetActive(true); }	
			if(MI.MOB30_R3DXF2 == 1)	{ MI.MOB30_RGODX2[3].SetActive(true); }	
			if(MI.MOB30_R4DXF2 == 1)	{ MI.MOB30_RGODX2[4].SetActive(true); }	
			if(MI.MOB30_R5DXF2 == 1)	{ MI.MOB30_RGODX2[5].SetActive(true); }	
			if(MI.MOB30_R6DXF2 == 1)	{ MI.MOB30_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob31
		//--------------------
		htn = MI.MOB31_RItemLv;
		// MOB31 uses the same mapping. Example: level 4 with R1DXF2 = 1 activates RGO[1..4] and
		// RGODX2[1].
		switch (htn) 
		{
		// MOB31 at level 0 makes no call.
		case 0:
			break;
		// Level 1 shows only slot 1 and its flagged extras.
		case 1:
			MI.MOB31_RGO[1].SetActive(true);		
			
			// RGODX[1] is turned on only for a flag value of 1.
			if(MI.MOB31_R1DXF == 1)	{ MI.MOB31_RGODX[1].SetActive(true); }
			if(MI.MOB31_R1DXF2 == 1)	{ MI.MOB31_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB31_RGO[1].SetActive(true);		
			MI.MOB31_RGO[2].SetActive(true);		
			
			if(MI.MOB31_R1DXF == 1)	{ MI.MOB31_RGODX[1].SetActive(true); }	
			if(MI.MOB31_R2DXF == 1)	{ MI.MOB31_RGODX[2].SetActive(true); }	
			if(MI.MOB31_R1DXF2 == 1)	{ MI.MOB31_RGODX2[1].SetActive(true); }	
			if(MI.MOB31_R2DXF2 == 1)	{ MI.MOB31_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB31_RGO[1].SetActive(true);		
			MI.MOB31_RGO[2].SetActive(true);		
			MI.MOB31_RGO[3].SetActive(true);		
			
			if(MI.MOB31_R1DXF == 1)	{ MI.MOB31_RGODX[1].SetActive(true); }	
			if(MI.MOB31_R2DXF == 1)	{ MI.MOB31_RGODX[2].SetActive(true); }	
			if(MI.MOB31_R3DXF == 1)	{ MI.MOB31_RGODX[3].SetActive(true); }	
			if(MI.MOB31_R1DXF2 == 1)	{ MI.MOB31_RGODX2[1].SetActive(true); }	
			if(MI.MOB31_R2DXF2 == 1)	{ MI.MOB31_RGODX2[2].SetActive(true); }	
			if(MI.MOB31_R3DXF2 == 1)	{ MI.MOB31_RGODX2[3].SetActive(true); }	
			
			break;			
		// At level 4, RGO[5] and RGO[6] are not touched.
		case 4:
			MI.MOB31_RGO[1].SetActive(true);		
			MI.MOB31_RGO[2].SetActive(true);		
			MI.MOB31_RGO[3].SetActive(true);		
			MI.MOB31_RGO[4].SetActive(true);		
			
			if(MI.MOB31_R1DXF == 1)	{ MI.MOB31_RGODX[1].SetActive(true); }	
			if(MI.MOB31_R2DXF == 1)	{ MI.MOB31_RGODX[2].SetActive(true); }	
			if(MI.MOB31_R3DXF == 1)	{ MI.MOB31_RGODX[3].SetActive(true); }	
			if(MI.MOB31_R4DXF == 1)	{ MI.MOB31_RGODX[4].SetActive(true); }	
			if(MI.MOB31_R1DXF2 == 1)	{ MI.MOB31_RGODX2[1].SetActive(true); }	
			if(MI.MOB31_R2DXF2 == 1)	{ MI.MOB31_RGODX2[2].SetActive(true); }	
			if(MI.MOB31_R3DXF2 == 1)	{ MI.MOB31_RGODX2[3].SetActive(true); }	
			if(MI.MOB31_R4DXF2 == 1)	{ MI.MOB31_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB31_RGO[1].SetActive(true);		
			MI.MOB31_RGO[2].SetActive(true);		
			MI.MOB31_RGO[3].SetActive(true);		
			MI.MOB31_RGO[4].SetActive(true);		
			MI.MOB31_RGO[5].SetActive(true);		
			
			if(MI.MOB31_R1DXF == 1)	{ MI.MOB31_RGODX[1].SetActive(true); }	
			if(MI.MOB31_R2DXF == 1)	{ MI.MOB31_RGODX[2].SetActive(true); }	
			if(MI.MOB31_R3DXF == 1)	{ MI.MOB31_RGODX[3].SetActive(true); }	
			if(MI.MOB31_R4DXF == 1)	{ MI.MOB31_RGODX[4].SetActive(true); }	
			if(MI.MOB31_R5DXF == 1)	{ MI.MOB31_RGODX[5].SetActive(true); }	
			if(MI.MOB31_R1DXF2 == 1)	{ MI.MOB31_RGODX2[1].SetActive(true); }	
			if(MI.MOB31_R2DXF2 == 1)	{ MI.MOB31_RGODX2[2].SetActive(true); }	
			if(MI.MOB31_R3DXF2 == 1)	{ MI.MOB31_RGODX2[3].SetActive(true); }	
			if(MI.MOB31_R4DXF2 == 1)	{ MI.MOB31_RGODX2[4].SetActive(true); }	
			if(MI.MOB31_R5DXF2 == 1)	{ MI.MOB31_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 uses index 6 in all three MOB31 arrays.
		case 6:
			MI.MOB31_RGO[1].SetActive(true);		
			MI.MOB31_RGO[2].SetActive(true);		
			MI.MOB31_RGO[3].SetActive(true);		
			MI.MOB31_RGO[4].SetActive(true);		
			MI.MOB31_RGO[5].SetActive(true);	
			MI.MOB31_RGO[6].SetActive(true);	
			
			if(MI.MOB31_R1DXF == 1)	{ MI.MOB31_RGODX[1].SetActive(true); }	
			if(MI.MOB31_R2DXF == 1)	{ MI.MOB31_RGODX[2].SetActive(true); }	
			if(MI.MOB31_R3DXF == 1)	{ MI.MOB31_RGODX[3].SetActive(true); }	
			if(MI.MOB31_R4DXF == 1)	{ MI.MOB31_RGODX[4].SetActive(true); }	
			if(MI.MOB31_R5DXF == 1)	{ MI.MOB31_RGODX[5].SetActive(true); }	
			// R6DXF is read only in this case.
			if(MI.MOB31_R6DXF == 1)	{ MI.MOB31_RGODX[6].SetActive(true); }	
			if(MI.MOB31_R1DXF2 == 1)	{ MI.MOB31_RGODX2[1].SetActive(true); }	
			if(MI.MOB31_R2DXF2 == 1)	{ MI.MOB31_RGODX2[2].SetActive(true); }	
			if(MI.MOB31_R3DXF2 == 1)	{ MI.MOB31_RGODX2[3].SetActive(true); }	
			if(MI.MOB31_R4DXF2 == 1)	{ MI.MOB31_RGODX2[4].SetActive(true); }	
			if(MI.MOB31_R5DXF2 == 1)	{ MI.MOB31_RGODX2[5].SetActive(true); }	
			if(MI.MOB31_R6DXF2 == 1)	{ MI.MOB31_RGODX2[6].SetActive(true); }	
			
			break;			
		}
		//--------------------
		// Mob32
		//--------------------
		htn = MI.MOB32_RItemLv;
		// MOB32 is the last group processed, using the same mapping. Example: level 5 with R5DXF =
		// 1 activates RGO[1..5] and RGODX[5].
		switch (htn) 
		{
		// Level 0 for MOB32 ends the method with nothing more activated.
		case 0:
			break;
		case 1:
			MI.MOB32_RGO[1].SetActive(true);		
			
			// RGODX[1] depends only on R1DXF being exactly 1.
			if(MI.MOB32_R1DXF == 1)	{ MI.MOB32_RGODX[1].SetActive(true); }
			if(MI.MOB32_R1DXF2 == 1)	{ MI.MOB32_RGODX2[1].SetActive(true); }
			
			break;
		case 2:
			MI.MOB32_RGO[1].SetActive(true);		
			MI.MOB32_RGO[2].SetActive(true);		
			
			if(MI.MOB32_R1DXF == 1)	{ MI.MOB32_RGODX[1].SetActive(true); }	
			if(MI.MOB32_R2DXF == 1)	{ MI.MOB32_RGODX[2].SetActive(true); }	
			if(MI.MOB32_R1DXF2 == 1)	{ MI.MOB32_RGODX2[1].SetActive(true); }	
			if(MI.MOB32_R2DXF2 == 1)	{ MI.MOB32_RGODX2[2].SetActive(true); }	
			
			break;
		case 3:
			MI.MOB32_RGO[1].SetActive(true);		
			MI.MOB32_RGO[2].SetActive(true);		
			MI.MOB32_RGO[3].SetActive(true);		
			
			if(MI.MOB32_R1DXF == 1)	{ MI.MOB32_RGODX[1].SetActive(true); }	
			if(MI.MOB32_R2DXF == 1)	{ MI.MOB32_RGODX[2].SetActive(true); }	
			if(MI.MOB32_R3DXF == 1)	{ MI.MOB32_RGODX[3].SetActive(true); }	
			if(MI.MOB32_R1DXF2 == 1)	{ MI.MOB32_RGODX2[1].SetActive(true); }	
			if(MI.MOB32_R2DXF2 == 1)	{ MI.MOB32_RGODX2[2].SetActive(true); }	
			if(MI.MOB32_R3DXF2 == 1)	{ MI.MOB32_RGODX2[3].SetActive(true); }	
			
			break;			
		// Level 4 example: all flags at 0 give exactly RGO[1] to RGO[4].
		case 4:
			MI.MOB32_RGO[1].SetActive(true);		
			MI.MOB32_RGO[2].SetActive(true);		
			MI.MOB32_RGO[3].SetActive(true);		
			MI.MOB32_RGO[4].SetActive(true);		
			
			if(MI.MOB32_R1DXF == 1)	{ MI.MOB32_RGODX[1].SetActive(true); }	
			if(MI.MOB32_R2DXF == 1)	{ MI.MOB32_RGODX[2].SetActive(true); }	
			if(MI.MOB32_R3DXF == 1)	{ MI.MOB32_RGODX[3].SetActive(true); }	
			if(MI.MOB32_R4DXF == 1)	{ MI.MOB32_RGODX[4].SetActive(true); }	
			if(MI.MOB32_R1DXF2 == 1)	{ MI.MOB32_RGODX2[1].SetActive(true); }	
			if(MI.MOB32_R2DXF2 == 1)	{ MI.MOB32_RGODX2[2].SetActive(true); }	
			if(MI.MOB32_R3DXF2 == 1)	{ MI.MOB32_RGODX2[3].SetActive(true); }	
			if(MI.MOB32_R4DXF2 == 1)	{ MI.MOB32_RGODX2[4].SetActive(true); }	
			
			break;		
		case 5:
			MI.MOB32_RGO[1].SetActive(true);		
			MI.MOB32_RGO[2].SetActive(true);		
			MI.MOB32_RGO[3].SetActive(true);		
			MI.MOB32_RGO[4].SetActive(true);		
			MI.MOB32_RGO[5].SetActive(true);		
			
			if(MI.MOB32_R1DXF == 1)	{ MI.MOB32_RGODX[1].SetActive(true); }	
			if(MI.MOB32_R2DXF == 1)	{ MI.MOB32_RGODX[2].SetActive(true); }	
			if(MI.MOB32_R3DXF == 1)	{ MI.MOB32_RGODX[3].SetActive(true); }	
			if(MI.MOB32_R4DXF == 1)	{ MI.MOB32_RGODX[4].SetActive(true); }	
			if(MI.MOB32_R5DXF == 1)	{ MI.MOB32_RGODX[5].SetActive(true); }	
			if(MI.MOB32_R1DXF2 == 1)	{ MI.MOB32_RGODX2[1].SetActive(true); }	
			if(MI.MOB32_R2DXF2 == 1)	{ MI.MOB32_RGODX2[2].SetActive(true); }	
			if(MI.MOB32_R3DXF2 == 1)	{ MI.MOB32_RGODX2[3].SetActive(true); }	
			if(MI.MOB32_R4DXF2 == 1)	{ MI.MOB32_RGODX2[4].SetActive(true); }	
			if(MI.MOB32_R5DXF2 == 1)	{ MI.MOB32_RGODX2[5].SetActive(true); }	
			
			break;			
		// Level 6 is the top case for MOB32.
		case 6:
			MI.MOB32_RGO[1].SetActive(true);		
			MI.MOB32_RGO[2].SetActive(true);		
			MI.MOB32_RGO[3].SetActive(true);		
			MI.MOB32_RGO[4].SetActive(true);		
			MI.MOB32_RGO[5].SetActive(true);	
			MI.MOB32_RGO[6].SetActive(true);	
			
			if(MI.MOB32_R1DXF == 1)	{ MI.MOB32_RGODX[1].SetActive(true); }	
			if(MI.MOB32_R2DXF == 1)	{ MI.MOB32_RGODX[2].SetActive(true); }	
			if(MI.MOB32_R3DXF == 1)	{ MI.MOB32_RGODX[3].SetActive(true); }	
			if(MI.MOB32_R4DXF == 1)	{ MI.MOB32_RGODX[4].SetActive(true); }	
			if(MI.MOB32_R5DXF == 1)	{ MI.MOB32_RGODX[5].SetActive(true); }	
			// The last DXF check runs only at level 6.
			if(MI.MOB32_R6DXF == 1)	{ MI.MOB32_RGODX[6].SetActive(true); }	
			if(MI.MOB32_R1DXF2 == 1)	{ MI.MOB32_RGODX2[1].SetActive(true); }	
			if(MI.MOB32_R2DXF2 == 1)	{ MI.MOB32_RGODX2[2].SetActive(true); }	
			if(MI.MOB32_R3DXF2 == 1)	{ MI.MOB32_RGODX2[3].SetActive(true); }	
			if(MI.MOB32_R4DXF2 == 1)	{ MI.MOB32_RGODX2[4].SetActive(true); }	
			if(MI.MOB32_R5DXF2 == 1)	{ MI.MOB32_RGODX2[5].SetActive(true); }	
			if(MI.MOB32_R6DXF2 == 1)	{ MI.MOB32_RGODX2[6].SetActive(true); }	
			
			// After this break the iterator finishes, and the coroutine ends without returning a
			// value to its caller.
			break;			
		}
		
	} //	RareItemCheckMe
}
