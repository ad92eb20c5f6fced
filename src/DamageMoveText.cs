/*
 * Floating text that rises 0.6 units each frame and destroys itself when its lifetime runs out.
 * The lifetime is 0.3 seconds when SD.MOBC_VALUES exceeds 45, otherwise 1.2.
 */
using UnityEngine;
using UnityEngine.UI;

public class DamageMoveText : MonoBehaviour {
    private Transform TRF;
    public float Times = 1.2f;
    private float speeds = 0.6f;

    // Use this for initialization
    void Start()
    {
        if (SD.MOBC_VALUES > 45)
        {
            this.Times = 0.3f;
        }
        else
        {
            this.Times = 1.2f;
        }
        TRF = this.gameObject.transform;
    }
	
	// Update is called once per frame
	void Update () {
        Times -= Time.deltaTime;
        if(Times < 0)
        {
            Destroy(this.GetComponent<Animator>());
            Destroy(this.GetComponent<Shadow>());
            Destroy(this.GetComponent<Text>());
            Destroy(this.gameObject);
        }
        // Movement is per frame and not scaled by time, so the rise speed depends on frame rate.
        TRF.position = new Vector3(TRF.position.x, TRF.position.y + speeds, TRF.position.z);
    }
}
