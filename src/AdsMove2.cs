/*
 * Opens the chest window only while SD.UnityAdsWindowsFlg is 0, then rises each frame and destroys
 * itself after 48 seconds.
 */
using UnityEngine;

public class AdsMove2 : MonoBehaviour
{
	private float Times = 48.0f;
	private float speeds = 0.2f;

	// Use this for initialization
	void Start ()
	{
		if( SD.UnityAdsWindowsFlg == 0 )
		{
			// Setting the flag to 1 first keeps later instances from repeating this.
			SD.UnityAdsWindowsFlg = 1;
			SD.DougaSL();			
			SD.MO_FLG = true;
			SD.UnityAdsChestWindowsGO.SetActive( true );
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		Times -= Time.deltaTime;
		if( Times < 0 )
		{
			Destroy( gameObject);
		}
		// The 0.2 step is per frame, not scaled by deltaTime.
		gameObject.transform.position = new Vector3( transform.position.x , transform.position.y + speeds , transform.position.z );
	}
}
