/*
 * Fires the third cannon on a repeating timer while LVD.Tr_Taihou3 is above zero. When the
 * countdown expires and SD.MO_FLG is false, it fires only if SD.Tin_FLG3 is 1, and it reloads the
 * interval either way.
 */
using UnityEngine;

public class TaihouInstantiate3 : MonoBehaviour
{
	float times = 90f; // 流星落下タイマー
	float Maxtimes = 90f;
	
	// Use this for initialization
	void Start()
	{
		// The first interval uses a 90-second base less 0.2 per level; for example, level 50 gives
		// 80 seconds.
		times = 90.0f - float.Parse(LVD.Tr_Taihou3.ToString()) * 0.2f;
		Maxtimes = 90.0f - float.Parse(LVD.Tr_Taihou3.ToString()) * 0.2f;
	}
	
	void FixedUpdate()
	{
		//油樽（用太砲）が主で解放されてたら
		if(LVD.Tr_Taihou3 >0)
		{
			times -= Time.deltaTime; // 流星落下タイマー経過
			if(times < 0)            // 流星落下タイムが0になったらPop
			{
				if(SD.MO_FLG == false)
				{
					if(LVD.Tr_Taihou3 > 0 && SD.Tin_FLG3 == 1)
					{
						SD.TaihouGO3.transform.FindChild("TaihouImg3").GetComponent<MeteoInstantiate>().MeteoClick2();
					}
					// Reloads use a 91 base, so level 50 gives 81 seconds, and 76 seconds with all
					// three DX flags at item level 6.
					Maxtimes = 91.0f - float.Parse(LVD.Tr_Taihou3.ToString()) * 0.2f;
					
					
					switch (MI.MOB25_RItemLv)
					{
						case 6:
						//此処 油樽DX× 四脚砲± 八脚砲±
						if(MI.MOB25_R6DXF == 1)
						{
							Maxtimes -= 3;
							
							//四脚砲
							if(MI.MOB25_R6DXF2 == 1)
							{
								Maxtimes -= 1;
								//八脚砲
								if(MI.MOB25_R6DXF3 == 1)
								{
									Maxtimes -= 1;
								}
							}
						}else{
							Maxtimes -= 2;
						}
						break;
					}
					times = Maxtimes;
				}
				else
				{
					// While SD.MO_FLG is set, the check is retried every 6 seconds instead of
					// waiting a full interval.
					times = 6f;
				}
			}
		}
	}
}
