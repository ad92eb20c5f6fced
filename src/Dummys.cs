using UnityEngine;
using UnityEngine.UI;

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
}
