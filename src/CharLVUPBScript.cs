/*
 * Exposes SD's LvUpBS and LvDownBS as instance methods that UI events can call.
 */
using UnityEngine;

public class CharLVUPBScript : MonoBehaviour {

	public void LvUpBS(){
		SD.LvUpBS();
	}
	public void LvDownBS (){
		SD.LvDownBS();
	}

}
