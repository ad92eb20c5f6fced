/*
 * Each frame, moves this object 0.05 units down and left, and after two seconds destroys its
 * Animator and the object itself.
 */
using UnityEngine;

public class AseDestroy : MonoBehaviour {
	float Times = 2.0f;
	float speeds = 0.05f;

	void Update () {
		Times -= Time.deltaTime;
		if (Times < 0) {
			Destroy (GetComponent<Animator> ());
			Destroy (gameObject);
		}
		gameObject.transform.position = new Vector3 (transform.position.x - speeds, transform.position.y - speeds, transform.position.z);
	}
}
