/*
 * Unity component whose one public method shows the shared SD.SMAADGO object.
 */
using UnityEngine;

public class SmaADTRUESCRIPT : MonoBehaviour {

    public SmaADTRUESCRIPT()
    {
        //## コンストラクタ
    }

    //## 関数
    public void SmaAdTrue()
    {
        SD.SMAADGO.SetActive(true);
    }
}
