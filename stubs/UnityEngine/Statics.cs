// Engine stand-in: Unity's static services (time, screen, application, player prefs, input, physics, debug).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1f;
		public static float fixedDeltaTime = 0.02f;
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static int frameCount { get; internal set; }
	}

	public static class SleepTimeout { public const int NeverSleep = -1; public const int SystemSetting = -2; }

	public static class Screen
	{
		public const int Width = 800, Height = 480;
		public static int width { get { return Width; } }
		public static int height { get { return Height; } }
		public static int sleepTimeout = SleepTimeout.SystemSetting;
		// The stand-in's screen buffer that GUI.DrawTexture paints, stored top row first.
		internal static Color[] buffer = new Color[Width * Height];
		internal static void Clear() { for (int i = 0; i < buffer.Length; i++) buffer[i] = Color.black; }
		internal static void Paint(int guiX, int guiY, Color c) { if (guiX >= 0 && guiY >= 0 && guiX < Width && guiY < Height) buffer[guiY * Width + guiX] = c; }
		internal static Color ReadPixel(int x, int y)
		{
			int gy = Height - 1 - y;
			if (x < 0 || gy < 0 || x >= Width || gy >= Height) return Color.black;
			return buffer[gy * Width + x];
		}
	}

	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	public static class Application
	{
		public static int targetFrameRate = 20;
		/// <summary>
		/// This always reports a local network, unlike Unity, which reports the device's real
		/// state.
		/// </summary>
		public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
		public static void OpenURL(string url) { Engine.Record("open url: " + url); Engine.OpenedUrls.Add(url); }
		public static void Quit() { Engine.Record("quit"); Engine.QuitRequested = true; }
		[Obsolete] public static void LoadLevel(string name) { SceneManagement.SceneManager.LoadScene(name); }
	}

	public static class QualitySettings { public static int vSyncCount; }

	public enum CursorMode { Auto, ForceSoftware }
	/// <summary>
	/// This does nothing here, while Unity changes the cursor.
	/// </summary>
	public static class Cursor { public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode mode) { } }

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { object v; return values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue; }
		public static void SetFloat(string key, float value) { values[key] = value; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
		public static void SetString(string key, string value) { values[key] = value ?? ""; }
		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static void DeleteKey(string key) { values.Remove(key); }
		public static void DeleteAll() { values.Clear(); }
		/// <summary>
		/// This does nothing, so values live only in memory for this run, while Unity writes them
		/// to storage.
		/// </summary>
		public static void Save() { }
		// For the host: every key and its value.
		public static IDictionary<string, object> All { get { return values; } }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public struct Touch
	{
		public Vector2 position;
		public Vector2 deltaPosition;
		public TouchPhase phase;
	}

	public static class Input
	{
		internal static bool mouseUp;
		internal static Vector3 mouse;
		internal static Touch[] touchList = new Touch[0];
		public static Vector3 mousePosition { get { return mouse; } }
		public static bool GetMouseButtonUp(int button) { return button == 0 && mouseUp; }
		public static Touch[] touches { get { return (Touch[])touchList.Clone(); } }
		public static int touchCount { get { return touchList.Length; } }
		public static Touch GetTouch(int index) { return touchList[index]; }
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hit) { return Raycast(ray, out hit, float.PositiveInfinity); }
		/// <summary>
		/// Ray direction and maxDistance are ignored: only Engine.TapTarget can be hit, when the
		/// ray origin lies within 0.5 of the mouse in x and y, and the hit reports distance 10 at
		/// the target's position, while Unity casts against every collider.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
		{
			hit = new RaycastHit();
			GameObject target = Engine.TapTarget;
			if (target == null || !target.activeInHierarchy) return false;
			Vector3 d = ray.origin - Input.mouse;
			if (Math.Abs(d.x) > 0.5f || Math.Abs(d.y) > 0.5f) return false;
			foreach (Component c in target.components)
			{
				Collider col = c as Collider;
				if (col != null && !col.enabled) return false;
			}
			hit.transform = target.transform;
			hit.point = target.transform.position;
			hit.distance = 10f;
			return true;
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Record("log: " + message); }
	}
}
