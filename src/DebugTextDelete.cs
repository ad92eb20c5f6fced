/*
 * Restarts a private 120-second countdown each time it runs out and touches nothing else.
 */
using UnityEngine;

public class DebugTextDelete : MonoBehaviour {
    float Times = 120f;
    float MaxTimes = 120f;

    void FixedUpdate()
    {
        Times -= Time.deltaTime;
        if (Times < 0.0f)
        {
            Times = MaxTimes;
        }
    }
}
