// Stand-in for DOTween (DG.Tweening): tweens of a Transform's position, rotation and scale that
// advance with the game time, driven from the engine stand-in's frame loop by one hidden object.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	public delegate void TweenCallback();

	public enum Ease { Linear, OutQuad, InOutBack }

	public enum LoopType { Restart, Yoyo, Incremental }

	public enum RotateMode { Fast }

	public class Tweener
	{
		internal Transform target;
		internal Func<Vector3> get;
		internal Action<Vector3> set;
		internal Vector3 from, to, punch;
		internal float duration, elapsed;
		internal int loops = 1, loopsDone, vibrato;
		internal LoopType loopType;
		internal Ease ease = Ease.OutQuad;
		internal TweenCallback onStart, onComplete;
		internal bool started, paused, shortestAngle, punching, snapping;

		public Tweener SetEase(Ease ease) { this.ease = ease; return this; }
		public Tweener SetLoops(int loops, LoopType loopType) { this.loops = loops; this.loopType = loopType; return this; }
		public Tweener OnComplete(TweenCallback action) { onComplete = action; return this; }
		public Tweener OnStart(TweenCallback action) { onStart = action; return this; }

		// Advances the tween; false once it is finished or its transform is gone.
		internal bool Update(float dt)
		{
			if (target == null) return false;
			if (paused) return true;
			if (!started)
			{
				started = true;
				from = get();
				if (shortestAngle) to = from + new Vector3(Wrap(to.x - from.x), Wrap(to.y - from.y), Wrap(to.z - from.z));
				Call(onStart);
			}
			elapsed += dt;
			while (elapsed >= duration)
			{
				Apply(1);
				loopsDone++;
				if (loops != -1 && loopsDone >= loops || duration <= 0) { Call(onComplete); return false; }
				elapsed -= duration;
				if (loopType == LoopType.Incremental) { Vector3 change = to - from; from = to; to += change; }
			}
			Apply(elapsed / duration);
			return true;
		}

		void Apply(float t)
		{
			Vector3 value;
			if (punching) value = from + punch * (float)(Math.Sin(Math.PI * vibrato * t) * (1 - t));
			else
			{
				bool backward = loopType == LoopType.Yoyo && loopsDone % 2 == 1;
				value = from + (to - from) * Eased(backward ? 1 - t : t);
			}
			if (snapping) value = new Vector3((float)Math.Round(value.x), (float)Math.Round(value.y), (float)Math.Round(value.z));
			set(value);
		}

		float Eased(float t)
		{
			switch (ease)
			{
				case Ease.Linear: return t;
				case Ease.InOutBack:
					const float s = 1.70158f * 1.525f;
					float u = t * 2;
					if (u < 1) return u * u * ((s + 1) * u - s) / 2;
					u -= 2;
					return (u * u * ((s + 1) * u + s) + 2) / 2;
				default: return t * (2 - t);
			}
		}

		static float Wrap(float degrees)
		{
			degrees %= 360;
			if (degrees > 180) degrees -= 360;
			if (degrees < -180) degrees += 360;
			return degrees;
		}

		static void Call(TweenCallback action)
		{
			try { action?.Invoke(); }
			catch (Exception e) { Console.WriteLine(e); }
		}
	}

	// The hidden object that updates every tween once a frame, kept across scene loads.
	public class DOTweenComponent : MonoBehaviour
	{
		internal readonly List<Tweener> tweens = new List<Tweener>();
		static DOTweenComponent instance;

		/// <summary>
		/// This stub advances tweens in LateUpdate, after every Update of the frame, while DOTween
		/// by default advances them in its own Update.
		/// </summary>
		void LateUpdate()
		{
			foreach (var t in tweens.ToArray()) if (!t.Update(Time.deltaTime)) tweens.Remove(t);
		}

		internal static Tweener Add(Transform target, Func<Vector3> get, Action<Vector3> set, Vector3 to, float duration)
		{
			if (!instance)
			{
				var go = new GameObject("[DOTween]");
				DontDestroyOnLoad(go);
				instance = go.AddComponent<DOTweenComponent>();
			}
			var tween = new Tweener { target = target, get = get, set = set, to = to, duration = duration };
			instance.tweens.Add(tween);
			return tween;
		}

		// Pauses the transform's tweens; a killed one also loses its target, so the next update drops it.
		internal static int Pause(Transform target, bool kill = false)
		{
			int count = 0;
			if (!instance) return 0;
			foreach (var t in instance.tweens)
				if (t.target == target && (kill || !t.paused)) { t.paused = true; if (kill) t.target = null; count++; }
			return count;
		}
	}

	public static class ShortcutExtensions
	{
		static Tweener MoveAxis(Transform t, int axis, float to, float duration, bool snapping)
		{
			var tween = DOTweenComponent.Add(t,
				() => new Vector3(axis == 0 ? t.localPosition.x : axis == 1 ? t.localPosition.y : t.localPosition.z, 0, 0),
				v => { Vector3 p = t.localPosition; if (axis == 0) p.x = v.x; else if (axis == 1) p.y = v.x; else p.z = v.x; t.localPosition = p; },
				new Vector3(to, 0, 0), duration);
			tween.snapping = snapping;
			return tween;
		}

		public static Tweener DOLocalMoveX(this Transform t, float to, float duration, bool snapping = false) { return MoveAxis(t, 0, to, duration, snapping); }
		public static Tweener DOLocalMoveY(this Transform t, float to, float duration, bool snapping = false) { return MoveAxis(t, 1, to, duration, snapping); }
		public static Tweener DOLocalMoveZ(this Transform t, float to, float duration, bool snapping = false) { return MoveAxis(t, 2, to, duration, snapping); }

		public static Tweener DOLocalRotate(this Transform t, Vector3 to, float duration, RotateMode mode = RotateMode.Fast)
		{
			var tween = DOTweenComponent.Add(t, () => t.localEulerAngles, v => t.localRotation = Quaternion.Euler(v), to, duration);
			tween.shortestAngle = true;
			return tween;
		}

		public static Tweener DORotate(this Transform t, Vector3 to, float duration)
		{
			var tween = DOTweenComponent.Add(t, () => t.eulerAngles, v => t.rotation = Quaternion.Euler(v), to, duration);
			tween.shortestAngle = true;
			return tween;
		}

		public static Tweener DOScale(this Transform t, Vector3 to, float duration) { return DOTweenComponent.Add(t, () => t.localScale, v => t.localScale = v, to, duration); }

		public static Tweener DOScale(this Transform t, float to, float duration) { return t.DOScale(new Vector3(to, to, to), duration); }

		// Swings the rotation out by punch and back to where it was, vibrato times, each swing smaller.
		public static Tweener DOPunchRotation(this Transform t, Vector3 punch, float duration, int vibrato, float elasticity)
		{
			// The elasticity argument is ignored in this stub; in DOTween it sets how far, from 0
			// to 1, each back-swing passes the starting rotation. Here the swing is punch × sin(π
			// × vibrato × t) × (1 − t).
			var tween = DOTweenComponent.Add(t, () => t.localEulerAngles, v => t.localRotation = Quaternion.Euler(v), Vector3.zero, duration);
			tween.punching = true;
			tween.punch = punch;
			tween.vibrato = Math.Max(1, Math.Abs(vibrato));
			return tween;
		}

		public static int DOPause(this Transform t) { return DOTweenComponent.Pause(t); }
		/// <summary>
		/// Unlike DOTween, which removes killed tweens at once, this stub only pauses them and
		/// clears their target; they leave the list at the next LateUpdate.
		/// </summary>
		public static int DOKill(this Transform t) { return DOTweenComponent.Pause(t, true); }
	}
}
