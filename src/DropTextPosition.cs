/*
 * Drops the object by a fixed step each frame and destroys it after 15.5 seconds.
 */
using UnityEngine;

public class DropTextPosition : MonoBehaviour {
    float Times = 15.5f;
    float speeds = 0.26f;
    void Update() {
        Times -= Time.deltaTime;
        if (Times < 0f) {
            Destroy(gameObject);
        }
        // The step is per frame, not scaled by deltaTime.
        gameObject.transform.position = new Vector3(transform.position.x, transform.position.y - speeds, transform.position.z);
    }
}
