// Stands in for the Unity engine: only the members that the scripts call, plus the frame's input
// that Program.cs hands in. Sound, drawing and scene loads are written to standard output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		static List<MonoBehaviour> made = new List<MonoBehaviour>();
		public MonoBehaviour() { made.Add(this); }
		public static void print(object message) => Console.WriteLine(message);
		/// <summary>
		/// Returns the first object made with new that matches, as each constructor registers it;
		/// Unity searches the scene's active objects instead.
		/// </summary>
		public static MonoBehaviour FindObjectOfType(Type type) => made.Find(type.IsInstanceOfType);
		public void SendMessage(string methodName) => GetType().GetMethod(methodName).Invoke(this, null);
	}

	public static class GUI
	{
		public static Matrix4x4 matrix;
		public static GUISkin skin;
		public static void Box(Rect position, string text) => Console.WriteLine("box " + skin.name);
		public static bool Button(Rect position, string text) => Hit(position);
		public static bool Button(Rect position, string text, GUIStyle style) => Hit(position);
		public static bool Toggle(Rect position, bool value, string text) => Hit(position) ? !value : value;

		static bool Hit(Rect r)
		{
			if (Input.click is not Vector3 c) return false;
			float x = c.x / matrix.scale.x, y = c.y / matrix.scale.y;
			return x >= r.x && x < r.x + r.width && y >= r.y && y < r.y + r.height;
		}
	}

	public class GUISkin
	{
		public string name;
		public GUIStyle GetStyle(string styleName) => new GUIStyle();
	}

	public class GUIStyle { }

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public static Vector3 zero;
	}

	public struct Quaternion
	{
		public static Quaternion identity;
	}

	public struct Matrix4x4
	{
		public Vector3 scale;
		/// <summary>
		/// Keeps only the scale and drops position and rotation, unlike Unity, which builds the
		/// full transform matrix.
		/// </summary>
		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) => new Matrix4x4 { scale = s };
	}

	public enum KeyCode { Escape = 27 }

	public static class Input
	{
		public static KeyCode? key;
		public static Vector3? click;
		public static bool GetKeyDown(KeyCode k) => key == k;
	}

	public static class Screen
	{
		public static int width = 1080, height = 1920;
	}

	public static class Application
	{
		public static bool sceneEnded;
		public static void LoadLevel(string name) { Console.WriteLine("load " + name); sceneEnded = true; }
		public static void OpenURL(string url) => Console.WriteLine("open " + url);
		public static void Quit() { Console.WriteLine("quit"); sceneEnded = true; }
	}

	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";
		static Dictionary<string, int> prefs = File.Exists(file) ? File.ReadAllLines(file).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1])) : new Dictionary<string, int>();
		public static int GetInt(string key) => prefs.GetValueOrDefault(key);
		public static void SetInt(string key, int value) { prefs[key] = value; File.WriteAllLines(file, prefs.Select(p => p.Key + "=" + p.Value)); }
	}

	public class AudioClip
	{
		public string name;
	}

	public class AudioSource
	{
		public string name;
		public AudioClip clip;
		float vol = 1;
		public float volume { get => vol; set { vol = value; Console.WriteLine(name + " volume " + vol); } }
		public void Play() => Console.WriteLine(name + " plays " + clip.name + " at volume " + vol);
	}

	public class AndroidJavaObject
	{
		object obj;
		/// <summary>
		/// Creates a .NET object by type name through reflection, where Unity makes a Java object
		/// through JNI.
		/// </summary>
		public AndroidJavaObject(string className) { obj = Activator.CreateInstance(Type.GetType(className)); }
		public void Call(string methodName, params object[] args) => Call<object>(methodName, args);
		public T Call<T>(string methodName, params object[] args) => (T)obj.GetType().GetMethod(methodName).Invoke(obj, args);
	}
}
