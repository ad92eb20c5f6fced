/*
 * Clears SD.MO_FLG and hides the ad menu that a chest click opened.
 */
using UnityEngine;

public class DougaCloseScript : MonoBehaviour {

	public void DougaCloses()
    {
        SD.MO_FLG = false;
        SD.DougaMenuGO.SetActive(false);
    }
}
