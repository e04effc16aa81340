// Stands in for the Unity engine.
global using Vector3 = System.Numerics.Vector3;
namespace UnityEngine;

static class Vector3Names {
	extension(Vector3 vector) { public float x => vector.X; public float y => vector.Y; }
}
static class Quaternion {
	// Turning is about z alone: a rotation is kept as the up axis.
	public static Vector3 LookRotation(Vector3 forward, Vector3 upwards) {
		var up = upwards with { Z = 0 };
		return up == Vector3.Zero ? Vector3.UnitY : Vector3.Normalize(up);
	}
}
public class GameObject {
	public static List<Component> scene = new();
	public string name; public Transform transform;
	public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); }
	public static GameObject Find(string name) => scene.First(c => c.gameObject.name == name).gameObject;
	public T GetComponent<T>() where T : Component => scene.OfType<T>().First(c => c.gameObject == this);
	public T AddComponent<T>() where T : Component, new() { scene.Add(new T { gameObject = this }); return (T)scene[^1]; }
}
public class Component { public GameObject gameObject; public Transform transform => gameObject.transform; }
public class MonoBehaviour : Component { }
public class Transform : Component {
	public Vector3 position, rotation = Vector3.UnitY;
	public Vector3 forward => Vector3.UnitZ;
	public Vector3 up => rotation;
	public List<Transform> children = new();
	public Transform GetChild(int index) => children[index];
}
class Rigidbody2D : Component {
	public Vector3 velocity;
	/// <summary>
	/// Unlike Unity, which scales a force by mass and time step, this stub adds it straight to
	/// velocity.
	/// </summary>
	public void AddForce(Vector3 force) => velocity += force;
	void Update() => transform.position += velocity;
}
class ParticleSystem : Component { public float startSpeed, emissionRate; }
class Camera : Component {
	public static Camera main;
	/// <summary>
	/// Unity projects through the camera, but this stub only offsets by the camera position.
	/// </summary>
	public Vector3 ScreenToWorldPoint(Vector3 position) => transform.position + position;
}
static class Cursor { public static bool visible = true; }
static class Input {
	public static string[] axes = { "Vertical", "Boost", "Dampen" };
	public static float[] frame;
	public static Vector3 mousePosition => new(frame[3], frame[4], 0);
	public static float GetAxis(string axisName) => frame[Array.IndexOf(axes, axisName)];
	public static bool GetButton(string buttonName) => GetAxis(buttonName) != 0;
}
