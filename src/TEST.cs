using UnityEngine;

public class TEST : MonoBehaviour {


	/// <summary>
	/// Empty constructor; Unity creates the component itself.
	/// </summary>
	public TEST()
	{
		//## コンストラクタ
	}

	//## 関数
	//①押して選択
	public void SETS()
	{
	}
}
