using SD = StaticData;
using GSD = GlobalStaticData;
using SPD = MP.ScoreP.ScoreP_Data;
using DB = Debug_Main;
using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// Empty component with no members; attaching it adds no per-frame work.
/// </summary>
public class ClowlIntervals : MonoBehaviour {
}
