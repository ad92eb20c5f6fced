/*
 * Handlers for the settings screen's buttons and sliders. Each handler changes a value on GSD or
 * SD, writes the new state into UI objects looked up by name with GameObject.Find on every call,
 * then calls SD.DSAVE_ALL, or SD.DSAVE_SEBGM for the sliders. The counters are clamped to fixed
 * ranges, and a press past a limit only plays SD.CanselAudio. In each ON/OFF pair the chosen
 * button is tinted gray and the other white, next to a status text. KeiryouDetOpen redraws the
 * four detail toggles from GSD whenever that panel opens.
 */
using UnityEngine;
using UnityEngine.UI;
public class SettingScript : MonoBehaviour {
   
	private bool Endflg;
    private bool Kflg;

    public void SavePlus(){
        // SaveInterval stays within 2 to 10. From 9 a press gives 10; at 10 the press only plays
        // the cancel sound, and neither the label nor the save call runs.
        if(GSD.SaveInterval < 10){
          GSD.SaveInterval ++;
          GameObject.Find("SaveTimeLabel").GetComponent<Text>().text = GSD.SaveInterval.ToString();
          SD.DSAVE_ALL();
        }else{
          SD.CanselAudio.Play();
        }
    }
    public void SaveMinus(){
        // The lower bound of 2 pairs with the upper bound of 10 in SavePlus, so from 3 a press
        // gives 2 and the next press is refused.
        if(GSD.SaveInterval > 2){
          GSD.SaveInterval --;
          GameObject.Find("SaveTimeLabel").GetComponent<Text>().text = GSD.SaveInterval.ToString();
          SD.DSAVE_ALL();
        }else{
          SD.CanselAudio.Play();
        }
    }
    public void AOn(){
		Endflg = true;
		SD.AudioFlg = 1;
		GameObject.Find("ONBTN").GetComponent<Image>().color = Color.gray;
		GameObject.Find("OFFBTN").GetComponent<Image>().color = Color.white;
		// AudioListener.volume is the global master volume, so 1 here and 0 in AOff turn every
		// sound in the scene on or off, not only one source.
		AudioListener.volume = 1f;
		GameObject.Find("genzai").GetComponent<Text>().text = "現在はONです。";
		SD.DSAVE_ALL();
	}
	
	public void AOff(){
		SD.AudioFlg = 0;
		GameObject.Find ("OFFBTN").GetComponent<Image>().color = Color.gray;
		GameObject.Find ("ONBTN").GetComponent<Image>().color = Color.white;
		GameObject.Find("genzai").GetComponent<Text> ().text = "現在はOFFです。";
		// After this, sounds such as SD.CanselAudio are also silent until AOn sets the volume back
		// to 1.
		AudioListener.volume = 0f;
		Endflg = false;
		SD.DSAVE_ALL();
	}
	
    public void KOn(){
		Kflg = true;
		GSD.Keiryouka = 1;
		GameObject.Find("KONBTN").GetComponent<Image>().color = Color.gray;
		GameObject.Find("KOFFBTN").GetComponent<Image>().color = Color.white;
		GameObject.Find("kgenzai").GetComponent<Text>().text = "現在はONです。";
        // The KeiSyousai button under keir is made white and clickable here and gray and disabled
        // in KOff, so it can only be pressed while Keiryouka is 1.
        GameObject.Find("keir").transform.FindChild("KeiSyousai").GetComponent<Image>().color = Color.white;
        GameObject.Find("keir").transform.FindChild("KeiSyousai").GetComponent<Button>().enabled = true;
		SD.DSAVE_ALL();
	}
	
	public void KOff(){
		GSD.Keiryouka = 0;
		Kflg = false;
		GameObject.Find ("KOFFBTN").GetComponent<Image>().color = Color.gray;
		GameObject.Find ("KONBTN").GetComponent<Image>().color = Color.white;
		GameObject.Find("kgenzai").GetComponent<Text> ().text = "現在はOFFです。";
        GameObject.Find("keir").transform.FindChild("KeiSyousai").GetComponent<Image>().color = Color.gray;
        GameObject.Find("keir").transform.FindChild("KeiSyousai").GetComponent<Button>().enabled = false;
		SD.DSAVE_ALL();
	}

