/*
 * Requests a clear code from the server after the ending and shows it. DendouClick acts only when
 * GSD.ENDR is nonzero and GSD.DENDOUFLG is zero. ActFlg blocks a second request until the
 * coroutine finishes, whether it succeeds or fails.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class Dendou : MonoBehaviour {
    int ActFlg;

    public void DendouClick()
    {
        if (GSD.ENDR != 0 && GSD.DENDOUFLG == 0)
        {
            if (ActFlg == 0)
            {
                ActFlg = 1;
                StartCoroutine(EndingIEN());
            }
        }
    }

    public IEnumerator EndingIEN()
    {
        // The player name and ID are appended directly, with no separator between them.
        string URL_BUFF = SD.URL_DENDOU + "?name=" + GSD.PL_NAME_GL + GSD.PL_ID_GL.ToString();
        WWW www = new WWW(URL_BUFF);
        yield return www;
        string wwwt = www.text;
        // Requiring the marker at index 3 or later keeps the Substring length non-negative; for a
        // reply "abcXYZLDLX" the code is "XYZ".
        if (wwwt != string.Empty && wwwt.IndexOf("LDLX") >= 3)
        { //成功
            int indexi = wwwt.IndexOf("LDLX");
            string sbuff = wwwt.Substring(3, indexi - 3);
            GSD.CLCODE = sbuff;
            SD.LareItemGetAudio.Play();
            yield return new WaitForSeconds(0.5f);
            // Setting DENDOUFLG to 1 stops later clicks from requesting again.
            GSD.DENDOUFLG = 1;
            GameObject.Find("LDETAIL_TEXT").GetComponent<Text>().text = "クリアコード：" + GSD.CLCODE;
            GameObject.Find("DendouB").transform.FindChild("txrn").GetComponent<Text>().text = " 取得\r\n 済み";
            SD.DSAVE_CL();
        }
        else { //失敗
            GameObject.Find("LDETAIL_TEXT").GetComponent<Text>().text = "クリアコード：取得失敗";
        }
        ActFlg = 0;
    }
}
