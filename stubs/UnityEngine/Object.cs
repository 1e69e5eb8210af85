// Stand-in for Unity's UnityEngine.Object, not Unity: copying and destroying objects,
// and Unity's rule that a destroyed object compares equal to null.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

#pragma warning disable CS0660, CS0661 // == follows Unity's null rule; Equals stays reference equality
namespace UnityEngine {
	public class Object {
		public string name;
		internal bool destroyed;

		public static bool operator ==(Object x, Object y) {
			bool xGone = ReferenceEquals(x, null) || x.destroyed;
			bool yGone = ReferenceEquals(y, null) || y.destroyed;
			return xGone || yGone ? xGone && yGone : ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) {
			return !(x == y);
		}

		// Takes effect at the end of the frame, with the object's children.
		public static void Destroy(Object obj) {
			Engine.toDestroy.Add(obj);
		}

		// The components of type T on active objects, oldest first.
		public static T[] FindObjectsOfType<T>() where T : Object {
			return GameObject.all.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<T>()).ToArray();
		}

		// Copies a GameObject with its children and components; references among them point at the copies.
		public static T Instantiate<T>(T original) where T : Object {
			var copies = new Dictionary<Object, Object>();
			GameObject root = Copy(original as GameObject, copies);
			root.name += "(Clone)";
			foreach (var pair in copies) {
				if (pair.Key is Component) {
					for (Type t = pair.Key.GetType(); t != typeof(MonoBehaviour) && t != typeof(Transform); t = t.BaseType) {
						foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
							f.SetValue(pair.Value, Remap(f.GetValue(pair.Key), copies));
						}
					}
				}
			}
			foreach (Object copy in copies.Values) Engine.Call(copy, "Awake");
			return (T)copies[original];
		}

		static GameObject Copy(GameObject original, Dictionary<Object, Object> copies) {
			var copy = new GameObject(original.name);
			copy.SetActive(original.activeSelf);
			copies[original] = copy;
			copies[original.transform] = copy.transform;
			foreach (Component c in original.components.Skip(1)) {
				var n = (Component)Activator.CreateInstance(c.GetType());
				n.gameObject = copy;
				copy.components.Add(n);
				copies[c] = n;
			}
			foreach (Transform child in original.transform) {
				Copy(child.gameObject, copies).transform.SetParent(copy.transform);
			}
			return copy;
		}

		// A reference into the copied tree becomes the copy's; a list is copied, item by item.
		static object Remap(object value, Dictionary<Object, Object> copies) {
			if (value is Object original && copies.TryGetValue(original, out Object copy)) return copy;
			if (!(value is IList)) return value;
			var list = (IList)Activator.CreateInstance(value.GetType());
			foreach (object item in (IList)value) list.Add(Remap(item, copies));
			return list;
		}
	}
}
