/*
 * Destroys its own GameObject once 0.6 seconds of delta time have passed.
 */
using UnityEngine;

public class KyoudaEfScript : MonoBehaviour {

    float Times = 0.6f;

    void FixedUpdate()
    {
        Times -= Time.deltaTime;
        if (Times < 0)
        {
            Destroy(this.gameObject);
        }
    }
}
