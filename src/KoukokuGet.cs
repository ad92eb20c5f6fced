/*
 * Calls STARGET and SOULGET on the AdfScript of the object named AdfScriptObj, then deactivates
 * SD.SMAADGO.
 */
using UnityEngine;
using UnityEngine.UI;

public class KoukokuGet : MonoBehaviour {

    public void koukokugets()
    {
        GameObject.Find("AdfScriptObj").GetComponent<AdfScript>().STARGET();
        GameObject.Find("AdfScriptObj").GetComponent<AdfScript>().SOULGET();
        SD.SMAADGO.SetActive(false);
    }
}
