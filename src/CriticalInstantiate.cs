/*
 * Handles the critical button. A click spends one shop critical charge, greys and disables the
 * button, sets SD.CritFLG, and starts a cooldown that FixedUpdate counts down on the button label.
 * When the countdown drops below zero, the button is re-enabled and CritFLG is cleared.
 * CoolTimesFunction imposes a 30-second lockout the same way, without spending a charge or setting
 * CritFLG.
 */
using UnityEngine;
using UnityEngine.UI;

public class CriticalInstantiate : MonoBehaviour {
    private float Times = 0;
    private float CoolTimes = 60.0f;

    public void CriticalClick()
    {
        if (SD.MO_FLG == false)
        {
            if (SHOP_DATA.SHOP_CRITICAL_COUNT > 0)
            {
                SD.CritPanelGO.GetComponent<Button>().enabled = false;
                SD.CritPanelGO.GetComponent<Image>().color = Color.gray;
                // The cooldown is 60 seconds, extended when MOB23_RItemLv is 6: with MOB23_R6DXF
                // at 1 it becomes 60 + 45 = 105, otherwise 60 + 30 = 90.
                this.Times = this.CoolTimes;
                if (MI.MOB23_RItemLv == 6) { //クリティカルアップ
                    if (MI.MOB23_R6DXF == 1)
                    {
                        this.Times += 45.0f;
                    }
                    else
                    {
                        this.Times += 30.0f;
                    }
                }
                SD.BuyAudio.Play();
                SD.CritPanelT.SetActive(true);
                SHOP_DATA.SHOP_CRITICAL_COUNT--;
                SD.MagicSet();
                SD.DSAVE_SHOP();
                SD.CritFLG = true;
            }
            else
            {
                // With no charges left, the click only plays the cancel sound.
                SD.CanselAudio.Play();
            }
        }
    }

    void FixedUpdate()
    {
        if (this.Times > 0)
        {
            this.Times -= Time.deltaTime;
            // The label shows whole seconds, so 89.7 displays as 89.
            SD.CritPanelT.GetComponent<Text>().text = Mathf.FloorToInt(this.Times).ToString();
            if (this.Times < 0)
            {
                this.Times = 0.0f;
                SD.CritPanelGO.GetComponent<Button>().enabled = true;
                SD.CritPanelGO.GetComponent<Image>().color = Color.white;
                SD.CritFLG = false;
                SD.CritPanelT.SetActive(false);
            }
        }
    }
    public void CoolTimesFunction()
    {
        this.Times = 30.0f;
        SD.CritPanelT.SetActive(true);
        SD.CritPanelGO.GetComponent<Button>().enabled = false;
        SD.CritPanelGO.GetComponent<Image>().color = Color.gray;
    }
}
