/*
 * Closes the shop window: clears SD.MO_FLG, plays SD.CloseAudio, hides SD.ShopMenuGO.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopCloseButton : MonoBehaviour {

	 //物販ウィンドウを閉じる
  public void ShopCloseFunc(){
        SD.MO_FLG = false;
        SD.CloseAudio.Play();
    SD.ShopMenuGO.SetActive(false);
  }
}
