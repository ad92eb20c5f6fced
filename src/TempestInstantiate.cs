/*
 * Runs the Tempest spell button. A click spends one purchased Tempest, greys out and disables the
 * button, and spawns the effect prefab under the canvas at the TempestPoint object. It also sets
 * SD.TempestFLG and plays a delayed sound. FixedUpdate then counts the cooldown down, showing
 * whole seconds, and when it ends re-enables the button and clears the flag. Inside that
 * countdown, a shorter timer hides SD.TEMPESTGO. CoolTimesFunction starts a longer cooldown alone,
 * without spending a charge.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class TempestInstantiate : MonoBehaviour {
	float Times;//クールタイムのタイマー
	private float CoolTimes = 10f;//クールタイムの秒数
	private float MaxSetActiveTimes = 3.0f;//テンペストの消去タイマー
	private float SetActiveTimes;//テンペスト発動時間
	
	private GameObject Effbuff;//生成後のプレハブの受け皿
	private Vector3 vec3position;//発生位置を決めるためのVector3

	public void TempestClick(){
		// Does nothing while another menu holds SD.MO_FLG; the cancel sound plays only when there
		// are no charges left.
		if(!SD.MO_FLG){//なんのボタンも押されてない状態で押す
		if(SHOP_DATA.SHOP_TEMPEST_COUNT > 0){//ショップでの購入回数が0より上なら
		SD.TempestPanelGO.GetComponent<Button> ().enabled = false;
		SD.TempestPanelGO.GetComponent<Image> ().color = Color.gray;
		Times = CoolTimes;//クールタイムの秒数をTimesに代入する
		SD.TempestPanelGO.SetActive (true);
		SD.BuyAudio.Play();//購入音を再生する
		Effbuff = Instantiate(SD.TempestPref,new Vector3(this.transform.position.x,this.transform.position.y,this.transform.position.z),Quaternion.identity) as GameObject;//指定位置にプレハブを作り出す
			if(Effbuff != null){
				vec3position = GameObject.Find ("TempestPoint").transform.position;//方向を計算するためのポジションを変数にする
				Effbuff.transform.parent = SD.CanvasGO_GL.transform;//Canvasの子要素とする
				Effbuff.transform.position = vec3position;//発生位置に方向を作り出す
			}
		SHOP_DATA.SHOP_TEMPEST_COUNT -= 1;//購入回数を1減らす
		SD.MagicSet ();//魔法が使えなくなるロジックを起動させる
		SD.DSAVE_SHOP();//保存しておく
		SD.TempestPanelT.SetActive (true);//クールタイムの秒数をボタンの下に表示させる
		SD.TempestFLG = true;//テンペストが発動している状態にしておく（ゴールド取得の時はSD.TempestFLGを見て１００を加算する）
		// The effect stays visible 3 + 1 = 4 seconds. This timer only counts down inside the Times
		// > 0 block, so it ends before the 10-second cooldown.
		SetActiveTimes = MaxSetActiveTimes + 1.0f;
		SD.TEMPESTGO.SetActive(true);//Tempestのプレハブが動作しているようにみせる
		StartCoroutine(AudioStart());//Tempestの効果音を出す
		}else{
			SD.CanselAudio.Play();
		    }//　購入回数が0より上なら終わり
		}
	}//TempestClick終わり

	void FixedUpdate(){//テンペストのクールタイムを計算
		if(Times > 0){
			Times -= Time.deltaTime;//スピードに影響しないシステム
			
			// Written before the expiry check; for example, 9.7 seconds left shows "9".
			SD.TempestPanelT.GetComponent<Text> ().text = Mathf.FloorToInt (Times).ToString ();//クールタイムの秒数を切り下げて文字にしてテキストに乗っける
			
			if(Times < 0){//クールタイムが終わったら・・・
			Times = 0;//Timesに代入する値を0にする
			SD.TempestPanelGO.GetComponent<Button> ().enabled = true;
			SD.TempestPanelGO.GetComponent<Image> ().color = Color.white;
			SD.TempestFLG = false;//テンペストが発動している状態ではない
			SD.TempestPanelT.SetActive (false);//クールタイムの秒数を非表示にする
               }//クールタイムが終わったら・・・終わり
			
			if(SetActiveTimes > 0){
		       SetActiveTimes -= Time.deltaTime;//スピードに影響しないシステム
			if(SetActiveTimes < 0){
				SetActiveTimes = 0;//値が下がらないように固定
				SD.TEMPESTGO.SetActive(false);//終わったら非表示にする
			    }//終わったら非表示にする終わり
			}//SetActiveTimes > 0終わり
          
		}//タイマーが0より上なら終わり
	}//テンペストのクールタイム計算終わり
	
	public void  CoolTimesFunction() {
		// 10 + 20 = 30 seconds. TempestFLG is not set here, but it is still cleared when this
		// countdown ends.
		Times = CoolTimes + 20;
		SD.TempestPanelT.SetActive (true);
		SD.TempestPanelGO.GetComponent<Button> ().enabled = false;
		SD.TempestPanelGO.GetComponent<Image> ().color = Color.gray;
	}//外からクールタイムだけを動作させるファンクションの終わり
	
	IEnumerator ColliderOn(){//0.1秒待つだけのコルーチン
			yield return new WaitForSeconds (0.1f);//0.1秒遅らせる（エフェクトに合わせる）
			
}//.ColliderOnの終わり
	
	IEnumerator AudioStart(){//TempestAudioを再生する
			yield return new WaitForSeconds (0.15f);//0.15秒遅らせてから始める
			SD.TempestAudios.Play ();//TempestAudiosを鳴らす
}//.AudioStart();の終わり
}//End of Class TempestInstantiate
