/*
 * Starts the ad video plugin on Awake, records its init outcome in SD.InitFlg, and passes app
 * pause and resume on to the plugin.
 */
using UnityEngine;

public class gmo : MonoBehaviour {
	void Awake()
	{
		// Handlers are attached before Initialize, so the outcome is caught.
		SmaAdVideoPlugin.onSmaAdVideoInitFail 		  += onSmaAdVideoInitFail;
		SmaAdVideoPlugin.onSmaAdVideoInitSuccess 	  += onSmaAdVideoInitSuccess;

		var siteId = "YOUR_SITE_ID";
		var zoneId = "dummy";

		SmaAdVideoPlugin.Instance.Initialize(siteId,zoneId);
	}

	void onSmaAdVideoInitFail()
	{
		SD.InitFlg=false;
	}

	void onSmaAdVideoInitSuccess()
	{
		SD.InitFlg=true;
	}

	void OnApplicationPause(bool isPaused)
	{
		if(isPaused)
			SmaAdVideoPlugin.Instance.onPause();
		else
			SmaAdVideoPlugin.Instance.onResume();
	}
}
