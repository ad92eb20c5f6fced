/*
 * Toggles SD.MagicFlg and shows or hides SD.MatomeImgGO and the objects named MagicOFF and MagicON
 * by setting their scale to 1 or 0.
 */
using UnityEngine;

public class MagicOFF : MonoBehaviour {
	public void MagicFunc(){

				// Any value other than 1 counts as off and switches it on.
				if (SD.MagicFlg == 1)
						{
								SD.MagicFlg=0;
								SD.MatomeImgGO.GetComponent<RectTransform>().localScale = new Vector2(0,0);
						}
				else
						{
								SD.MagicFlg=1;
								SD.MatomeImgGO.GetComponent<RectTransform>().localScale = new Vector2(1,1);
								// GameObject.Find finds only active objects; hiding by scale
								// leaves them active.
								GameObject.Find("MagicOFF").GetComponent<RectTransform>().localScale = new Vector2(1,1);
						}
	}
	public void MagicFunc2(){

		if (SD.MagicFlg == 1)
		{
			SD.MagicFlg=0;
			SD.MatomeImgGO.GetComponent<RectTransform>().localScale = new Vector2(0,0);
			GameObject.Find("MagicOFF").GetComponent<RectTransform>().localScale = new Vector2(0,0);
			GameObject.Find("MagicON").GetComponent<RectTransform>().localScale = new Vector2(1,1);
		}
		else
		{
			SD.MagicFlg=1;
			SD.MatomeImgGO.GetComponent<RectTransform>().localScale = new Vector2(1,1);
			GameObject.Find("MagicON").GetComponent<RectTransform>().localScale = new Vector2(1,1);
		}
	}
}
