/*
 * Enables SD.RCCOLGO for two seconds after starting, then disables it and destroys its own
 * GameObject.
 */
using UnityEngine;
using System.Collections;

public class RCCollider : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine (RC_ON());
	}

	IEnumerator RC_ON()
	{
		SD.RCCOLGO.SetActive (true);
		yield return new WaitForSeconds (2f);
		SD.RCCOLGO.SetActive (false);
		Destroy (gameObject);
	}
}
