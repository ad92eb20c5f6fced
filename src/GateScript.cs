/*
 * Attaches empty Start and 2D trigger handlers, so entering its trigger has no effect.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GateScript : MonoBehaviour 
{
	
	void Start() {
		
	}
	
	void OnTriggerEnter2D( Collider2D col ) {
	}
		
}
