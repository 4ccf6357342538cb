// A plain stand-in for the Unity engine: only the members that this project calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public enum SendMessageOptions { DontRequireReceiver }

	public class Component {
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component {
	}

	public class Collider : Component {
	}

	public class Collision {
		public Collider collider;
		public GameObject gameObject => collider.gameObject;
	}

	public struct Rect {
		public Rect (float x, float y, float width, float height) {
		}
	}

	public static class Screen {
		public static int width = 1280, height = 720;
	}

	public static class GUI {
		public static void Label (Rect position, string text) {
			Console.WriteLine (text);
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	public class GameObject {
		static List<GameObject> scene = new List<GameObject> ();
		List<Component> components = new List<Component> ();
		public string name, tag;
		public bool activeSelf = true;

		public GameObject (string name) {
			this.name = name;
			scene.Add (this);
		}

		public static GameObject Find (string name) {
			// This stub also finds inactive objects, unlike Unity, where GameObject.Find returns
			// only active ones.
			return scene.FindLast (o => o.name == name);
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new () {
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return (T) components.Find (c => c is T);
		}

		/// <summary>
		/// Skips unmatched messages silently, unlike Unity, which by default logs an error when no
		/// component receives them.
		/// </summary>
		public void SendMessage (string methodName, object value = null) {
			foreach (Component component in components) {
				MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				if (method != null)
					method.Invoke (component, method.GetParameters ().Length == 0 ? null : new [] { value });
			}
		}
	}
}
