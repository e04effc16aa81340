using UnityEngine;

public class CursorScript : MonoBehaviour {
	Camera cam;
	Vector3 cursorPos;

	// Use this for initialization
	void Start () {
		cam = Camera.main;
	}
	
	// Update is called once per frame
	void Update () {
		Cursor.visible = false;
		cursorPos = cam.ScreenToWorldPoint(Input.mousePosition);
		// z of -1 keeps the pointer in front of sprites at z 0.
		transform.position = new Vector3(cursorPos.x, cursorPos.y, -1);
	}
}
