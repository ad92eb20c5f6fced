/*
 * Runs a consumable item's use button and its cooldown, which share the Times field. Gold3Click
 * spends one count and starts the timer, FixedUpdate counts it down and restores the button, and
 * CoolTimesFunction starts a 30 s timer without spending a count.
 */
using UnityEngine;
using UnityEngine.UI;

public class Gold3Instantiate : MonoBehaviour
{
	public void Gold3Click()
	{
		if(SD.MO_FLG == false)
		{
			//MONFLG中押してもダメ！
			if(SHOP_DATA.SHOP_GOLD3_COUNT > 0)
			{
				SD.GoldPPanelGO.GetComponent<Button>().enabled = false;
				SD.GoldPPanelGO.GetComponent<Image>().color = Color.gray;
				// The base cooldown is 60 s. When MOB23_RItemLv is 6 it becomes 90 s, or 105 s if
				// MOB23_R6DXF is 1.
				Times = CoolTimes;
				if(MI.MOB23_RItemLv == 6)
				{
					if(MI.MOB23_R6DXF == 1)
					{
						Times += 45f;
					}else{
						Times += 30f;
					}
				}
				SD.GoldPPanelT.SetActive(true);
				SD.BuyAudio.Play();
				SHOP_DATA.SHOP_GOLD3_COUNT--;
				SD.MagicSet();
				SD.DSAVE_SHOP();
				SD.Gold3FLG = true;
			}else{
				SD.CanselAudio.Play();
			}
		}
	}
	
	private float Times;
	private float CoolTimes = 60;
	
	void FixedUpdate()
	{
		if(Times > 0)
		{
			Times -= Time.deltaTime;
			// Shows the whole seconds left, so 89.98 shows 89.
			SD.GoldPPanelT.GetComponent<Text>().text = Mathf.FloorToInt(Times).ToString();
			
			if(Times < 0)
			{
				Times = 0;
				SD.GoldPPanelGO.GetComponent<Button>().enabled = true;
				SD.GoldPPanelGO.GetComponent<Image>().color = Color.white;
				SD.Gold3FLG = false;
				SD.GoldPPanelT.SetActive(false);
			}
		}
	}
	
	public void CoolTimesFunction()
	{
		Times = 30;
		SD.GoldPPanelT.SetActive(true);
		SD.GoldPPanelGO.GetComponent<Button>().enabled = false;
		SD.GoldPPanelGO.GetComponent<Image>().color = Color.gray;
	}
}
