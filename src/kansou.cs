/*
 * Opens a fixed store listing URL when its button handler runs.
 */
using UnityEngine;

public class kansou : MonoBehaviour {
    public void kansouButton()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example_studio.myapp");
    }
}
