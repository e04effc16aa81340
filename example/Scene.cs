/*
 * Builds a player, trail, cursor and camera, sends Start, then for each input line loads its
 * numbers as the input frame, sends Update and prints the state.
 */
using System.Reflection;
using UnityEngine;

var player = new GameObject("player");
var body = player.AddComponent<Rigidbody2D>();
player.AddComponent<PlayerMovement>();
var trail = new GameObject("Trail");
player.transform.children.Add(trail.transform);
var trailSystem = trail.AddComponent<ParticleSystem>();
new GameObject("Cursor").AddComponent<CursorScript>();
Camera.main = new GameObject("Main Camera").AddComponent<Camera>();
Camera.main.gameObject.AddComponent<CameraScript>();
Send("Start");
while (Console.ReadLine() is string line) {
	// Each line needs at least five numbers: the three axes, then mouse x and y.
	Input.frame = line.Split().Select(float.Parse).ToArray();
	Send("Update");
	Console.WriteLine($"ship {player.transform.position} up {player.transform.up} velocity {body.velocity} trail {trailSystem.emissionRate} {trailSystem.startSpeed} camera {Camera.main.transform.position} pointer {GameObject.Find("Cursor").transform.position}");
}

// Only non-public instance methods are found and called, in the order the components were added.
static void Send(string message) => GameObject.scene.ForEach(component => component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null));
