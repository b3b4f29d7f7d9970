// Stand-in for the Unity engine (UnityEngine): the frame loop, scenes and input, driven by the
// host (the start or a test) through the static class Engine in Unity's place.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameTime = 1f / 60f;
		public static List<string> Scenes = new List<string>();
		public static Action<string> Layout;
		internal static bool inFrame;
		internal static int pendingLoad = -1;
		internal static int frame;
		static readonly List<Routine> routines = new List<Routine>();
		static readonly Dictionary<Type, MethodInfo>[] callbacks = { new Dictionary<Type, MethodInfo>(), new Dictionary<Type, MethodInfo>(), new Dictionary<Type, MethodInfo>(), new Dictionary<Type, MethodInfo>() };
		/// <summary>
		/// Only these four messages are called; Unity also sends OnEnable, OnDisable, OnDestroy,
		/// FixedUpdate and others, which this stub never calls.
		/// </summary>
		static readonly string[] callbackNames = { "Awake", "Start", "Update", "LateUpdate" };

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float resumeAt;
			public int startedFrame;
		}

		public static void Reset()
		{
			foreach (var go in GameObject.all.ToArray()) go.DestroyNow();
			Object.destroyQueue.Clear();
			routines.Clear();
			pendingLoad = -1;
			Time.time = 0;
			Time.deltaTime = 0;
			frame = 0;
			Input.Reset();
			SceneManagement.SceneManager.active = new SceneManagement.Scene { buildIndex = -1 };
		}

		public static void Load(string scene) { Application.LoadLevel(scene); }

		public static void Press(float x, float y) { Input.pressAt = new Vector3(x, y, 0); }

		public static void Release(float x, float y) { Input.releaseAt = new Vector3(x, y, 0); }

		public static void Run(float seconds)
		{
			for (int i = 0; i < (int)Math.Round(seconds / FrameTime); i++) Frame();
		}

		public static void Frame()
		{
			inFrame = true;
			frame++;
			// deltaTime is always exactly 1/60 s here; in Unity it is the measured length of the
			// last frame.
			Time.deltaTime = FrameTime;
			Time.time += FrameTime;
			Input.NextFrame();
			var scripts = Scripts();
			foreach (var s in scripts)
			{
				if (!s.started && Live(s)) { s.started = true; Call(s, 1); }
			}
			foreach (var s in scripts) if (s.started && Live(s)) Call(s, 2);
			RunRoutines();
			foreach (var s in scripts) if (s.started && Live(s)) Call(s, 3);
			Object.FlushDestroyed();
			inFrame = false;
			if (pendingLoad >= 0) LoadNow();
		}

		static List<MonoBehaviour> Scripts()
		{
			var list = new List<MonoBehaviour>();
			foreach (var go in GameObject.all.ToArray())
				foreach (var c in go.components) if (c is MonoBehaviour m) list.Add(m);
			return list;
		}

		static bool Live(MonoBehaviour s) { return !s.destroyed && s.enabled && s.gameObject.activeInHierarchy; }

		internal static void Awake(Component c)
		{
			if (c is MonoBehaviour m && !m.awoken) { m.awoken = true; Call(m, 0); }
		}

		internal static void AwakeAll(GameObject go)
		{
			foreach (var c in go.components.ToArray()) Awake(c);
			foreach (var child in go.transform.children.ToArray()) if (child.gameObject.activeSelf) AwakeAll(child.gameObject);
		}

		static void Call(MonoBehaviour s, int which)
		{
			var type = s.GetType();
			if (!callbacks[which].TryGetValue(type, out var method))
			{
				for (var t = type; method == null && t != null; t = t.BaseType)
					method = t.GetMethod(callbackNames[which], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				callbacks[which][type] = method;
			}
			if (method == null) return;
			try { method.Invoke(s, null); }
			catch (TargetInvocationException e) { Report(e.InnerException); }
		}

		internal static void Report(Exception e) { Console.WriteLine(e); }

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			var routine = new Routine { owner = owner, body = body, startedFrame = frame };
			if (Step(routine)) routines.Add(routine);
		}

		static void RunRoutines()
		{
			foreach (var r in routines.ToArray())
			{
				if (r.owner == null || !r.owner.gameObject.activeInHierarchy || !Step(r, true)) routines.Remove(r);
			}
		}

		static bool Step(Routine r, bool resuming = false)
		{
			if (resuming && (r.startedFrame == frame || Time.time < r.resumeAt)) return true;
			bool more;
			try { more = r.body.MoveNext(); }
			catch (Exception e) { Report(e); return false; }
			if (more && r.body.Current is WaitForSeconds wait) r.resumeAt = Time.time + wait.seconds - 1e-4f;
			return more;
		}

		internal static void LoadNow()
		{
			int index = pendingLoad;
			pendingLoad = -1;
			foreach (var go in GameObject.all.ToArray()) if (go.transform.parent == null && !go.kept) go.DestroyNow();
			routines.RemoveAll(r => r.owner == null);
			SceneManagement.SceneManager.active = new SceneManagement.Scene { name = Scenes[index], buildIndex = index };
			Layout?.Invoke(Scenes[index]);
			Object.FlushDestroyed();
		}
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 1920 by 1080 unless a caller sets it; Unity's width and height are read-only
		/// and report the real window.
		/// </summary>
		public static int width { get; set; } = 1920;
		public static int height { get; set; } = 1080;
	}

	public static class Input
	{
		internal static Vector3? pressAt, releaseAt;
		static bool down, up;
		/// <summary>
		/// Changes only on a queued press or release; Unity updates it every frame from the
		/// pointer.
		/// </summary>
		public static Vector3 mousePosition { get; private set; }
		/// <summary>
		/// Only button 0 is modelled; other buttons always give false, unlike Unity.
		/// </summary>
		public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && up; }

		internal static void NextFrame()
		{
			down = pressAt.HasValue;
			up = !down && releaseAt.HasValue;
			if (down) { mousePosition = pressAt.Value; pressAt = null; }
			else if (up) { mousePosition = releaseAt.Value; releaseAt = null; }
		}

		internal static void Reset() { pressAt = releaseAt = null; down = up = false; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Application
	{
		public static string persistentDataPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "thief-game");
		public static int loadedLevel { get { return SceneManagement.SceneManager.active.buildIndex; } }

		public static void LoadLevel(int index)
		{
			if (index < 0 || index >= Engine.Scenes.Count) { Debug.Log("Scene with build index " + index + " couldn't be loaded"); return; }
			Engine.pendingLoad = index;
			if (!Engine.inFrame) Engine.LoadNow();
		}

		public static void LoadLevel(string name) { LoadLevel(Engine.Scenes.IndexOf(name)); }

		/// <summary>
		/// Prints the address instead of opening it as Unity does.
		/// </summary>
		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
	}

	public class Camera : Behaviour
	{
		public float aspect = (float)Screen.width / Screen.height;
		public Rect rect = new Rect(0, 0, 1, 1);
		public float orthographicSize = 1;

		public static Camera main
		{
			get
			{
				foreach (var go in GameObject.FindGameObjectsWithTag("MainCamera"))
				{
					var cam = go.GetComponent<Camera>();
					if (cam != null && cam.enabled) return cam;
				}
				return null;
			}
		}

		// An orthographic view: through the camera's position and size onto its rect of the screen.
		public Vector3 WorldToScreenPoint(Vector3 world)
		{
			Vector3 p = Quaternion.Inverse(transform.rotation) * (world - transform.position);
			float vx = (p.x / (orthographicSize * aspect) + 1) / 2, vy = (p.y / orthographicSize + 1) / 2;
			return new Vector3((rect.x + vx * rect.width) * Screen.width, (rect.y + vy * rect.height) * Screen.height, p.z);
		}
	}

	public class AudioClip : Object
	{
		public float length;
		public AudioClip(string name, float length) { this.name = name; this.length = length; }
	}

	// There is no sound device: a source plays from Play until its clip's length has passed.
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		float endsAt = -1;
		public bool isPlaying { get { return Time.time < endsAt; } }
		public void Play() { endsAt = clip == null ? -1 : Time.time + clip.length; }
		public void Stop() { endsAt = -1; }
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name;
		public int buildIndex;
	}

	public static class SceneManager
	{
		internal static Scene active;
		public static Scene GetActiveScene() { return active; }
	}
}
