/*
 * Destroys its own GameObject about 2.3 seconds after physics updates begin.
 */
using UnityEngine;

public class RCImageScript : MonoBehaviour {

	private float Times = 2.3f;

	void FixedUpdate()
	{
		Times -= Time.deltaTime;
		if (Times < 0) {
			Destroy (gameObject);
		}
	}
}
