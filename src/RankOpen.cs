/*
 * Opens the ranking menu and the DENDOUIRI list. A click plays a button pulse, closes other menus
 * through SD.ALLMENU_OFF and sets SD.MO_FLG, which makes the item buttons ignore clicks. It then
 * fills the menu through SetRanks. SetRanks either shows the stored name and asks the Ranking
 * component on RankUpdateButton to refresh, or shows placeholder texts. DendouOpen shows its panel
 * and loads text from SD.URL_DSEARCH into DVERTTXTGL. The scroll methods jump the named panels'
 * scrollbars to value 1 or value 0.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class RankOpen : MonoBehaviour {
	private Animator anims;
	private string URL_SEARCH = "http://game-server.example/OIH/RANKSEARCH.php?";

	// Use this for initialization
	void Start () {
		anims = GetComponent<Animator> ();
	}

	public void RankClickOepnFunc()
	{
		StartCoroutine (BAnims ());
		SD.ALLMENU_OFF ();
		SD.MO_FLG = true;
		SD.SelectAudio.Play ();
		SD.RankMenuGO.SetActive (true);
		// HUSEITXT is shown at scale 1 only when GSD.STAR_GL exceeds 3000000; otherwise scale 0
		// hides it while it stays active.
		if (GSD.STAR_GL > 3000000) {
			GameObject.Find ("HUSEITXT").GetComponent<RectTransform> ().localScale = new Vector2 (1, 1);
		} else {
			GameObject.Find ("HUSEITXT").GetComponent<RectTransform> ().localScale = new Vector2 (0, 0);
		}
		SetRanks();
	}

	public IEnumerator BAnims()
	{
		float change = 1.0f;
		float colors = 1f;
		// Each of the 8 steps grows the scale by 0.05 and lowers red, green and alpha by 0.05. The
		// last step reaches scale 1.35 with colour 0.60, and then the button snaps back to normal.
		for (int i = 0; i < 8; i++) {
			transform.localScale = new Vector2 (change, change);
			change += 0.05f;
			colors -= 0.05f;
			transform.GetComponent<Image>().color = new Color(colors,colors,1,colors);
			yield return new WaitForSeconds(0.008f);
		}
		transform.localScale = new Vector2 (1, 1);
		transform.GetComponent<Image>().color = new Color(1,1,1,1);
	}

	public void SCTOP()
	{
		GameObject.Find ("RANKMENU").transform.FindChild ("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 1;
	}

	public void SCBTM()
	{
		GameObject.Find ("RANKMENU").transform.FindChild ("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 0;
	}

	public void DSCTOP()
	{
		GameObject.Find ("DENDOUIRI").transform.FindChild ("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 1;
	}

	public void DSCBTM()
	{
		GameObject.Find ("DENDOUIRI").transform.FindChild ("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 0;
	}

	public void SetRanks()
	{
		// Resets the scrollbar to value 1 each time the menu is filled.
		GameObject.Find ("RANKMENU").transform.FindChild ("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 1;
		GameObject.Find ("SJLabels").GetComponent<Text>().text = GSD.PL_SJ_VCOUNT.ToString();
		// When RankAlready is 1, the entry controls are hidden and the refresh runs. Any other
		// value only writes the unregistered texts and leaves the entry controls as they are.
		if (GSD.RankAlready == 1) {
			SD.EntryBox.SetActive (false);
			SD.EntryButton.SetActive (false);
			SD.RLabelsGO.SetActive(true);
			SD.RUButtonGO.SetActive(true);
			GameObject.Find ("tyuui").GetComponent<Text> ().text = string.Empty;
			GameObject.Find ("RankDetailText").GetComponent<Text> ().text = string.Empty;
			GameObject.Find ("RankLabels").GetComponent<Text> ().text = GSD.PL_NAME_GL;
			GameObject.Find ("RankUpdateButton").GetComponent<Ranking>().UpdateFunc();
		} else {
			GameObject.Find("RankDetailText").GetComponent<Text>().text = "ランキングは未登録です。";
			GameObject.Find("RankValueLabel").GetComponent<Text>().text = "0 / 0 位";
			GameObject.Find("SyougouLabel").GetComponent<Text>().text = "なし";
		}
	}

	IEnumerator DBSRC()
	{
		string URL_BUFF = URL_SEARCH;
		WWW www = new WWW (URL_BUFF);
		yield return www;
		string datagrid = www.text;
	}

	public void DendouOpen()
	{
		SD.SelectAudio.Play();
		SD.DENDOUIRIGO.SetActive(true);
		StartCoroutine(DEndingIEN());
	}

	public IEnumerator DEndingIEN()
	{
		// Waits half a second after the panel opens before sending the request.
		yield return new WaitForSeconds (0.5f);
		string URL_BUFF = SD.URL_DSEARCH;
		WWW www = new WWW (URL_BUFF);
		yield return www;
		string wwwt = www.text;

		// An empty response leaves the previous text in place.
		if (wwwt != string.Empty) {
			string[] strarray  = wwwt.Split(new char[]{'#'});
			string Totalstrings = string.Empty;
			for(int i = 0;i<strarray.Length;i++)
			{
				// Every part, the last one included, gets three CRLF breaks after it, so "A#B"
				// becomes A, three breaks, B, three breaks.
				Totalstrings += strarray[i] + "\r\n\r\n\r\n";
			}
			GameObject.Find("DVERTTXTGL").GetComponent<Text>().text = Totalstrings;
		}
	}
}
