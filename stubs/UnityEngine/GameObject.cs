// Stand-in for Unity's UnityEngine.GameObject, not Unity. Every object here is UI, so its transform is a RectTransform.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class GameObject : Object {
		internal static readonly List<GameObject> all = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();

		public Transform transform { get; }
		public bool activeSelf { get; private set; } = true;
		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public GameObject(string name) {
			this.name = name;
			transform = new RectTransform { gameObject = this };
			components.Add(transform);
			all.Add(this);
		}

		/// <summary>
		/// Unlike Unity, this stub runs no OnEnable or OnDisable here.
		/// </summary>
		public void SetActive(bool value) {
			activeSelf = value;
		}

		public T GetComponent<T>() {
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			Engine.Call(component, "Awake");
			return component;
		}

		// The first active object of that name.
		public static GameObject Find(string name) {
			return all.FirstOrDefault(g => g.activeInHierarchy && g.name == name);
		}
	}
}
