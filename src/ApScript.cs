/*
 * On April 1, hides "Image 1" and sets SD.TOKUSYU to "1".
 */
using UnityEngine;

public class ApScript : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		// Uses the device's local clock.
		buffi = System.DateTime.Now.Month;
		buffi2 = System.DateTime.Now.Day;
		if( buffi == 4 && buffi2 ==  1 )
		{
			GameObject.Find ("Image 1").SetActive(false);
			SD.TOKUSYU = "1";
		}

	}

	private int buffi;
	private int buffi2;
}
