using UnityEngine;

public class TextPaddingScript : MonoBehaviour {
	int index;
	string sbuff = string.Empty;
	float times = 1.0f;
	float GCTimes = 81200f;
	float GCMAXTimes = 8720f;
	float TimesF = 0.1f;
		
	void Update(){

		//ゴールドの値が上限を超えていた場合上限にする
		if(GSD.GOLD_GL > 19999999999999999999999999999m)
		{
			GSD.GOLD_GL = 19999999999999999999999999999m;
		}
		
		TimesF -= Time.deltaTime;//スピードに影響しないシステム
		
		// Text is refreshed once every 0.1 seconds instead of every frame.
		if(TimesF < 0){
            SD.GoldValueTX.text = GSD.GOLD_GL.ToString("N0");//大金テキストを変更
            SD.SJTX.text = GSD.PL_SJ_VCOUNT.ToString ();//残機テキストを変更
			SD.SOULTX.text = GSD.SOUL.ToString ();//お星様テキストを変更
			SD.MOBCVALUETEXT.text = SD.MOBC_VALUES.ToString ();//MOB数テキストを変更（突然の大量出現の巻物）
			TimesF = 0.1f;//０になるまで条件に入れないために0.1秒の時に入る
			
		    // Runs once; ELM_FLG = 1 is saved, so the 120-star event does not fire again.
		    if(GSD.ELM_FLG == 0){//まだイベントを発生させてないなら
				if(GSD.STAR_GL >= 120){//エリミネートのポイントが上限に達したら
					// The alert icon is shown only when no Eliminate has been bought; both
					// branches still mark the event as done and save.
					if(SHOP_DATA.SHOP_ELI_COUNT == 0)
					{
					SD.Bikkuri5.SetActive (true);//ゲームを始めた時に一瞬表示されたポイントに達したボタンを表示させる
					GSD.ELM_FLG = 1;//イベントを発生させた事	
					SD.DSAVE_ALL ();//保存しておく	
					SD.ELMFLGSTATIC = 1;//ポイント到達のイベントが発生した事に
					}else{
					GSD.ELM_FLG = 1;//イベントを発生させた事	
					SD.ELMFLGSTATIC = 1;//ポイント到達のイベントが発生した事に
					SD.DSAVE_ALL ();//保存しておく	
					}
			
			    }
			}
			if(MI.MOB32_R5DXF2 == 1){//超突然の祝福のロジック
				SHOP_DATA.SHOP_METEO_COUNT = 99;//メテオの所持数を99にする
				if(MI.MOB32_R5DXF3 == 1){//超突然の祝福のロジック
				SHOP_DATA.SHOP_QUAKE_COUNT = 99;	//クエイクの所持数を99にする
					}
		    }
			if(MI.MOB32_R6DXF2 == 1){//夢の世界のロジック
				GSD.STAR_GL = 99999;//ほしさまを99999にして戻れなくしておく
			}
			
		}//0.1秒タイマー終わり
		

			
		if(SD.MOBC_VALUES < 0){//MOB数テキストが0に満たない場合は0にする
			SD.MOBC_VALUES = 0;
		}

		
	}//Update終わり
	
	/// <summary>
	/// Adds one second to GSD.Timers each time about a second of frame time has passed.
	/// </summary>
	void FixedUpdate(){
		times  -= Time.deltaTime;//スピードに影響しないシステム
		if(times < 0){//1秒単位に入るように
			GSD.Timers += 1;
			times = 1.0f;
		}//1秒単位に入るように終わり
	}//End of FixedUpdate

}//End of Class TextPaddingScript
