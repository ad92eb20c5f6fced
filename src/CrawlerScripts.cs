/*
 * Runs each physics step while SD.MainFlg is set and grants two kinds of milestone rewards. The
 * first compares GSD.PL_SJ_VCOUNT with the threshold that SJTB.SJ_Table holds at index
 * GSD.Hane_Count. When the counter reaches it, the code advances the index, adds one PL_RC_VCOUNT,
 * shows a popup, saves, and may open the rare item menu. The second fires when SD.HAM_SJC equals
 * 4000, resets it, and grants one HAM and two stars.
 */
using UnityEngine;
using UnityEngine.UI;


public class CrawlerScripts : MonoBehaviour {
    int lvbuff;
    GameObject gobuff;

    void FixedUpdate()
    {
        if (SD.MainFlg == true)
        {
            lvbuff = SJTB.SJ_Table[GSD.Hane_Count];
            // A table entry of -1 ends the sequence, so no more awards come from it once the index
            // reaches that entry.
            if (lvbuff != -1)
            {
                if (GSD.PL_SJ_VCOUNT >= lvbuff)
                {
                    // Advancing the index makes later steps compare against the next threshold, so
                    // at most one threshold is crossed per physics step even if the counter has
                    // passed several.
                    GSD.Hane_Count++;
                    lvbuff = SJTB.SJ_Table[GSD.Hane_Count];
                    GSD.PL_RC_VCOUNT++;
                    GameObject.Find("RC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT.ToString();
                    SD.LareItemGetAudio.Play();
                    gobuff = Instantiate(SD.TenseiRCTXT, new Vector3(transform.position.x, transform.position.y, transform.position.z), Quaternion.identity) as GameObject;
                    if (gobuff != null)
                    {
                        gobuff.transform.parent = SD.CanvasGO_GL.transform;
                        // The popup spawns at this object's world position, which is converted to
                        // screen coordinates after it is parented to the canvas.
                        gobuff.transform.position = Camera.main.WorldToScreenPoint(gobuff.transform.position);
                    }
                    SD.Bikkuri.SetActive(true);
                    SD.DSAVE_ALL();
                    // The rare item window opens only when GSD.KRR and GSD.Keiryouka are both
                    // zero; otherwise the award shows only the popup and sound.
                    if (GSD.KRR == 0)
                    {
                        if (GSD.Keiryouka == 0)
                        {
                            SD.MO_FLG = true;
                            SD.ItemDropItemFlg = true;
                            SD.RareGetMenuGO.SetActive(true);
                            GameObject.Find("GetItemNameT").GetComponent<Text>().text = "転生の羽";
                            SD.RareItemName_GL = "転生の羽";
                            GameObject.Find("KoukaItem").GetComponent<Text>().text = "スキルメニューにて「転生」を行うことが出来ます。";
                            GameObject.Find("SyousaiItem").GetComponent<Text>().text = "-";
                        }
                    }
                }
            }

            // This is an equality test, so the reward fires only when the counter sits exactly at
            // 4000 on a physics step.
            if (SD.HAM_SJC == 4000)
            {
                SD.HAM_SJC = 0;
                SD.LareItemGetAudio.Play();
                GSD.PL_HAM++;
                GSD.HAM_ALL++;
                GSD.STAR_GL += 2;
                GSD.STAR_ALL += 2;
                GameObject.Find("StarText").GetComponent<Text>().text = GSD.STAR_GL.ToString();
                // The cast to Vector2 drops the z coordinate, so the popup spawns at z 0.
                gobuff = Instantiate(SD.HMTXT, (Vector2)gameObject.transform.position, Quaternion.identity) as GameObject;
                if (gobuff != null)
                {
                    gobuff.transform.parent = SD.CanvasGO_GL.transform;
                    gobuff.transform.position = Camera.main.WorldToScreenPoint(gobuff.transform.position);
                }
            }
        }
    }
}
