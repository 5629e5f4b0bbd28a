// A stand-in for the Unity engine, which is not rebuilt: vectors, rotations in degrees, Mathf and
// Color, with only the members that are called.
using System;

namespace UnityEngine {

	public struct Vector2 {
		public float x;
		public float y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public override string ToString () {
			return $"({x:0.##}, {y:0.##}, {z:0.##})";
		}
	}

	public struct Quaternion {
		public float x;
		public float y;
		public float z;
		public float w;

		public static readonly Quaternion identity = new Quaternion { w = 1 };

		static Quaternion Turn (float degrees, float ax, float ay, float az) {
			double half = degrees * Math.PI / 360, s = Math.Sin(half);
			return new Quaternion { x = (float)(ax * s), y = (float)(ay * s), z = (float)(az * s), w = (float)Math.Cos(half) };
		}

		/// <summary>
		/// Turned about z, then x, then y, in degrees.
		/// </summary>
		public static Quaternion Euler (float x, float y, float z) {
			return Turn(y, 0, 1, 0) * Turn(x, 1, 0, 0) * Turn(z, 0, 0, 1);
		}

		/// <summary>
		/// The angles that Euler takes back to this rotation, each in 0 to 360.
		/// </summary>
		public Vector3 eulerAngles {
			get {
				double ax = Math.Asin(Math.Clamp(2 * (w * x - y * z), -1, 1));
				double ay = Math.Atan2(2 * (x * z + w * y), 1 - 2 * (x * x + y * y));
				double az = Math.Atan2(2 * (x * y + w * z), 1 - 2 * (x * x + z * z));
				return new Vector3(Degrees(ax), Degrees(ay), Degrees(az));
			}
		}

		static float Degrees (double radians) {
			double d = radians * 180 / Math.PI;
			return (float)(d < 0 ? d + 360 : d);
		}

		public static Quaternion operator * (Quaternion a, Quaternion b) {
			return new Quaternion {
				x = a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				y = a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				z = a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				w = a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z
			};
		}

		public static Vector3 operator * (Quaternion q, Vector3 v) {
			Vector3 u = new Vector3(q.x, q.y, q.z);
			Vector3 t = Cross(u, v);
			t = new Vector3(2 * t.x, 2 * t.y, 2 * t.z);
			Vector3 c = Cross(u, t);
			return new Vector3(v.x + q.w * t.x + c.x, v.y + q.w * t.y + c.y, v.z + q.w * t.z + c.z);
		}

		static Vector3 Cross (Vector3 a, Vector3 b) {
			return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}
	}

	public static class Mathf {
		public static float Clamp (float value, float min, float max) {
			// Math.Clamp throws when min exceeds max, unlike Unity's Mathf.Clamp, which then
			// returns min or max without throwing.
			return Math.Clamp(value, min, max);
		}
	}

	public struct Color {
		public float r;
		public float g;
		public float b;
		public float a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color red {
			get { return new Color(1, 0, 0, 1); }
		}

		public override string ToString () {
			// Unity prints each channel with three decimals, as in RGBA(1.000, 0.000, 0.000,
			// 1.000). This stub prints the plain float, as in RGBA(1, 0, 0, 1).
			return $"RGBA({r}, {g}, {b}, {a})";
		}
	}
}
