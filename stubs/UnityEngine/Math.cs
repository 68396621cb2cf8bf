// Stand-in for the Unity engine's math types: Vector3, Quaternion (kept as Euler angles), Color,
// Mathf and Random, with Unity's conventions (left-handed axes, degrees, Random.Range bounds).
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public Vector3(float x, float y) : this(x, y, 0) { }

		internal static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		internal float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
		/// <summary>
		/// Unity gives zero below a magnitude of 1e-5; this stub divides for any magnitude above
		/// zero, so a tiny vector still comes out as a unit one.
		/// </summary>
		internal Vector3 normalized { get { float m = magnitude; return m > 0 ? this / m : zero; } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }
		internal static Vector3 Scale(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }
		public static float Distance(Vector3 a, Vector3 b) { return (a - b).magnitude; }
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	/// <summary>A rotation kept as Euler angles (degrees), applied z, then x, then y, as Unity does.</summary>
	public struct Quaternion
	{
		internal Vector3 e;

		public static Quaternion Euler(Vector3 euler) { return new Quaternion { e = euler }; }
		public static Quaternion Euler(float x, float y, float z) { return Euler(new Vector3(x, y, z)); }
		public Vector3 eulerAngles
		{
			// Gives back the stored angles wrapped into 0..360, where Unity derives them from the
			// rotation and can yield another triple for the same turn.
			get { return new Vector3(Wrap(e.x), Wrap(e.y), Wrap(e.z)); }
			set { e = value; }
		}
		static float Wrap(float angle)
		{
			angle %= 360f;
			return angle < 0 ? angle + 360f : angle;
		}

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			return RotateY(RotateX(RotateZ(v, q.e.z), q.e.x), q.e.y);
		}
		/// <summary>Undoes the rotation whose negated angles this holds.</summary>
		internal Vector3 InverseRotate(Vector3 v) { return RotateZ(RotateX(RotateY(v, e.y), e.x), e.z); }
		internal static Vector3 AxisAngle(Vector3 n, float angle, Vector3 v)
		{
			float r = angle * Mathf.Deg2Rad, c = (float)Math.Cos(r), s = (float)Math.Sin(r);
			// With Unity's axes this takes forward toward right for a positive turn about up.
			Vector3 cross = new Vector3(n.y * v.z - n.z * v.y, n.z * v.x - n.x * v.z, n.x * v.y - n.y * v.x);
			float dot = n.x * v.x + n.y * v.y + n.z * v.z;
			return v * c + cross * s + n * (dot * (1 - c));
		}
		static Vector3 RotateY(Vector3 v, float a) { return AxisAngle(Vector3.up, a, v); }
		static Vector3 RotateX(Vector3 v, float a) { return AxisAngle(new Vector3(1, 0, 0), a, v); }
		static Vector3 RotateZ(Vector3 v, float a) { return AxisAngle(new Vector3(0, 0, 1), a, v); }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color red { get { return new Color(1, 0, 0); } }
		public static Color yellow { get { return new Color(1, 0.92f, 0.016f); } }
		public static Color green { get { return new Color(0, 1, 0); } }
		public static Color white { get { return new Color(1, 1, 1); } }
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
		}
	}

	public static class Mathf
	{
		public const float PI = (float)Math.PI;
		internal const float Deg2Rad = PI / 180f;
		public const float Rad2Deg = 1f / Deg2Rad;
		public static float Abs(float f) { return Math.Abs(f); }
		public static float Atan(float f) { return (float)Math.Atan(f); }
		public static float Floor(float f) { return (float)Math.Floor(f); }
		public static float Log(float f, float p) { return (float)Math.Log(f, p); }
		public static float Pow(float f, float p) { return (float)Math.Pow(f, p); }
		public static float Min(float a, float b) { return Math.Min(a, b); }
		public static float Max(float a, float b) { return Math.Max(a, b); }
		internal static float Clamp01(float value) { return value < 0 ? 0 : value > 1 ? 1 : value; }
	}

	public static class Random
	{
		/// <summary>
		/// Replacing this seeds the draws; Unity has no such field and seeds through
		/// Random.InitState.
		/// </summary>
		public static System.Random generator = new System.Random();
		/// <summary>The upper end is excluded (unless it equals the lower end).</summary>
		public static int Range(int min, int max) { return max <= min ? min : generator.Next(min, max); }
		/// <summary>Both ends are included.</summary>
		public static float Range(float min, float max)
		{
			return Math.Min(max, min + (float)(generator.NextDouble() * 1.0000001) * (max - min));
		}
	}
}
