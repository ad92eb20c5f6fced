/*
 * Handles the rare-get window's OK button: plays a sound, clears SD.MO_FLG, shrinks the window and
 * hides the menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class RareGetOKButtonScript : MonoBehaviour {

    public void RareOKButtonScriptFunction()
    {
        SD.BuyAudio.Play();
        SD.MO_FLG = false;
        GameObject.Find("RAREGETWIND").GetComponent<RectTransform> ().localScale = new Vector3 (0.01f,0.01f,1);
        // Both buttons stay disabled until RarePopUpScript.AnimOff enables them again.
        GameObject.Find ("RAREGETOKBUTTON").GetComponent<Button> ().enabled = false;
        GameObject.Find ("TwitterButton").GetComponent<Button> ().enabled = false;
        SD.RareGetMenuGO.SetActive(false);
    }
}
