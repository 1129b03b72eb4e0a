// Stand-in for the Unity engine: the value types the scripts use (vectors, colours, bounds).
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator * (Vector3 a, float d) => new Vector3 (a.x * d, a.y * d, a.z * d);
		public static Vector3 operator / (Vector3 a, float d) => new Vector3 (a.x / d, a.y / d, a.z / d);
		// Equal when closer than 1e-5, as the scale tests in Enemy need.
		public static bool operator == (Vector3 a, Vector3 b)
		{
			Vector3 d = a - b;
			return d.x * d.x + d.y * d.y + d.z * d.z < 1e-10f;
		}
		public static bool operator != (Vector3 a, Vector3 b) => !(a == b);
		/// <summary>
		/// Equals uses the same 1e-5 tolerance as ==, while Unity's Equals compares the components
		/// exactly.
		/// </summary>
		public override bool Equals (object other) => other is Vector3 v && this == v;
		public override int GetHashCode () => HashCode.Combine (x, y, z);
		public override string ToString () => $"({x:0.##}, {y:0.##}, {z:0.##})";
	}

	public struct Vector4
	{
		public float x, y, z, w;
		public Vector4 (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static implicit operator Color (Vector4 v) => new Color (v.x, v.y, v.z, v.w);
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public Quaternion (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static Quaternion identity => new Quaternion (0, 0, 0, 1);
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color (float r, float g, float b) : this (r, g, b, 1) { }
		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		internal static Color white => new Color (1, 1, 1, 1);
		public override string ToString () => $"RGBA({r:0.##}, {g:0.##}, {b:0.##}, {a:0.##})";
	}

	public struct Color32
	{
		public byte r, g, b, a;
		public Color32 (byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static implicit operator Color (Color32 c) => new Color (c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
	}

	/// <summary>An axis-aligned box; Contains counts its edges, so a box of size 0 holds only its centre.</summary>
	public struct Bounds
	{
		public Vector3 center, size;
		public Bounds (Vector3 center, Vector3 size) { this.center = center; this.size = size; }

		public bool Contains (Vector3 point)
		{
			return Math.Abs (point.x - center.x) <= size.x / 2 && Math.Abs (point.y - center.y) <= size.y / 2
				&& Math.Abs (point.z - center.z) <= size.z / 2;
		}

		internal bool Intersects (Bounds other)
		{
			// Only x and y are compared; Unity's Intersects checks z as well.
			return Math.Abs (other.center.x - center.x) <= (size.x + other.size.x) / 2
				&& Math.Abs (other.center.y - center.y) <= (size.y + other.size.y) / 2;
		}
	}
}
