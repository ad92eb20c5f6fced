using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public partial class Dummys : MonoBehaviour
{
    private int hnt;

    /// <summary>
    /// Starts the check as a coroutine, so it needs an active component.
    /// </summary>
    public void RareItemCheck()
    {
        StartCoroutine(RareItemCheckIE());
    }

    /// <summary>
    /// Picks the rare-menu objects into MI's arrays, then shows them as LareOpenButton.RareItemCheckMe
    /// does, plus the ULT marks: for creature n and slot k, "MOBn_Rk" (MI.MOBn_RGO[k]) and its marks
    /// "MOBn_RkDX", "MOBn_RkDX2", "MOBn_RkDX3" (RGODX, RGODX2, RGODX3), children of SD.LAREMenuGO.
    /// Slots 1..RItemLv (0..6) are shown, a mark when its MI.MOBn_RkDXF / DXF2 / DXF3 is 1; the others
    /// are hidden, as the scene starts them (RareItemCheckMe only ever shows).
    /// </summary>
    IEnumerator RareItemCheckIE()
    {
        yield return new WaitForSeconds(0.1f);
        string[] kind = { "", "DX", "DX2", "DX3" };
        for (int n = 1; n <= 32; n++)
        {
            if (n == 16 || n == 27) { continue; }
            hnt = (int)MIField("MOB" + n + "_RItemLv");
            for (int k = 1; k <= 6; k++)
            {
                for (int j = 0; j < 4; j++)
                {
                    GameObject go = SD.LAREMenuGO.transform.FindChild("MOB" + n + "_R" + k + kind[j]).gameObject;
                    ((GameObject[])MIField("MOB" + n + "_RGO" + kind[j]))[k] = go;
                    go.SetActive(hnt <= 6 && k <= hnt && (j == 0 || (int)MIField("MOB" + n + "_R" + k + "DXF" + kind[j].Substring(2)) == 1));
                }
            }
        }
    }

    public static object MIField(string name)
    {
        return typeof(MI).GetField(name).GetValue(null);
    }
}
