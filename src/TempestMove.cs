/*
 * Empty component: Start and Update do nothing.
 */
using UnityEngine;

public class TempestMove : MonoBehaviour {
	
	void Start(){
	}
	void Update(){
	} //Updateの終わり
	
}