	public void CPlus(){
    	// POPC stays within 20 to 300. At 300 a press is refused with the cancel sound, and CMinus
    	// refuses at 20 in the same way.
    	if(GSD.POPC < 300){
      	GSD.POPC++;
      	GameObject.Find("CharCounters").GetComponent<Text>().text = GSD.POPC.ToString();
      	SD.DSAVE_ALL();
      }else{
        SD.CanselAudio.Play();
        }
    }
    
  public void CMinus(){
    	if(GSD.POPC > 20){
      	GSD.POPC--;
      	GameObject.Find("CharCounters").GetComponent<Text>().text = GSD.POPC.ToString();
      	SD.DSAVE_ALL();
      }else{
        SD.CanselAudio.Play();
        }
    }
    
  //設定詳細ボタンを閉じる
  public void SetDetailCloseFunc(){
        // Clearing SD.MO_FLG here matches ShopCloseFunc, which clears it when the shop window
        // closes.
        SD.MO_FLG = false;
        SD.CloseAudio.Play();
        SD.SettingDetailGO.SetActive(false);
  }
  
  //計量設定詳細ボタン処理
  public void KeiryouDetOpen(){
    SD.SelectAudio.Play();
    // The panel is activated before the lookups below, because GameObject.Find skips inactive
    // objects and could not reach buttons inside a hidden panel.
    SD.KeiDetailGO.SetActive(true);
    // Each of KDMG, KGG, KRR and KKK counts as ON only when it equals 1; any other value shows
    // OFF. They map to button suffixes none, 2, 3 and 4 and to Textbuf_A2 through D2.
    if(GSD.KDMG == 1){
        	GameObject.Find("KEIONBTN").GetComponent<Image>().color = Color.gray;
    GameObject.Find("KEIOFFBTN").GetComponent<Image>().color = Color.white;
    GameObject.Find("Textbuf_A2").GetComponent<Text>().text = "現在はONです";
      }else{
        GameObject.Find("KEIONBTN").GetComponent<Image>().color = Color.white;
    GameObject.Find("KEIOFFBTN").GetComponent<Image>().color = Color.gray;
    GameObject.Find("Textbuf_A2").GetComponent<Text>().text = "現在はOFFです";
      }
      if(GSD.KGG == 1){
          	GameObject.Find("KEIONBTN2").GetComponent<Image>().color = Color.gray;
    GameObject.Find("KEIOFFBTN2").GetComponent<Image>().color = Color.white;
    GameObject.Find("Textbuf_B2").GetComponent<Text>().text = "現在はONです";
      }else{
        GameObject.Find("KEIONBTN2").GetComponent<Image>().color = Color.white;
    GameObject.Find("KEIOFFBTN2").GetComponent<Image>().color = Color.gray;
    GameObject.Find("Textbuf_B2").GetComponent<Text>().text = "現在はOFFです";
      }
      if(GSD.KRR == 1){
          	GameObject.Find("KEIONBTN3").GetComponent<Image>().color = Color.gray;
    GameObject.Find("KEIOFFBTN3").GetComponent<Image>().color = Color.white;
    GameObject.Find("Textbuf_C2").GetComponent<Text>().text = "現在はONです";
      }else{
        GameObject.Find("KEIONBTN3").GetComponent<Image>().color = Color.white;
    GameObject.Find("KEIOFFBTN3").GetComponent<Image>().color = Color.gray;
    GameObject.Find("Textbuf_C2").GetComponent<Text>().text = "現在はOFFです";
      }
      if(GSD.KKK == 1){
          	GameObject.Find("KEIONBTN4").GetComponent<Image>().color = Color.gray;
    GameObject.Find("KEIOFFBTN4").GetComponent<Image>().color = Color.white;
    GameObject.Find("Textbuf_D2").GetComponent<Text>().text = "現在はONです";
      }else{
        GameObject.Find("KEIONBTN4").GetComponent<Image>().color = Color.white;
    GameObject.Find("KEIOFFBTN4").GetComponent<Image>().color = Color.gray;
    GameObject.Find("Textbuf_D2").GetComponent<Text>().text = "現在はOFFです";
      }
  }
  
