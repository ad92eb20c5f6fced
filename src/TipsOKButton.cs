/*
 * Closing the tips window gives a reward: ten stars are added to both star totals, the star text
 * is refreshed, and a floating "10" appears under the canvas. TipsAlready is set and everything is
 * saved before both tip panels hide.
 */
using UnityEngine;
using UnityEngine.UI;

public class TipsOKButton : MonoBehaviour {

	private GameObject StrbuffGO;//ほしされたゲームオブジェクトの受け皿
	
	public void TipsOKButtonFunc () {
SD.MO_FLG = false;//メニューが表示状態ではなくなったことを伝える
		SD.BuyAudio.Play (); //作った音
		GSD.STAR_GL += 10;//ほしさまを１０足す
		GSD.STAR_ALL += 10;
		GameObject.Find ("StarText").GetComponent<Text> ().text = GSD.STAR_GL.ToString();
		StrbuffGO = Instantiate(SD.DMStarText, new Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z), Quaternion.identity) as GameObject;//１０を出現
		StrbuffGO.transform.parent = SD.CanvasGO_GL.transform;//親子化
		StrbuffGO.GetComponent<Text>().text = 10.ToString();//１０を文字にしてゲームオブジェクトにつける
		// Set before DSAVE_ALL so the flag is saved with it.
		GSD.TipsAlready = 1;
		SD.DSAVE_ALL();//保存
		SD.TipsWindow.SetActive (false);		
		SD.TipsWindowsGO.SetActive (false);
	}//End of TipsOKButtonFunc
		
}//End of Class TipsOKButton
