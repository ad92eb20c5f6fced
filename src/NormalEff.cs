/*
 * Destroys its own GameObject about one second after physics updates begin.
 */
using UnityEngine;

public class NormalEff : MonoBehaviour {
	private float Times = 1f;

	void FixedUpdate () {
		Times -= Time.deltaTime;
		if (Times < 0) {
			Destroy(gameObject);
		}
	}
}
