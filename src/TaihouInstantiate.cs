/*
 * Fires the first cannon on a repeating timer while LVD.Tr_Taihou is above zero. When the
 * countdown expires and SD.MO_FLG is false, it fires only if SD.Tin_FLG1 is 1, but it reloads the
 * interval either way.
 */
using UnityEngine;

public class TaihouInstantiate : MonoBehaviour
{
	float times = 60f; // 流星落下タイマー
	float Maxtimes = 60f;
	
	// Use this for initialization
	void Start()
	{
		// Each level trims 0.2 seconds from the 60-second base; for example, level 50 gives 60 -
		// 50 * 0.2 = 50 seconds.
		times = 60.0f - float.Parse(LVD.Tr_Taihou.ToString()) * 0.2f;
		Maxtimes = 60.0f - float.Parse(LVD.Tr_Taihou.ToString()) * 0.2f;
	}
	
	void FixedUpdate()
	{
		//油樽（用太砲）が主で解放されてたら
		if(LVD.Tr_Taihou >0)
		{
			times -= Time.deltaTime; // 流星落下タイマー経過
			if(times < 0)            // 流星落下タイムが0になったらPop
			{
				if(SD.MO_FLG == false)
				{
					if(LVD.Tr_Taihou > 0 && SD.Tin_FLG1 == 1)
					{
						SD.TaihouGO.transform.FindChild("TaihouImg").GetComponent<MeteoInstantiate>().MeteoClick2();
					}
					Maxtimes = 60.0f - float.Parse(LVD.Tr_Taihou.ToString()) * 0.2f;
					
					
					// At item level 6, the interval drops by 3, 4 or 5 seconds depending on which
					// DX flags are 1, or by 2 when the first flag is not 1; other levels leave it
					// unchanged.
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
					// While SD.MO_FLG is set, the check is retried every 2 seconds instead of
					// waiting a full interval.
					times = 2f;
				}
			}
		}
	}
}
