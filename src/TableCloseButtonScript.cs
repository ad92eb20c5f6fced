using UnityEngine;

public class TableCloseButtonScript : MonoBehaviour {

	/// <summary>
	/// Not used by the shown code.
	/// </summary>
	GameObject gobuff ;
	public TableCloseButtonScript()
	{
		//## コンストラクタ
	}

	//## 関数
	//② レベル情報関連を閉じる
	public void TableCloseFunc()
	{
		// Closes the level info table and clears MO_FLG.
		SD.CloseAudio.Play ();
		SD.TableMenuGO.SetActive(false);
		SD.MO_FLG = false;
	}
}
