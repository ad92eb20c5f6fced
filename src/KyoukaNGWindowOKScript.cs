using UnityEngine;

public class KyoukaNGWindowOKScript : MonoBehaviour {

    /// <summary>
    /// Closes the upgrade failure window. The upgrade window stays open only while the player can
    /// still afford another try.
    /// </summary>
    public void WindowClose()
    {
        SD.ALLButtonOFF();
        SD.KyoukaNGWindowGO.SetActive(false);
        // Below 1 hammer nothing can be attempted, so the upgrade window closes too.
        if (GSD.PL_HAM < 1)
        {
            SD.KyoukaWindowGO.SetActive(false);
        }
        // At upgrade levels 2 and 3 the attempt needs at least 3, so with fewer the window closes.
        if (SD.KyoukaLv >= 2 && GSD.PL_HAM < 3)
        {
            SD.KyoukaWindowGO.SetActive(false);
        }
    }
}
