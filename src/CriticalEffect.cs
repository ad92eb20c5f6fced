/*
 * Destroys its own GameObject once about one second of physics time has passed.
 */
using UnityEngine;
using UnityEngine.UI;

public class CriticalEffect : MonoBehaviour {
    private float Times = 1.0f;

    void FixedUpdate()
    {
        Times -= Time.deltaTime;
        if (Times < 0)
        {
            Destroy(this.gameObject);
        }
    }
}
