/*
 * Serializable pair of app ID strings, one for iPhone and one for Android.
 */
using UnityEngine;

[System.Serializable]
public class AdfurikunMovieRewardAdConfig
{
	public string iPhoneAppID;
	public string androidAppID;
}
