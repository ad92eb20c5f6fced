/*
 * Calls SD.ALLButtonOFF, blanks three named Text objects and SD.RARE_ITEMNAME, then deactivates
 * both Kyouka windows.
 */
using UnityEngine;
using UnityEngine.UI;

public class KyoukaOKWindowOKScript : MonoBehaviour {


    public void WindowClose()
    {
        SD.ALLButtonOFF();
        // GameObject.Find sees only active objects, so each named Text must be active at this
        // point.
        GameObject.Find("LDETAIL_TEXT").GetComponent<Text>().text = string.Empty;
        GameObject.Find("RareItemNames").GetComponent<Text>().text = string.Empty;
        GameObject.Find("LKOUKA_TEXT").GetComponent<Text>().text = string.Empty;
        SD.RARE_ITEMNAME = string.Empty;
        SD.KyoukaWindowGO.SetActive(false);
        SD.KyoukaOKWindowGO.SetActive(false);
    }
}
