/*
 * Floats its GameObject upward 0.7 units per frame and destroys it after 0.4 s when SD.MOBC_VALUES
 * exceeds 40, otherwise after 0.8 s.
 */
using UnityEngine;
using UnityEngine.UI;
public class SekisyoTextTransform : MonoBehaviour {
    Transform TRF;
    float Times = 0.8f;
    float speeds = 0.7f;
	// Use this for initialization
	void Start () {
        if (SD.MOBC_VALUES > 40)
        {
            Times = 0.4f;
        }
        else { Times = 0.8f; }
        TRF = this.gameObject.transform;
	}
	
	// Update is called once per frame
	void Update () {
        Times = Times - Time.deltaTime;
        if (Times < 0)
        {
            Destroy(this.gameObject);
        }
        // The step is per frame, not per second.
        TRF.position = new Vector3(TRF.position.x, TRF.position.y + speeds, TRF.position.z);
	}
}
