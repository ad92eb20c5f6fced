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
		StartCoroutine(BAnims());
		SD.ALLMENU_OFF();
		SD.MO_FLG = true;
		SD.SelectAudio.Play();
		StartCoroutine(SetLares());
	}

	public IEnumerator BAnims() {
        float change = 1.0f;
		float colors = 1.0f;
		// Eight steps of 0.05 grow the button to 1.35 scale while colour and alpha fall to 0.6,
		// then both reset below.
		for (int i=0;i<8;i++) 
		{
			this.transform.localScale = new Vector2(change,change);
			change += 0.05f;
			colors -= 0.05f;
			this.transform.GetComponent<Image>().color = new Color(colors,colors,1.0f,colors);
			yield return new WaitForSeconds(0.008f);
		}
		this.transform.localScale = new Vector2(1.0f,1.0f);
		this.transform.GetComponent<Image>().color = new Color(1.0f,1.0f,1.0f,1.0f);
	}

	/// <summary>
	/// 1 puts the scrollbar at the top of the list and 0 at the bottom.
	/// </summary>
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
		if (SD.RareAlreadyFlgs == 0) {
			SD.RareAlreadyFlgs = 1;
			SD.ALLButtonON();
		}

		GameObject.Find("LAREMENU").transform.FindChild("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 1.0f;
        MI.CompleteValueGO = GameObject.Find("CompleteValue");
        MI.CompleteValueGO.GetComponent<Text>().text = GSD.PL_RR_COUNT.ToString() + " / 180";

		// The currency value is clamped in the stored value itself, so anything reading it
		// afterwards also sees at most 999.
		if (GSD.PL_HAM > 999) {
			GSD.PL_HAM = 999;
		}
		GameObject.Find("HamValues").GetComponent<Text>().text = GSD.PL_HAM.ToString();

		// The 0.3 s wait gives the menu activated above time to settle before the first-time check
		// or the follow-up coroutine starts.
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
}
