using UnityEngine;

/// <summary>
/// Places a video-ad chest at this object's place, the bottom of the screen, every 120 s of play,
/// while no menu is open and no chest is on screen; AdsMove2 floats it up and removes it after
/// 48 s. The SmaAd chest comes only once the ad plug-in has started (SD.InitFlg, set by gmo).
/// </summary>
public class UnityAdsChestInstantiate : MonoBehaviour
{
	float times = 120f;
	float Maxtimes = 120f;
	private GameObject ChestBuff;

	void FixedUpdate()
	{
		times -= Time.deltaTime;
		if(times < 0)
		{
			// While a menu is open or a chest is still up, the chest is retried in 2 s.
			if(SD.MO_FLG == false && ChestBuff == null)
			{
				GameObject[] chests = { SD.UnityAdsChest, SD.UnityAdsChest2, SD.UnityAdsChestAPPL };
				ChestBuff = Instantiate(chests[UnityEngine.Random.Range(0, SD.InitFlg ? 3 : 2)], this.transform.position, Quaternion.identity) as GameObject;
				ChestBuff.transform.SetParent(SD.CanvasGO_GL.transform);
				times = Maxtimes;
			}
			else
			{
				times = 2f;
			}
		}
	}
}
