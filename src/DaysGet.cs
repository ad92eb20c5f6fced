using UnityEngine;
using UnityEngine.UI;
using SD = StaticData;
using GSD = GlobalStaticData;

/// <summary>
/// Empty component with no members; attaching it adds no per-frame work.
/// </summary>
public class DaysGet : MonoBehaviour {
}
