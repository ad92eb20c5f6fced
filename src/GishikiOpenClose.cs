/*
 * Shows and hides the four ritual panels held by SD. Each open call activates its panel first,
 * because GameObject.Find returns only active objects. It then enables the OK button by that
 * panel's soul cost and shows the current soul. Every panel except the weather panel also has its
 * previous result cleared.
 */
using UnityEngine;
using UnityEngine.UI;

public class GishikiOpenClose : MonoBehaviour
{
	public void GishikiOpenFunc()
	{
		SD.GISHIKIGO.SetActive(true);
		if(GSD.SOUL < 70)
		{
			GameObject.Find("GISHIKIOK").GetComponent<Button>().enabled = false;
		}else{
			GameObject.Find("GISHIKIOK").GetComponent<Button>().enabled = true;
		}
		GameObject.Find("GishikiSoulValue").GetComponent<Text>().text = GSD.SOUL.ToString();
		GameObject.Find("GishikiResult").GetComponent<Text>().text = string.Empty;
	}
	
	public void GishikiCloseFunc()
	{
		SD.GISHIKIGO.SetActive(false);
	}
	
	public void GishikiTenkiOpenFunc()
	{
		SD.GTENKIGO.SetActive(true);
		if(GSD.SOUL < 500)
		{
			GameObject.Find("GTENKIOK").GetComponent<Button>().enabled = false;
		}else{
			GameObject.Find("GTENKIOK").GetComponent<Button>().enabled = true;
		}
		GameObject.Find("GtenkiSoulValue").GetComponent<Text>().text = GSD.SOUL.ToString();
	}
	
	public void GishikiTenkiCloseFunc()
	{
		SD.GTENKIGO.SetActive(false);
	}
	
	public void GGishikiOpenFunc()
	{
		SD.GGISHIKIGO.SetActive(true);
		if(GSD.SOUL < 40)
		{
			GameObject.Find("GGISHIKIOK").GetComponent<Button>().enabled = false;
		}else{
			GameObject.Find("GGISHIKIOK").GetComponent<Button>().enabled = true;
		}
		GameObject.Find("GGishikiSoulValue").GetComponent<Text>().text = GSD.SOUL.ToString();
		GameObject.Find("GGishikiResult").GetComponent<Text>().text = string.Empty;
	}
	
	public void GGishikiCloseFunc()
	{
		SD.GGISHIKIGO.SetActive(false);
	}
	
	/// <summary>
	/// Also resets SD.PREPATH and shows the remaining runs as 10 minus MTCOUNTER, so 3 successes
	/// show 残回数：7. The button is disabled only when soul is under 3000 and MTCOUNTER is under 10;
	/// GMETACLICK still checks its full conditions.
	/// </summary>
	public void GMetaOpenFunc()
	{
		SD.GMETAGO.SetActive(true);
		SD.PREPATH = 0;
		if(GSD.SOUL < 3000 && GSD.MTCOUNTER < 10)
		{
			GameObject.Find("GMETA/GGISHIKIOK").GetComponent<Button>().enabled = false;
		}else{
			GameObject.Find("GMETA/GGISHIKIOK").GetComponent<Button>().enabled = true;
		}
		GameObject.Find("GMETA/GGishikiSoulValue").GetComponent<Text>().text = GSD.SOUL.ToString();
		GameObject.Find("GMETA/GMETAResult").GetComponent<Text>().text = string.Empty;
		int CNTS = 10;
		CNTS -= GSD.MTCOUNTER;
		GameObject.Find("GMETA/KAISU").GetComponent<Text>().text = "残回数：" + CNTS.ToString();
	}
	
	public void GMetaCloseFunc()
	{
		SD.GMETAGO.SetActive(false);
	}
	
}
