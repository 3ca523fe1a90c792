// Stand-in for Unity's math types (UnityEngine.Vector3, Quaternion, Mathf, Random): real math, only what the scripts call.
using System;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 one => new Vector3(1, 1, 1);
		public static Vector3 forward => new Vector3(0, 0, 1);
		public static Vector3 up => new Vector3(0, 1, 0);
		public static Vector3 right => new Vector3(1, 0, 0);

		public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);
		public Vector3 normalized => magnitude < 1e-5f ? new Vector3(0, 0, 0) : this / magnitude;
		public static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator -(Vector3 a) => new Vector3(-a.x, -a.y, -a.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static Vector3 operator *(float d, Vector3 a) => a * d;
		public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);
		public static bool operator ==(Vector3 a, Vector3 b) => (a - b).magnitude < 1e-5f;
		public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
		public override bool Equals(object o) => o is Vector3 v && this == v;
		public override int GetHashCode() => HashCode.Combine(x, y, z);

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) { t = Mathf.Clamp01(t); return a + (b - a) * t; }
		public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;

		public override string ToString() => $"({x:0.0}, {y:0.0}, {z:0.0})";
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y) { this.x = x; this.y = y; }

		public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);

		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
		public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

		public bool Contains(Vector2 p) => p.x >= x && p.x < x + width && p.y >= y && p.y < y + height;
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Quaternion identity => new Quaternion(0, 0, 0, 1);

		// Unity's order: Z, then X, then Y.
		public static Quaternion Euler(float ex, float ey, float ez)
		{
			Quaternion ax = Axis(new Vector3(1, 0, 0), ex), ay = Axis(new Vector3(0, 1, 0), ey), az = Axis(new Vector3(0, 0, 1), ez);
			return ay * ax * az;
		}
		public static Quaternion Euler(Vector3 e) => Euler(e.x, e.y, e.z);

		static Quaternion Axis(Vector3 axis, float degrees)
		{
			double h = degrees * Math.PI / 360.0;
			float s = (float)Math.Sin(h);
			return new Quaternion(axis.x * s, axis.y * s, axis.z * s, (float)Math.Cos(h));
		}

		public Vector3 eulerAngles
		{
			get
			{
				double sx = 2 * (w * x - y * z);
				double ex = Math.Abs(sx) >= 1 ? Math.PI / 2 * Math.Sign(sx) : Math.Asin(sx);
				double ey = Math.Atan2(2 * (w * y + x * z), 1 - 2 * (x * x + y * y));
				double ez = Math.Atan2(2 * (w * z + x * y), 1 - 2 * (x * x + z * z));
				return new Vector3(Wrap(ex), Wrap(ey), Wrap(ez));
			}
		}

		static float Wrap(double r)
		{
			double d = r * 180.0 / Math.PI % 360.0;
			if (d < 0) d += 360.0;
			if (d > 359.9995) d = 0;
			return (float)d;
		}

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
			a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			var p = q * new Quaternion(v.x, v.y, v.z, 0) * new Quaternion(-q.x, -q.y, -q.z, q.w);
			return new Vector3(p.x, p.y, p.z);
		}

		public static Quaternion Inverse(Quaternion q) => new Quaternion(-q.x, -q.y, -q.z, q.w);

		public static Quaternion FromToRotation(Vector3 from, Vector3 to)
		{
			var a = from / from.magnitude;
			var b = to / to.magnitude;
			var c = new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
			var w = 1 + a.x * b.x + a.y * b.y + a.z * b.z;
			if (w < 1e-6f) return Math.Abs(a.x) > Math.Abs(a.z) ? new Quaternion(-a.y, a.x, 0, 0).Normalized() : new Quaternion(0, -a.z, a.y, 0).Normalized();
			return new Quaternion(c.x, c.y, c.z, w).Normalized();
		}

		Quaternion Normalized()
		{
			var m = (float)Math.Sqrt(x * x + y * y + z * z + w * w);
			return new Quaternion(x / m, y / m, z / m, w / m);
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static Color yellow => new Color(1, 0.92f, 0.016f);
	}

	public static class Mathf
	{
		public const float Infinity = float.PositiveInfinity;
		public static float Pow(float f, float p) => (float)Math.Pow(f, p);
		public static int RoundToInt(float v) => (int)Math.Round(v, MidpointRounding.ToEven);
		public static float Clamp01(float v) => v < 0 ? 0 : v > 1 ? 1 : v;
		public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp01(t);

		public static float LerpAngle(float a, float b, float t)
		{
			var d = ((b - a) % 360 + 540) % 360 - 180;
			return a + d * Clamp01(t);
		}
	}

	public static class Random
	{
		// The host and the tests may seed it.
		public static System.Random Source = new System.Random();

		public static int Range(int min, int max) => max <= min ? min : Source.Next(min, max);
		/// <summary>
		/// The result never reaches max here, because NextDouble stays below 1; Unity's float Range
		/// can return max itself.
		/// </summary>
		public static float Range(float min, float max) => min + (float)Source.NextDouble() * (max - min);
	}
}
