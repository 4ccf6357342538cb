// The start: plays the engine's part (the scene, the physics events, the GUI call).
using System;
using UnityEngine;

public static class Program {

	public static void Main (string[] args) {
		// Main creates the GameManager whose flags are printed after each event, with BombButton
		// starting inactive so that a change to its activeSelf shows up.
		GameManager manager = new GameObject ("GameManager").AddComponent<GameManager> ();
		manager.BombButton = new GameObject ("BombButton");
		manager.BombButton.SetActive (false);
		GameObject camera = new GameObject ("RCCEnterExitCamera");
		camera.AddComponent<RCCEnterExitCamera> ();
		foreach (string arg in args) {
			// Each argument is "Message:Name"; for example, "OnTriggerStay:bomb" sends
			// OnTriggerStay with a collider on a new object that is both named and tagged "bomb".
			string[] parts = arg.Split (':');
			Collider collider = new GameObject (parts [1]) { tag = parts [1] }.AddComponent<Collider> ();
			// Only OnCollisionEnter receives a Collision that wraps the collider; every other
			// message receives the collider itself.
			camera.SendMessage (parts [0], parts [0] == "OnCollisionEnter" ? new Collision { collider = collider } : collider);
			camera.SendMessage ("OnGUI");
			// Printed once per argument, after the event and the OnGUI call, so each event
			// produces exactly one status line.
			Console.WriteLine ($"{arg} isVanPick={manager.isVanPick} isDeliever={manager.isDeliever} bombFlag={manager.bombFlag} BombButton={manager.BombButton.activeSelf} saveflag={manager.saveflag}");
		}
	}
}
