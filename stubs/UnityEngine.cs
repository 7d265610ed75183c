// Stand-in for the Unity engine, which is not rebuilt: only what src/ uses and what a host needs to drive it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float f) { return new Vector3(a.x * f, a.y * f, a.z * f); }
		public static Vector3 Lerp (Vector3 a, Vector3 b, float t) { return a + (b - a) * Math.Clamp(t, 0f, 1f); }
		public override string ToString () { return string.Format("({0:F2}, {1:F2}, {2:F2})", x, y, z); }
	}

	public struct Quaternion {
		public Vector3 eulerAngles;
		public static Quaternion Euler (float x, float y, float z) { return new Quaternion { eulerAngles = new Vector3(x, y, z) }; }
	}

	public static class Mathf {
		public static float Lerp (float a, float b, float t) { return a + (b - a) * Math.Clamp(t, 0f, 1f); }
	}

	public class Transform {
		/// <summary>
		/// Angles are stored as given, so they can be negative or above 360, unlike Unity, which
		/// reads eulerAngles back within 0 to 360.
		/// </summary>
		public Vector3 position, eulerAngles;
		public Vector3 localEulerAngles { get { return eulerAngles; } }
		public Quaternion localRotation { set { eulerAngles = value.eulerAngles; } }
		public Vector3 up {
			get {
				float r = MathF.PI / 180, p = eulerAngles.x * r, y = eulerAngles.y * r, z = eulerAngles.z * r;
				return new Vector3(MathF.Cos(z) * MathF.Sin(p) * MathF.Sin(y) - MathF.Sin(z) * MathF.Cos(y), MathF.Cos(z) * MathF.Cos(p), MathF.Sin(z) * MathF.Sin(y) + MathF.Cos(z) * MathF.Sin(p) * MathF.Cos(y));
			}
		}
		public void Rotate (Vector3 e) { eulerAngles = eulerAngles + e; }
		public void LookAt (Vector3 target) {
			Vector3 d = target - position;
			eulerAngles = new Vector3(-MathF.Atan2(d.y, MathF.Sqrt(d.x * d.x + d.z * d.z)) * 180 / MathF.PI, MathF.Atan2(d.x, d.z) * 180 / MathF.PI, 0);
		}
	}

	public class Object {
		float destroyTime = float.PositiveInfinity;
		public static void Destroy (Object obj, float delay) { obj.destroyTime = Time.time + delay; }
		static bool Gone (Object o) { return ReferenceEquals(o, null) || Time.time >= o.destroyTime; }
		public static bool operator == (Object a, Object b) { return Gone(a) ? Gone(b) : ReferenceEquals(a, b); }
		public static bool operator != (Object a, Object b) { return !(a == b); }
	}

	public class GameObject : Object {
		public Transform transform = new Transform();
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject = new GameObject();
		public Transform transform { get { return gameObject.transform; } }
		/// <summary>
		/// Only this script's method is called, and a missing method throws, unlike Unity, which
		/// calls every script on the object and logs an error when none has the method.
		/// </summary>
		public void SendMessage (string methodName) {
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public static class Time {
		public static float deltaTime, time;
	}

	public enum KeyCode { None, Escape }

	public static class Input {
		public static KeyCode keyUp;
		public static bool GetKeyUp (KeyCode key) { return key == keyUp; }
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt (string key) { int v; return ints.TryGetValue(key, out v) ? v : 0; }
		public static void SetInt (string key, int value) { ints[key] = value; }
		public static void DeleteAll () { ints.Clear(); }
	}

	public static class Application {
		public static string loadedLevelName;
		public static void LoadLevel (string name) {
			loadedLevelName = name;
			Console.WriteLine("LoadLevel: " + name);
		}
	}
}
