// Stand-in for the frame loop that the Unity engine runs, not Unity, with its log and clock.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		internal static readonly List<Object> toDestroy = new List<Object>();

		// One frame, the given seconds after the last: Start once before a component's first Update,
		// then Update on every MonoBehaviour of an active object, then what was destroyed goes.
		public static void Frame(float seconds) {
			Time.time += seconds;
			MonoBehaviour[] behaviours = Object.FindObjectsOfType<MonoBehaviour>();
			foreach (MonoBehaviour b in behaviours.Where(b => !b.started)) {
				b.started = true;
				Call(b, "Start");
			}
			foreach (MonoBehaviour b in behaviours.Where(b => b.gameObject.activeInHierarchy)) {
				Call(b, "Update");
			}
			foreach (GameObject g in toDestroy.OfType<GameObject>().ToList()) {
				g.transform.SetParent(null);
				Gone(g);
			}
			toDestroy.Clear();
		}

		// A new scene: every object is destroyed.
		public static void NewScene() {
			foreach (GameObject g in GameObject.all.ToList()) Gone(g);
			toDestroy.Clear();
		}

		static void Gone(GameObject g) {
			g.destroyed = true;
			g.components.ForEach(c => c.destroyed = true);
			GameObject.all.Remove(g);
			foreach (Transform child in g.transform) Gone(child.gameObject);
		}

		// As in Unity, an exception from a callback is logged and the frame goes on.
		internal static void Call(Object o, string callback) {
			try {
				o.GetType().GetMethod(callback, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(o, null);
			} catch (TargetInvocationException e) {
				Debug.LogError(e.InnerException);
			}
		}
	}

	public static class Time {
		public static float time { get; internal set; }
	}

	// Unity keeps its log off the screen: here it goes to standard error.
	public static class Debug {
		public static void Log(object message) {
			Console.Error.WriteLine(message);
		}

		public static void LogError(object message) {
			Console.Error.WriteLine("ERROR: " + message);
		}
	}
}
