// Stand-in for Unity's component classes, not Unity.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public class Component : Object {
		/// <summary>
		/// This setter can be used inside the stub, unlike Unity, where a component's gameObject is
		/// read-only.
		/// </summary>
		public GameObject gameObject { get; internal set; }
	}

	public class Behaviour : Component {
	}

	// Awake, Start and Update, where a subclass has them, are called by the Engine's frames.
	public class MonoBehaviour : Behaviour {
		internal bool started;
	}

	public class Transform : Component, IEnumerable {
		readonly List<Transform> children = new List<Transform>();

		public Transform parent { get; private set; }
		public int childCount { get { return children.Count; } }

		public Transform GetChild(int index) {
			return children[index];
		}

		public void SetParent(Transform newParent) {
			parent?.children.Remove(this);
			parent = newParent;
			newParent?.children.Add(this);
		}

		public IEnumerator GetEnumerator() {
			return children.GetEnumerator();
		}
	}

	public class RectTransform : Transform {
		public Vector2 offsetMin;
		public Vector2 offsetMax;
		public Vector2 sizeDelta;
	}

	public struct Vector2 {
		public float x;
		public float y;

		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}
	}
}
