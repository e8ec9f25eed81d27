// Stand-in for the Unity engine: only what src/ and the example call, with levels, objects and prefs kept in memory.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum RuntimePlatform { WindowsPlayer, Android }

	public static class Application
	{
		public static RuntimePlatform platform;
		public static int loadedLevel;

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			Object.live.RemoveAll(o => !o.kept);
		}
	}

	public class Object
	{
		internal static List<Object> live = new List<Object>();
		internal bool kept;

		public Object() { live.Add(this); }

		public static Object FindObjectOfType(System.Type type) { return live.Find(type.IsInstanceOfType); }

		public static void DontDestroyOnLoad(Object target) { target.kept = true; }

		/// <summary>
		/// Here Destroy removes the object from live at once, while Unity delays the actual
		/// destruction until after the current Update loop.
		/// </summary>
		public static void Destroy(Object target) { live.Remove(target); }

		public static bool operator ==(Object a, Object b)
		{
			return ReferenceEquals(live.Contains(a) ? a : null, live.Contains(b) ? b : null);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }
	}

	public class MonoBehaviour : Object
	{
		public MonoBehaviour gameObject { get { return this; } }
		public MonoBehaviour transform { get { return this; } }

		public void SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key) { return values.GetValueOrDefault(key); }

		public static void SetInt(string key, int value) { values[key] = value; }
	}

	public static class Debug
	{
		public static void Log(object message) { System.Console.WriteLine(message); }
	}
}
