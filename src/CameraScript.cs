using UnityEngine;

public class CameraScript : MonoBehaviour {
	GameObject player;
	Vector3 momentumVector;

	// Use this for initialization
	void Start () {
		player = GameObject.Find("player");
	}
	
	// Update is called once per frame
	void Update () {
		momentumVector = player.GetComponent<Rigidbody2D>().velocity;
		// Leads the ship by half its velocity; z sits 10 units back so the ship stays in view.
		transform.position = player.transform.position + momentumVector / 2 - new Vector3(0, 0, 10);
	}
}