  /// <summary>
  /// Each setter below writes one flag as 1 or 0, redraws the same objects that the matching branch
  /// in KeiryouDetOpen draws, and then saves. SetKKGON and SetKKGOFF write KKK.
  /// </summary>
  public void SetDMGON(){
        GSD.KDMG = 1;
        GameObject.Find("KEIONBTN").GetComponent<Image>().color = Color.gray;
        GameObject.Find("KEIOFFBTN").GetComponent<Image>().color = Color.white;
        GameObject.Find("Textbuf_A2").GetComponent<Text>().text = "現在はONです";
        SD.DSAVE_ALL();
  }
  
  public void SetDMGOFF(){
      GSD.KDMG = 0;
        GameObject.Find("KEIONBTN").GetComponent<Image>().color = Color.white;
        GameObject.Find("KEIOFFBTN").GetComponent<Image>().color = Color.gray;
        GameObject.Find("Textbuf_A2").GetComponent<Text>().text = "現在はOFFです";
        SD.DSAVE_ALL();
  }
  
  public void SetKGGON(){
      GSD.KGG = 1;
        GameObject.Find("KEIONBTN2").GetComponent<Image>().color = Color.gray;
        GameObject.Find("KEIOFFBTN2").GetComponent<Image>().color = Color.white;
        GameObject.Find("Textbuf_B2").GetComponent<Text>().text = "現在はONです";
        SD.DSAVE_ALL();
  }
  
  public void SetKGGOFF(){
      GSD.KGG = 0;
        GameObject.Find("KEIONBTN2").GetComponent<Image>().color = Color.white;
        GameObject.Find("KEIOFFBTN2").GetComponent<Image>().color = Color.gray;
        GameObject.Find("Textbuf_B2").GetComponent<Text>().text = "現在はOFFです";
        SD.DSAVE_ALL();
  }
  
  public void SetKRRON(){
      GSD.KRR = 1;
        GameObject.Find("KEIONBTN3").GetComponent<Image>().color = Color.gray;
        GameObject.Find("KEIOFFBTN3").GetComponent<Image>().color = Color.white;
        GameObject.Find("Textbuf_C2").GetComponent<Text>().text = "現在はONです";
        SD.DSAVE_ALL();
  }
  
  public void SetKRROFF(){
      GSD.KRR = 0;
        GameObject.Find("KEIONBTN3").GetComponent<Image>().color = Color.white;
        GameObject.Find("KEIOFFBTN3").GetComponent<Image>().color = Color.gray;
        GameObject.Find("Textbuf_C2").GetComponent<Text>().text = "現在はOFFです";
        SD.DSAVE_ALL();
  }
  
  public void SetKKGON(){
      GSD.KKK = 1;
        GameObject.Find("KEIONBTN4").GetComponent<Image>().color = Color.gray;
        GameObject.Find("KEIOFFBTN4").GetComponent<Image>().color = Color.white;
        GameObject.Find("Textbuf_D2").GetComponent<Text>().text = "現在はONです";
        SD.DSAVE_ALL();
  }
  
  public void SetKKGOFF(){
      GSD.KKK = 0;
        GameObject.Find("KEIONBTN4").GetComponent<Image>().color = Color.white;
        GameObject.Find("KEIOFFBTN4").GetComponent<Image>().color = Color.gray;
        GameObject.Find("Textbuf_D2").GetComponent<Text>().text = "現在はOFFです";
        SD.DSAVE_ALL();
  }
  
  //計量詳細を閉じるボタン
  public void KeiryouDetClose(){
    // Unlike SetDetailCloseFunc, this handler leaves SD.MO_FLG unchanged.
    SD.CloseAudio.Play();
    SD.KeiDetailGO.SetActive(false);
  }
  
  //BGMスライダー
	public void SetBGMValue(){
		// The slider's current value is read on every change. It is saved with SD.DSAVE_SEBGM
		// instead of DSAVE_ALL, and then SD.SetAudioVol runs.
		GSD.BGMSlide = GameObject.Find ("BGMSlider").GetComponent<Slider> ().value;
		SD.DSAVE_SEBGM ();
		SD.SetAudioVol();
	}
	
	//SEスライダー
	public void SetSEValue(){
		// SetSEValue follows the same order as SetBGMValue (read, save, then SD.SetAudioVol), but
		// for SESlider and GSD.SESlide.
		GSD.SESlide = GameObject.Find ("SESlider").GetComponent<Slider> ().value;
		SD.DSAVE_SEBGM ();
		SD.SetAudioVol();
	}
	   
}
