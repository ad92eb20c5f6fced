/*
 * Fetches a '#'-separated list from SD.URL_DSEARCH and shows each entry, followed by a blank line,
 * in the DVERTTXTGL text.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class DendouSearch : MonoBehaviour {

    public void DendouClick()
    {
        StartCoroutine(DEndingIEN());
    }

    public IEnumerator DEndingIEN()
    {
        string URL_BUFF = SD.URL_DSEARCH;
        WWW www = new WWW(URL_BUFF);
        yield return www;
        string wwwt = www.text;
        // An empty reply leaves the displayed text unchanged; a reply "a#b" displays as a, blank
        // line, b, blank line.
        if (wwwt != string.Empty)
        { //成功
            string[] strarray = wwwt.Split('#');
            string Totalstrings = string.Empty;
            for(int i = 0; i < strarray.Length; i++) {
                Totalstrings = Totalstrings + strarray[i] + "\r\n\r\n";
            }
            GameObject.Find("DVERTTXTGL").GetComponent<Text>().text = Totalstrings;

        }
    }
   
}
