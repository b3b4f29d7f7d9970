// Stand-in for the Unity engine (UnityEngine): the Transform hierarchy, local and world space.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;
		public Quaternion localRotation = Quaternion.identity;
		internal readonly List<Transform> children = new List<Transform>();
		Transform mParent;

		public Transform parent
		{
			get { return mParent; }
			// World position and rotation are kept but localScale is not adjusted; Unity also
			// rescales to keep the world scale.
			set
			{
				Vector3 world = position;
				Quaternion worldRotation = rotation;
				if (mParent != null) mParent.children.Remove(this);
				mParent = value;
				if (value != null) value.children.Add(this);
				position = world;
				rotation = worldRotation;
			}
		}

		public Vector3 position
		{
			get { return mParent == null ? localPosition : mParent.TransformPoint(localPosition); }
			set { localPosition = mParent == null ? value : mParent.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return mParent == null ? localRotation : mParent.rotation * localRotation; }
			set { localRotation = mParent == null ? value : Quaternion.Inverse(mParent.rotation) * value; }
		}

		public Vector3 localEulerAngles
		{
			get { return localRotation.eulerAngles; }
			set { localRotation = Quaternion.Euler(value); }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } }

		internal Transform Root() { return mParent == null ? this : mParent.Root(); }

		internal Vector3 TransformPoint(Vector3 point)
		{
			Vector3 local = localPosition + localRotation * Vector3.Scale(localScale, point);
			return mParent == null ? local : mParent.TransformPoint(local);
		}

		internal Vector3 InverseTransformPoint(Vector3 world)
		{
			Vector3 local = mParent == null ? world : mParent.InverseTransformPoint(world);
			Vector3 p = Quaternion.Inverse(localRotation) * (local - localPosition);
			return new Vector3(Divide(p.x, localScale.x), Divide(p.y, localScale.y), Divide(p.z, localScale.z));
		}

		static float Divide(float a, float b) { return b == 0 ? 0 : a / b; }
	}
}
