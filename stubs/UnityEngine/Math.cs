// Stand-in for the Unity engine's vector math: the rotations are real, applied in Unity's order (Z, then X, then Y).
using System;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public override string ToString () {
			return string.Format ("({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public struct Quaternion {
		public float x, y, z, w;

		// Angles in degrees; the product of the Y, X and Z rotations, written out.
		public static Quaternion Euler (float x, float y, float z) {
			double cx = Math.Cos (x * Math.PI / 360), sx = Math.Sin (x * Math.PI / 360);
			double cy = Math.Cos (y * Math.PI / 360), sy = Math.Sin (y * Math.PI / 360);
			double cz = Math.Cos (z * Math.PI / 360), sz = Math.Sin (z * Math.PI / 360);
			return new Quaternion {
				x = (float) (cy * sx * cz + sy * cx * sz),
				y = (float) (sy * cx * cz - cy * sx * sz),
				z = (float) (cy * cx * sz - sy * sx * cz),
				w = (float) (cy * cx * cz + sy * sx * sz)
			};
		}

		// Read back from the rotation matrix, each angle in [0, 360).
		public Vector3 eulerAngles {
			get {
				double m02 = 2 * (x * z + w * y), m12 = 2 * (y * z - w * x), m22 = 1 - 2 * (x * x + y * y);
				double m10 = 2 * (x * y + w * z), m11 = 1 - 2 * (x * x + z * z);
				return new Vector3 (Degrees (Math.Asin (Math.Clamp (-m12, -1, 1))), Degrees (Math.Atan2 (m02, m22)), Degrees (Math.Atan2 (m10, m11)));
			}
		}

		static float Degrees (double radians) {
			return ((float) (radians * 180 / Math.PI) + 360) % 360;
		}

		public static Vector3 operator * (Quaternion rotation, Vector3 point) {
			// t = 2 q x v, then v + w t + q x t.
			float tx = 2 * (rotation.y * point.z - rotation.z * point.y);
			float ty = 2 * (rotation.z * point.x - rotation.x * point.z);
			float tz = 2 * (rotation.x * point.y - rotation.y * point.x);
			return new Vector3 (point.x + rotation.w * tx + rotation.y * tz - rotation.z * ty,
			                    point.y + rotation.w * ty + rotation.z * tx - rotation.x * tz,
			                    point.z + rotation.w * tz + rotation.x * ty - rotation.y * tx);
		}
	}

	public static class Mathf {
		public static float Clamp (float value, float min, float max) {
			return value < min ? min : value > max ? max : value;
		}
	}
}
