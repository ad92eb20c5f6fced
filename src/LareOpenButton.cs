/*
 * Opens the rare-item menu when the button is pressed. LareOpenFunc plays a grow-and-fade pulse on
 * the button and, at the same time, runs SetLares. SetLares shows the menu, hides three other
 * buttons, scrolls to value 1 and fills in the counter texts. After 0.3 s it runs an initial item
 * check on the first open and RareItemCheckMe on later ones, with InitAlreadyFlg telling the two
 * apart. LCharEnabledCheckFunc then sets each row's lock overlay from GSD.PL_RC.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class LareOpenButton : MonoBehaviour {
	private  bool ButtonOpenFlg;
	private  int  TogeDamage;
	public   bool InitAlreadyFlg;

	private Animator anims;

	void Start() {
		anims = this.GetComponent<Animator>();
	}

	public void LareOpenFunc() {
		// The pulse and the menu setup run as separate coroutines, so neither waits for the other.
		StartCoroutine(BAnims());
		SD.ALLMENU_OFF();
		SD.MO_FLG = true;
		SD.SelectAudio.Play();
		StartCoroutine(SetLares());
	}

	public IEnumerator BAnims() {
        float change = 1.0f;
		float colors = 1.0f;
		for (int i=0;i<8;i++) 
		{
			// Across the eight steps the scale goes 1.00, 1.05 … 1.35, and red, green and alpha
			// drop from 1.00 to 0.65.
			this.transform.localScale = new Vector2(change,change);
			change += 0.05f;
			colors -= 0.05f;
			this.transform.GetComponent<Image>().color = new Color(colors,colors,1.0f,colors);
			yield return new WaitForSeconds(0.008f);
		}
		// Restores full scale and opaque white, so the button looks unchanged once the pulse ends.
		this.transform.localScale = new Vector2(1.0f,1.0f);
		this.transform.GetComponent<Image>().color = new Color(1.0f,1.0f,1.0f,1.0f);
	}

	public void SCTOP() {
		GameObject.Find("LAREMENU").transform.FindChild("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 1.0f;
	}
	public void SCBTM() {
		GameObject.Find("LAREMENU").transform.FindChild("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 0.0f;
	}

	public IEnumerator SetLares() {
		SD.LAREMenuGO.SetActive(true);
		SD.DXKButtonGO.SetActive(false);
		SD.GDXKButtonGO.SetActive(false);
		SD.ULTKButtonGO.SetActive(false);
		// RareAlreadyFlgs changes from 0 to 1 here, so ALLButtonON runs only the first time.
		if (SD.RareAlreadyFlgs == 0) {
			SD.RareAlreadyFlgs = 1;
			SD.ALLButtonON();
		}

		GameObject.Find("LAREMENU").transform.FindChild("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 1.0f;
        MI.CompleteValueGO = GameObject.Find("CompleteValue");
        MI.CompleteValueGO.GetComponent<Text>().text = GSD.PL_RR_COUNT.ToString() + " / 180";

		if (GSD.PL_HAM > 999) {
			// The capped value is written back, not just displayed.
			GSD.PL_HAM = 999;
		}
		GameObject.Find("HamValues").GetComponent<Text>().text = GSD.PL_HAM.ToString();

		yield return new WaitForSeconds(0.3f);
//インイニシャライズ処理=======================
		if (!InitAlreadyFlg) {
			InitAlreadyFlg = true;
			GameObject.Find("DummysO").GetComponent<Dummys>().RareItemCheck();
		} else {
			StartCoroutine(RareItemCheckMe());//フォローコルーチン
		}
//=============================================
		StartCoroutine(LCharEnabledCheckFunc());
	}

	/// <summary>
	/// Lock overlays of the rare-item rows, by rebirths: the same thresholds as
	/// CharOpen.CharEnabledCheckFunc, row n (6..15, 17..26, 28..32) on SD.HRCHARnGO and SD.HR2CHARnGO.
	/// </summary>
	IEnumerator LCharEnabledCheckFunc() {
		// Waits one frame before changing any overlay.
		yield return null;
		GameObject[] h = { SD.HRCHAR6GO, SD.HRCHAR7GO, SD.HRCHAR8GO, SD.HRCHAR9GO, SD.HRCHAR10GO, SD.HRCHAR11GO, SD.HRCHAR12GO, SD.HRCHAR13GO, SD.HRCHAR14GO, SD.HRCHAR15GO,
			SD.HRCHAR17GO, SD.HRCHAR18GO, SD.HRCHAR19GO, SD.HRCHAR20GO, SD.HRCHAR21GO, SD.HRCHAR22GO, SD.HRCHAR23GO, SD.HRCHAR24GO, SD.HRCHAR25GO, SD.HRCHAR26GO,
			SD.HRCHAR28GO, SD.HRCHAR29GO, SD.HRCHAR30GO, SD.HRCHAR31GO, SD.HRCHAR32GO };
		GameObject[] h2 = { SD.HR2CHAR6GO, SD.HR2CHAR7GO, SD.HR2CHAR8GO, SD.HR2CHAR9GO, SD.HR2CHAR10GO, SD.HR2CHAR11GO, SD.HR2CHAR12GO, SD.HR2CHAR13GO, SD.HR2CHAR14GO, SD.HR2CHAR15GO,
			SD.HR2CHAR17GO, SD.HR2CHAR18GO, SD.HR2CHAR19GO, SD.HR2CHAR20GO, SD.HR2CHAR21GO, SD.HR2CHAR22GO, SD.HR2CHAR23GO, SD.HR2CHAR24GO, SD.HR2CHAR25GO, SD.HR2CHAR26GO,
			SD.HR2CHAR28GO, SD.HR2CHAR29GO, SD.HR2CHAR30GO, SD.HR2CHAR31GO, SD.HR2CHAR32GO };
		// need[i] pairs with h[i] and h2[i], so all three arrays must keep 25 entries in the same
		// order.
		int[] need = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 15, 20, 25, 30, 40, 50, 60, 70, 80, 100, 150, 200, 300, 500, 800 };
		for (int i = 0; i < need.Length; i++) {
			// An overlay stays active while PL_RC is below its threshold. With PL_RC = 12, the
			// first ten rows unlock and the rows needing 15 or more stay covered.
			h[i].SetActive(GSD.PL_RC < need[i]);
			h2[i].SetActive(GSD.PL_RC < need[i]);
		}
	}
}
