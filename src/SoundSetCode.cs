/*
 * Plays one of six shared audio sources chosen by this instance's NOS value, after stopping all of
 * them.
 */
using UnityEngine;

public class SoundSetCode : MonoBehaviour {

	public SoundSetCode() {
		//## コンストラクタ
	}

	public int NOS;

	//## スクリプトで呼び出される関数
	public void AudioStarts() {
		SD.AudioAllStops(); //## どれか鳴ったらまず全部止める
		switch(NOS) {
			case 1:SD.MainAudios.Play();break;
			case 2:SD.AmeAudios.Play();break;
			case 3:SD.KiriAudios.Play();break;
			case 4:SD.YukiAudios.Play();break;
			case 5:SD.ApAudios.Play();break;
			case 6:SD.UnAudios.Play();break;
			// Any other NOS value leaves everything silent, because every source was already
			// stopped above.
			default:break;
		}
	}
}
