/*
 * Each frame, applies thrust along the object's up axis and braking to its Rigidbody2D, drives a
 * trail particle system from that thrust, and turns the object to face the object named "Cursor".
 * Start caches the trail from child 0, so it needs that child's particle system.
 */
using UnityEngine;

public class PlayerMovement : MonoBehaviour {
	Rigidbody2D rigid;
	GameObject Trail;
	ParticleSystem trailSystem;

	// Use this for initialization
	void Start () {
		rigid = gameObject.GetComponent<Rigidbody2D>();
		Trail = transform.GetChild(0).gameObject;
		trailSystem = Trail.GetComponent<ParticleSystem>();
	}
	
	// Update is called once per frame
	void Update () {
		// The trail is switched off every frame, so it only emits while thrust is held. Boost runs
		// after Vertical, so its trail speed wins when both are held.
		trailSystem.startSpeed = 0;
		trailSystem.emissionRate = 0;
		if(Input.GetButton("Vertical")){
			rigid.AddForce(Input.GetAxis("Vertical") * gameObject.transform.up);
			trailSystem.emissionRate = 100;
			trailSystem.startSpeed = Input.GetAxis("Vertical") * 5;
		}
		if(Input.GetButton("Boost")){
			rigid.AddForce(gameObject.transform.up * 2);
			trailSystem.emissionRate = 100;
			trailSystem.startSpeed = Input.GetAxis("Boost") * 10;
		}
		if(Input.GetButton("Dampen")){
			rigid.AddForce(-rigid.velocity/2);
		}
		Vector3 cursorPos = GameObject.Find("Cursor").transform.position;
		// Keeping forward fixed turns local up toward the cursor.
		transform.rotation = Quaternion.LookRotation(transform.forward, (cursorPos - transform.position));
	}
}
