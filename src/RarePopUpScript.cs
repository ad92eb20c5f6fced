/*
 * Controls the rare-get window's buttons around its animation: AnimOn starts the animation and
 * disables the OK and Twitter buttons, and AnimOff enables them again.
 */
using UnityEngine;
using UnityEngine.UI;

public class RarePopUpScript : MonoBehaviour
{
	public float Times;
	float MaxPTime = 15f;

	public void AnimOn()
	{
        GameObject.Find("RAREGETWIND").GetComponent<Animator>().SetBool("RareWindowsAnimFlg", true);
		GameObject.Find("RAREGETOKBUTTON").GetComponent<Button>().enabled = false;
		GameObject.Find ("TwitterButton").GetComponent<Button> ().enabled = false;
	}
	public void AnimOff()
	{
		GameObject.Find("RAREGETOKBUTTON").GetComponent<Button>().enabled = true;
		GameObject.Find("TwitterButton").GetComponent<Button>().enabled = true;

		// Times goes back to MaxPTime, which is 15, each time the buttons are enabled.
		Times = MaxPTime;
	}
}
