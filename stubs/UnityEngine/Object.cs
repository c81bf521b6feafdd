// Unity engine stand-in: GameObjects, components and the MonoBehaviour messages, with no scene
// and no rendering. Awake and OnEnable run when a component is added to an active GameObject (on
// an inactive one, at SetActive(true)); Start before its first Update; OnDisable and OnDestroy on
// Object.Destroy. A component made with new belongs to no GameObject and gets no messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public string name { get; set; }

		public static void Destroy(Object obj)
		{
			if (obj != null && !obj.destroyed) obj.DestroyNow();
		}

		public static void DontDestroyOnLoad(Object target) { }

		internal virtual void DestroyNow()
		{
			destroyed = true;
		}

		public override string ToString()
		{
			return name + " (" + GetType().Name + ")";
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public Transform transform { get; }
		public bool activeSelf { get; private set; } = true;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			PlayerLoop.gameObjects.Add(this);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			c.name = name;
			components.Add(c);
			if (c is MonoBehaviour mb)
			{
				PlayerLoop.behaviours.Add(mb);
				if (activeSelf) mb.Activate();
			}
			return c;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public void SetActive(bool value)
		{
			if (activeSelf == value) return;
			activeSelf = value;
			foreach (MonoBehaviour mb in components.OfType<MonoBehaviour>().ToList())
			{
				if (value) mb.Activate();
				else mb.Deactivate();
			}
		}

		// Calls the method of that name on every MonoBehaviour of this GameObject.
		public void SendMessage(string methodName, object value)
		{
			bool received = false;
			foreach (MonoBehaviour mb in components.OfType<MonoBehaviour>().ToList())
			{
				received |= mb.Send(methodName, value);
			}
			if (!received) Debug.LogError("SendMessage " + methodName + " has no receiver on " + name);
		}

		public static GameObject Find(string name)
		{
			return PlayerLoop.gameObjects.FirstOrDefault(g => g.activeSelf && g.name == name);
		}

		internal override void DestroyNow()
		{
			destroyed = true;
			foreach (Transform child in transform.children.ToList()) Destroy(child.gameObject);
			foreach (Component c in components.ToList()) Destroy(c);
			transform.SetParent(null);
			PlayerLoop.gameObjects.Remove(this);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject == null ? null : gameObject.transform; }
		}

		public T GetComponent<T>()
		{
			return gameObject == null ? default(T) : gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();

		public Transform parent
		{
			get { return parentTransform; }
			set { SetParent(value); }
		}

		Transform parentTransform;

		public int childCount
		{
			get { return children.Count; }
		}

		public Transform GetChild(int index)
		{
			return children[index];
		}

		public void SetParent(Transform p)
		{
			SetParent(p, true);
		}

		// There are no positions in this stand-in, so worldPositionStays changes nothing.
		public void SetParent(Transform p, bool worldPositionStays)
		{
			if (parentTransform != null) parentTransform.children.Remove(this);
			parentTransform = p;
			if (p != null) p.children.Add(this);
		}
	}

	public class Behaviour : Component { }

	public class Camera : Behaviour { }

	public class MonoBehaviour : Behaviour
	{
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
		internal bool awoken, enabledNow, started;

		internal void Activate()
		{
			if (!awoken)
			{
				awoken = true;
				Send("Awake", null);
			}
			if (!destroyed && gameObject.activeSelf && !enabledNow)
			{
				enabledNow = true;
				Send("OnEnable", null);
			}
		}

		internal void Deactivate()
		{
			if (!enabledNow) return;
			enabledNow = false;
			Send("OnDisable", null);
		}

		internal override void DestroyNow()
		{
			Deactivate();
			destroyed = true;
			if (awoken) Send("OnDestroy", null);
			PlayerLoop.behaviours.Remove(this);
		}

		// Runs the message method, public or not, that takes no argument or one; an exception in it
		// is logged, as the engine does.
		internal bool Send(string method, object value)
		{
			MethodInfo m;
			lock (messages)
			{
				if (!messages.TryGetValue((GetType(), method), out m))
				{
					for (Type t = GetType(); m == null && t != typeof(MonoBehaviour); t = t.BaseType)
					{
						m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
							.FirstOrDefault(x => x.Name == method && x.GetParameters().Length <= 1);
					}
					messages[(GetType(), method)] = m;
				}
			}
			if (m == null) return false;
			try
			{
				m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
			return true;
		}
	}
}
