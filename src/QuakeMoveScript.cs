/*
 * Moves its GameObject along an arc. For the first 27 fixed steps it shifts left and up by amounts
 * that grow each step; after that it keeps the same leftward step and moves down by a growing
 * amount. It removes itself after 2.2 seconds.
 */
using UnityEngine;

public class QuakeMoveScript : MonoBehaviour {
	private float Times = 2.2f;
	private float xx, yy;
	private int count = 0;

	void FixedUpdate()
	{
		Times -= Time.deltaTime;
		if (Times < 0) {
			Destroy(gameObject);
		}
		// count reaches 27 after steps 0 to 26, when xx is 4.86 and yy is 5.67; from then on yy
		// keeps growing by 0.05 per step while the object moves down.
		if (count > 26) {
			xx = xx;
			yy += 0.05f;
			transform.position = new Vector3(transform.position.x - xx, transform.position.y - yy , transform.position.z);
		} else {
			xx += 0.18f;
			yy += 0.21f;
			transform.position = new Vector3(transform.position.x - xx, transform.position.y + yy , transform.position.z);
			count++;
		}
	}
}
