// Stand-in for Unity: a scene object with its components, active state and messages.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool isAsset;
		internal bool persistent;
		private bool activeSelfValue = true;
		private readonly Transform transformValue;

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name) : this(name, false)
		{
		}

		internal GameObject(string name, bool asset)
		{
			this.name = name;
			isAsset = asset;
			transformValue = new Transform();
			transformValue.gameObjectValue = this;
			components.Add(transformValue);
			if (!asset)
			{
				Engine.Register(this);
			}
		}

		public Transform transform { get { return transformValue; } }
		public GameObject gameObject { get { return this; } }
		public string tag { get; set; } = "Untagged";
		public int layer { get; set; }
		public Animation animation { get { return GetComponent<Animation>(); } }

		public bool activeSelf { get { return activeSelfValue; } }

		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent)
				{
					if (!t.gameObject.activeSelfValue)
					{
						return false;
					}
				}
				return !destroyed;
			}
		}

		public void SetActive(bool value)
		{
			if (activeSelfValue == value)
			{
				return;
			}
			bool wasActive = activeInHierarchy;
			activeSelfValue = value;
			Engine.ActiveChanged(this, wasActive);
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObjectValue = this;
			components.Add(c);
			Engine.Added(c);
			return c;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public T[] GetComponents<T>() where T : Component
		{
			return components.Where(c => !c.destroyed).OfType<T>().ToArray();
		}

		public T GetComponentInChildren<T>() where T : Component
		{
			return GetComponentsInChildren<T>().FirstOrDefault();
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive = false) where T : Component
		{
			var found = new List<T>();
			foreach (GameObject go in transform.SelfAndDescendants().Select(t => t.gameObject))
			{
				if (includeInactive || go.activeInHierarchy)
				{
					found.AddRange(go.GetComponents<T>());
				}
			}
			return found.ToArray();
		}

		/// <summary>Calls the method of that name, private ones too, on every component.</summary>
		public void SendMessage(string methodName)
		{
			SendMessage(methodName, null);
		}

		public void SendMessage(string methodName, object value)
		{
			foreach (Component c in components.ToArray())
			{
				if (!c.destroyed)
				{
					Engine.Call(c, methodName, value);
				}
			}
		}

		public static GameObject Find(string name)
		{
			string[] path = name.Trim('/').Split('/');
			foreach (GameObject go in Engine.SceneObjects())
			{
				if (go.name == path[0] && go.activeInHierarchy && (!name.StartsWith("/") || go.transform.parent == null))
				{
					Transform t = go.transform.FindChild(string.Join("/", path.Skip(1)));
					if (t != null && t.gameObject.activeInHierarchy)
					{
						return t.gameObject;
					}
				}
			}
			return null;
		}

		public static GameObject FindWithTag(string tag)
		{
			return FindGameObjectsWithTag(tag).FirstOrDefault();
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.SceneObjects().Where(go => go.tag == tag && go.activeInHierarchy).ToArray();
		}

		public static GameObject CreatePrimitive(PrimitiveType type)
		{
			GameObject go = new GameObject(type.ToString());
			go.AddComponent<Renderer>();
			return go;
		}
	}

	public enum PrimitiveType
	{
		Sphere, Capsule, Cylinder, Cube, Plane, Quad
	}
}
