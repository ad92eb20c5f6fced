/*
 * Moves its object up 0.12 units every frame and destroys it after 9.8 seconds.
 */
using UnityEngine;

public class TenseiRCTXTScript : MonoBehaviour {

	public float Times = 9.8f;
	float speeds = 0.12f;

	void Update(){
		Times -= Time.deltaTime;
		if(Times < 0)
		{
			Destroy(this.gameObject);
		}
		this.gameObject.transform.position = new Vector3(transform.position.x, transform.position.y + speeds, transform.position.z);
	}//End of Update

}//End of Class TenseiRCTXTScript
