// Stand-in for the Unity engine (UnityEngine): objects, components and the frame loop that runs
// the game's scripts headless. Written from the callers in src/; no rendering.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;
		internal static readonly List<Object> destroyQueue = new List<Object>();

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.destroyed;
			bool bNull = ReferenceEquals(b, null) || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public static implicit operator bool(Object o) { return o != null; }

		public override bool Equals(object other) { return other is Object o ? this == o : other == null && destroyed; }

		public override int GetHashCode() { return base.GetHashCode(); }

		public static void Destroy(Object obj)
		{
			if (obj != null) destroyQueue.Add(obj);
		}

		/// <summary>
		/// Keeps the whole root of the given object's hierarchy; Unity accepts only root objects
		/// and warns when given a child.
		/// </summary>
		public static void DontDestroyOnLoad(Object obj)
		{
			GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
			if (go != null) go.transform.Root().gameObject.kept = true;
		}

		internal static void FlushDestroyed()
		{
			while (destroyQueue.Count > 0)
			{
				var queue = destroyQueue.ToArray();
				destroyQueue.Clear();
				foreach (var obj in queue) obj.DestroyNow();
			}
		}

		internal virtual void DestroyNow() { destroyed = true; }
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> all = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;
		bool active = true;
		public string tag = "Untagged";
		public Transform transform { get; }
		public GameObject gameObject { get { return this; } }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this, name = name };
			components.Add(transform);
			all.Add(this);
		}

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			active = value;
			if (activeInHierarchy) Engine.AwakeAll(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this, name = name };
			components.Add(component);
			if (activeInHierarchy) Engine.Awake(component);
			return component;
		}

		public T GetComponent<T>() where T : class
		{
			foreach (var c in components) if (!c.destroyed && c is T found) return found;
			return null;
		}

		public static GameObject Find(string name)
		{
			return all.Find(go => go.name == name && go.activeInHierarchy);
		}

		/// <summary>
		/// An undefined tag gives null here, or an empty array from FindGameObjectsWithTag, unlike
		/// Unity, which throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag)
		{
			return all.Find(go => go.tag == tag && go.activeInHierarchy);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return all.FindAll(go => go.tag == tag && go.activeInHierarchy).ToArray();
		}

		internal override void DestroyNow()
		{
			if (destroyed) return;
			destroyed = true;
			all.Remove(this);
			foreach (var c in components) c.destroyed = true;
			foreach (var child in transform.children.ToArray()) child.gameObject.DestroyNow();
			if (transform.parent != null) transform.parent.children.Remove(transform);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }

		internal override void DestroyNow()
		{
			destroyed = true;
			gameObject.components.Remove(this);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		/// <summary>
		/// Starts even on an inactive object and returns nothing; Unity refuses with an error there
		/// and returns a Coroutine.
		/// </summary>
		public void StartCoroutine(System.Collections.IEnumerator routine)
		{
			Engine.StartCoroutine(this, routine);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	[System.AttributeUsage(System.AttributeTargets.Class)]
	public class ExecuteInEditMode : System.Attribute { }

	[System.AttributeUsage(System.AttributeTargets.Class)]
	public class RequireComponent : System.Attribute
	{
		/// <summary>
		/// The type is ignored: AddComponent adds no required component, unlike Unity.
		/// </summary>
		public RequireComponent(System.Type type) { }
	}

	[System.AttributeUsage(System.AttributeTargets.Class)]
	public class AddComponentMenu : System.Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}

namespace UnityEngine.UI
{
	public class Image : MonoBehaviour { }
}

namespace UnityEngine.Events
{
	public class UnityEvent { }
}

namespace UnityEngine.EventSystems
{
	public class EventSystem : MonoBehaviour { }
}
