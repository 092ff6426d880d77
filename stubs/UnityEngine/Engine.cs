// Stand-in for Unity: the frame loop that the host drives. This API is the stand-in's own:
// Engine.Frame() runs one frame, Engine.SceneBuilder builds the scene that Application.LoadLevel
// asks for, Engine.Reset() empties the world.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		class Invocation
		{
			public MonoBehaviour target;
			public string method;
			public float time;
			public float repeat;
		}

		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Invocation> invokes = new List<Invocation>();
		static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
		static string levelToLoad;

		/// <summary>Builds the scene of that name into the (emptied) world; set by the host.</summary>
		public static Action<string> SceneBuilder;

		public static void Reset()
		{
			foreach (GameObject go in objects.ToArray())
			{
				go.destroyed = true;
				go.components.ForEach(c => c.destroyed = true);
			}
			objects.Clear();
			invokes.Clear();
			destroys.Clear();
			levelToLoad = null;
			Time.time = 0f;
			Application.loadedLevelName = "";
		}

		internal static IEnumerable<GameObject> SceneObjects()
		{
			return objects.Where(o => !o.destroyed).ToArray();
		}

		/// <summary>Every live scene object, active or not.</summary>
		public static GameObject[] AllObjects()
		{
			return SceneObjects().ToArray();
		}

		internal static void Register(GameObject go)
		{
			objects.Add(go);
		}

		/// <summary>Loads the scene now: the old objects go, the host builds the new ones.</summary>
		public static void LoadLevel(string name)
		{
			foreach (GameObject go in SceneObjects().Where(o => o.transform.parent == null && !o.persistent))
			{
				DestroyNow(go);
			}
			Application.loadedLevelName = name;
			SceneBuilder?.Invoke(name);
		}

		internal static void RequestLevel(string name)
		{
			levelToLoad = name;
		}

		/// <summary>Runs one frame: Start where due, Update, due invokes, then end-of-frame destroys and level loads.</summary>
		public static void Frame()
		{
			Time.time += Time.deltaTime;
			// Each script's Start runs just before its own Update, between the other scripts'
			// Updates, whereas Unity runs all of a frame's Starts before any Update. Only Start
			// and Update are called, unlike Unity, which also calls FixedUpdate and LateUpdate.
			foreach (MonoBehaviour mb in Behaviours())
			{
				if (Runs(mb) && !mb.started)
				{
					mb.started = true;
					Call(mb, "Start", null);
				}
				if (Runs(mb) && mb.started)
				{
					Call(mb, "Update", null);
				}
			}
			foreach (Invocation inv in invokes.Where(i => i.time <= Time.time).ToArray())
			{
				if (inv.repeat >= 0f)
				{
					inv.time += Math.Max(inv.repeat, Time.deltaTime);
				}
				else
				{
					invokes.Remove(inv);
				}
				if (inv.target && inv.target.gameObject.activeInHierarchy)
				{
					Call(inv.target, inv.method, null);
				}
			}
			foreach (var d in destroys.Where(d => d.Value <= Time.time).ToArray())
			{
				destroys.Remove(d);
				DestroyNow(d.Key);
			}
			if (levelToLoad != null)
			{
				string name = levelToLoad;
				levelToLoad = null;
				LoadLevel(name);
			}
		}

		static MonoBehaviour[] Behaviours()
		{
			return SceneObjects().SelectMany(o => o.components).OfType<MonoBehaviour>().ToArray();
		}

		static bool Runs(MonoBehaviour mb)
		{
			return !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;
		}

		/// <summary>Calls a method by name, private ones too; a missing method is skipped.</summary>
		public static void Call(Component target, string method, object arg)
		{
			MethodInfo m = Find(target.GetType(), method, arg != null);
			if (m == null && arg != null)
			{
				m = Find(target.GetType(), method, false);
			}
			if (m == null)
			{
				return;
			}
			try
			{
				m.Invoke(target, m.GetParameters().Length == 1 ? new[] { arg } : null);
			}
			catch (TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		static MethodInfo Find(Type type, string method, bool withArg)
		{
			for (Type t = type; t != null && t != typeof(Component); t = t.BaseType)
			{
				MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == (withArg ? 1 : 0));
				if (m != null)
				{
					return m;
				}
			}
			return null;
		}

		internal static void Added(Component c)
		{
			if (c is MonoBehaviour mb && !c.gameObject.isAsset && c.gameObject.activeInHierarchy)
			{
				Wake(mb);
			}
		}

		static void Wake(MonoBehaviour mb)
		{
			if (!mb.awoken)
			{
				mb.awoken = true;
				Call(mb, "Awake", null);
			}
			if (mb.enabled && !mb.destroyed)
			{
				Call(mb, "OnEnable", null);
			}
		}

		internal static void ActiveChanged(GameObject go, bool wasActive)
		{
			// Only an activation wakes anything: no script has OnDisable.
			if (go.isAsset || go.destroyed || wasActive || !go.activeInHierarchy)
			{
				return;
			}
			foreach (Transform t in go.transform.SelfAndDescendants())
			{
				if (!t.gameObject.activeSelf)
				{
					continue;
				}
				foreach (MonoBehaviour mb in t.gameObject.components.OfType<MonoBehaviour>().ToArray())
				{
					Wake(mb);
				}
			}
		}

		internal static void EnabledChanged(Behaviour b)
		{
			if (b is MonoBehaviour mb && !b.gameObject.isAsset && b.gameObject.activeInHierarchy && b.enabled)
			{
				Wake(mb);
			}
		}

		internal static void QueueDestroy(Object obj, float time)
		{
			destroys.Add(new KeyValuePair<Object, float>(obj, time));
		}

		static void DestroyNow(Object obj)
		{
			if (!obj)
			{
				return;
			}
			if (obj is GameObject go)
			{
				foreach (Transform child in go.transform.children.ToArray())
				{
					DestroyNow(child.gameObject);
				}
				foreach (Component c in go.components.ToArray())
				{
					DestroyComponent(c);
				}
				go.transform.parent?.children.Remove(go.transform);
				go.destroyed = true;
				objects.Remove(go);
			}
			else if (obj is Component comp)
			{
				DestroyComponent(comp);
				comp.gameObject.components.Remove(comp);
			}
		}

		/// <summary>
		/// No OnDisable or OnDestroy is sent here, unlike Unity; the component is only marked
		/// destroyed and its pending invokes are dropped.
		/// </summary>
		static void DestroyComponent(Component c)
		{
			c.destroyed = true;
			invokes.RemoveAll(i => i.target == (object)c);
		}

		internal static void AddInvoke(MonoBehaviour target, string method, float time, float repeat)
		{
			invokes.Add(new Invocation { target = target, method = method, time = Time.time + time, repeat = repeat });
		}

		internal static bool IsInvoking(MonoBehaviour target, string method)
		{
			return invokes.Any(i => i.target == (object)target && i.method == method);
		}

		/// <summary>Copies an object tree with its components' public field values; references inside the tree point at the copy.</summary>
		internal static Object Clone(Object original, Transform parent, Vector3? position, Quaternion? rotation)
		{
			GameObject source = original as GameObject ?? (original as Component)?.gameObject;
			if (source == null)
			{
				return original;
			}
			var map = new Dictionary<Object, Object>();
			GameObject copy = CopyTree(source, map);
			copy.name = source.name + "(Clone)";
			foreach (var pair in map.ToArray())
			{
				if (pair.Key is Component from && !(from is Transform))
				{
					CopyFields(from, (Component)pair.Value, map);
				}
			}
			if (parent != null)
			{
				copy.transform.SetParent(parent, false);
			}
			if (position.HasValue)
			{
				copy.transform.position = position.Value;
			}
			if (rotation.HasValue)
			{
				copy.transform.rotation = rotation.Value;
			}
			foreach (GameObject go in copy.transform.SelfAndDescendants().Select(t => t.gameObject).ToArray())
			{
				go.isAsset = false;
				Register(go);
			}
			if (copy.activeInHierarchy)
			{
				foreach (Transform t in copy.transform.SelfAndDescendants().ToArray())
				{
					if (t.gameObject.activeInHierarchy)
					{
						foreach (MonoBehaviour mb in t.gameObject.components.OfType<MonoBehaviour>().ToArray())
						{
							Wake(mb);
						}
					}
				}
			}
			return original is Component c ? map[c] : copy;
		}

		static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
		{
			var go = new GameObject(source.name, true);
			go.tag = source.tag;
			go.layer = source.layer;
			if (!source.activeSelf)
			{
				go.SetActive(false);
			}
			go.transform.localPosition = source.transform.localPosition;
			go.transform.localRotation = source.transform.localRotation;
			go.transform.localScale = source.transform.localScale;
			map[source] = go;
			map[source.transform] = go.transform;
			foreach (Component c in source.components.Where(c => !(c is Transform) && !c.destroyed))
			{
				var nc = (Component)Activator.CreateInstance(c.GetType(), true);
				nc.gameObjectValue = go;
				go.components.Add(nc);
				map[c] = nc;
			}
			foreach (Transform child in source.transform.children.Where(t => !t.destroyed))
			{
				CopyTree(child.gameObject, map).transform.SetParent(go.transform, false);
			}
			return go;
		}

		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			if (to is Behaviour b)
			{
				b.enabled = ((Behaviour)from).enabled;
			}
			for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
			{
				// As Unity, only the inspector's (public) fields are copied; the others keep what
				// the new instance's own initialisers gave them.
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
				{
					f.SetValue(to, Remap(f.GetValue(from), map));
				}
			}
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			if (value is Object o && map.TryGetValue(o, out Object mapped))
			{
				return mapped;
			}
			if (value is Array a && typeof(Object).IsAssignableFrom(a.GetType().GetElementType()))
			{
				Array copy = (Array)a.Clone();
				for (int i = 0; i < copy.Length; i++)
				{
					copy.SetValue(Remap(copy.GetValue(i), map), i);
				}
				return copy;
			}
			// Lists, arrays of other element types and other class instances stay shared between
			// the copy and the original, whereas Unity's Instantiate gives the copy its own copies
			// of serialized values.
			return value;
		}
	}
}
