using UnityEngine;

/// <summary>
/// Empty behaviour. The object named "MagicON" is only looked up and scaled by MagicOFF.
/// </summary>
public class MagicON : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
