/*
 * Opens the table menu with the select sound and sets SD.MO_FLG, which holds back cannon firing.
 */
using UnityEngine;

public class TableOpenButtonScript : MonoBehaviour {

	Animator anims;
	public TableOpenButtonScript()
	{
		//## コンストラクタ
	}

	//## 関数
	//③ レベル情報関連を開く
	public void TableOpenFunc()
	{
		SD.MO_FLG = true ;
		SD.SelectAudio.Play ();
		SD.TableMenuGO.SetActive(true);


	}
}
