/*
 * Opens the settings panel and fills its controls from saved values. Two ON/OFF pairs are shaded
 * according to GSD flags, labels and sliders take GSD numbers, and GSD.POPC is clamped in place.
 */
using UnityEngine;
using UnityEngine.UI;

public class SettingOpen : MonoBehaviour {
	public void SettingOpens () {
		
	}
	/// <summary>
	/// Does nothing once SD.END_FLG is set. Buttons are switched off even when another modal holds
	/// SD.MO_FLG, but the panel only opens when none does.
	/// </summary>
	public void SettingOpenFunc()
	{
		if (SD.END_FLG == false)
		{
			SD.ALLButtonOFF();
			if (SD.MO_FLG == false)
			{
				SD.MO_FLG = true;
				SD.SelectAudio.Play();
				SD.SettingMenuGO.SetActive(true);
				// SetSetting runs after activation because GameObject.Find only sees active
				// objects.
				SetSetting();
			}
		}
	}
	public void SetSetting()
	{
		if (SD.AudioFlg == 1)
		{
			GameObject.Find("ONBTN").GetComponent<Image>().color = Color.gray;
			GameObject.Find("OFFBTN").GetComponent<Image>().color = Color.white;
			//On
			GameObject.Find("genzai").GetComponent<Text>().text = "現在はONです。";
		}
		else
		{
			//Off
			GameObject.Find("ONBTN").GetComponent<Image>().color = Color.white;
			GameObject.Find("OFFBTN").GetComponent<Image>().color = Color.gray;
			GameObject.Find("genzai").GetComponent<Text>().text = "現在はOFFです。";
		}
		GameObject.Find("SaveTimeLabel").GetComponent<Text>().text = GSD.SaveInterval.ToString();
		if (GSD.Keiryouka == 1)
		{
			GameObject.Find("KONBTN").GetComponent<Image>().color = Color.gray;
			GameObject.Find("KOFFBTN").GetComponent<Image>().color = Color.white;
			//On
			GameObject.Find("kgenzai").GetComponent<Text>().text = "現在はONです。";
			// The KeiSyousai button is white and clickable only while GSD.Keiryouka is 1.
			GameObject.Find("keir").transform.Find("KeiSyousai").GetComponent<Image>().color = Color.white;
			GameObject.Find("keir").transform.Find("KeiSyousai").GetComponent<Button>().enabled = true;
		}
		else
		{
			//Off
			GameObject.Find("KONBTN").GetComponent<Image>().color = Color.white;
			GameObject.Find("KOFFBTN").GetComponent<Image>().color = Color.gray;
			GameObject.Find("kgenzai").GetComponent<Text>().text = "現在はOFFです。";
			GameObject.Find("keir").transform.Find("KeiSyousai").GetComponent<Image>().color = Color.gray;
			GameObject.Find("keir").transform.Find("KeiSyousai").GetComponent<Button>().enabled = false;  
		}
		// Clamping writes back to GSD.POPC; for example 10 becomes 20 and 500 becomes 300.
		if(GSD.POPC < 20)
		{
			GSD.POPC = 20;
		}
		if(GSD.POPC > 300)
		{
			GSD.POPC = 300;
		}
		GameObject.Find("CharCounters").GetComponent<Text>().text =GSD.POPC.ToString();
		GameObject.Find("BGMSlider").GetComponent<Slider>().value = GSD.BGMSlide;
		GameObject.Find("SESlider").GetComponent<Slider>().value = GSD.SESlide;
	}
}
