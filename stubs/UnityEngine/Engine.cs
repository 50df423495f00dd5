// Engine stand-in: the runtime that does the engine's part (scene objects, lifecycle, coroutines, frames, input, scene loads).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>
		/// Every frame advances time by this fixed step, scaled by timeScale, whereas Unity's frame
		/// time follows the real time each frame takes.
		/// </summary>
		public const float FrameTime = 0.05f;
		// Scene objects, in creation order; prefabs are held apart and are not in it.
		public static readonly List<GameObject> Objects = new List<GameObject>();
		// What the game did that a player would see or hear: scene loads, logs, exceptions, URLs, sounds.
		public static readonly List<string> Output = new List<string>();
		public static readonly List<string> OpenedUrls = new List<string>();
		// Texts that OnGUI drew in the last frame.
		public static List<string> GuiTexts = new List<string>();
		public static Action<string> SceneBuilder;
		// Called after every frame (the host watches what changed).
		public static Action FrameEnded;
		public static string SceneName { get; private set; }
		public static string PendingScene;
		public static bool QuitRequested;

		internal static readonly List<WWW> Requests = new List<WWW>();
		internal static GameObject TapTarget;
		internal static Vector2? GuiClick;
		internal static bool GuiClickUsed;
		static List<string> guiDrawing = new List<string>();
		static GameObject nextTap;
		static Vector2? nextClick;
		static int building;
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<Object> doomed = new List<Object>();

		public static void Reset()
		{
			foreach (GameObject g in Objects) g.destroyed = true;
			Objects.Clear(); coroutines.Clear(); doomed.Clear(); Requests.Clear();
			Output.Clear(); OpenedUrls.Clear(); GuiTexts.Clear(); guiDrawing.Clear();
			PlayerPrefs.DeleteAll();
			Time.time = 0; Time.frameCount = 0; Time.timeScale = 1f; Time.deltaTime = FrameTime;
			AudioListener.volume = 1f;
			SceneName = null; PendingScene = null; QuitRequested = false;
			nextTap = null; nextClick = null; TapTarget = null; GuiClick = null;
			building = 0;
		}

		public static void Record(string line) { Output.Add(line); }

		// ---- scene building (for the host) ----
		public static void BeginBuild() { building++; }
		public static void EndBuild() { building--; }
		public static void MakePrefab(GameObject g)
		{
			Objects.Remove(g); g.inScene = false;
			foreach (Transform c in g.transform.children) MakePrefab(c.gameObject);
		}
		// Loads a scene now, as the end of a frame does.
		public static void LoadNow(string name)
		{
			PendingScene = null;
			foreach (GameObject g in Objects.ToList())
				if (g.transform.parent == null) Kill(g);
			Objects.Clear(); coroutines.Clear(); doomed.Clear();
			SceneName = name;
			Record("scene: " + name);
			BeginBuild();
			try { if (SceneBuilder != null) SceneBuilder(name); }
			finally { EndBuild(); }
			foreach (GameObject g in Objects.ToList())
				if (g.transform.parent == null && g.activeInHierarchy) Activated(g);
		}

		internal static void Register(GameObject g)
		{
			g.inScene = true;
			Objects.Add(g);
		}

		internal static bool IsEngineType(Type t) { return t.Assembly == typeof(Engine).Assembly; }

		internal static void ComponentAdded(Component c)
		{
			MonoBehaviour m = c as MonoBehaviour;
			if (m == null || building > 0 || !c.gameObject.inScene || !c.gameObject.activeInHierarchy) return;
			Awaken(m);
		}

		static void Awaken(MonoBehaviour m)
		{
			if (!m.awoken) { m.awoken = true; Call(m, "Awake"); }
			if (m.enabled && m.gameObject.activeInHierarchy) Call(m, "OnEnable");
		}

		internal static void ActiveChanged(GameObject g, bool now)
		{
			if (building > 0 || !g.inScene) return;
			if (now) Activated(g); else Deactivated(g);
		}

		static void Activated(GameObject g)
		{
			if (!g.activeSelfFlag) return;
			foreach (Component c in g.components.ToList())
				if (c is MonoBehaviour && g.activeInHierarchy) Awaken((MonoBehaviour)c);
			foreach (Transform t in g.transform.children.ToList()) Activated(t.gameObject);
		}

		static void Deactivated(GameObject g)
		{
			foreach (Component c in g.components.ToList())
			{
				MonoBehaviour m = c as MonoBehaviour;
				if (m == null) continue;
				StopAll(m);
				if (m.awoken && m.enabled) Call(m, "OnDisable");
			}
			foreach (Transform t in g.transform.children.ToList())
				if (t.gameObject.activeSelfFlag) Deactivated(t.gameObject);
		}

		internal static void EnabledChanged(Behaviour b, bool value)
		{
			MonoBehaviour m = b as MonoBehaviour;
			if (m == null || building > 0 || !b.gameObject.inScene || !b.gameObject.activeInHierarchy) return;
			if (value) Awaken(m);
			else if (m.awoken) Call(m, "OnDisable");
		}

		// ---- finding ----
		public static GameObject Find(string name)
		{
			if (name != null && name.Contains("/"))
			{
				string[] parts = name.Trim('/').Split('/');
				foreach (GameObject g in Objects)
				{
					if (g.name != parts[0] || !g.activeInHierarchy) continue;
					Transform t = g.transform;
					for (int i = 1; i < parts.Length && t != null; i++) t = t.Find(parts[i]);
					if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
				}
				return null;
			}
			foreach (GameObject g in Objects)
				if (g.name == name && g.activeInHierarchy) return g;
			return null;
		}
		/// <summary>
		/// A tag that is not defined gives null in this stub, unlike Unity, which throws.
		/// </summary>
		internal static GameObject FindWithTag(string tag)
		{
			foreach (GameObject g in Objects)
				if (g.tag == tag && g.activeInHierarchy) return g;
			return null;
		}
		// For the host and tests: any scene object of that name, active or not.
		public static GameObject FindAny(string name) { return Objects.FirstOrDefault(g => g.name == name); }

		// ---- instantiate and destroy ----
		internal static Object Clone(Object original)
		{
			GameObject g = original as GameObject;
			Component comp = original as Component;
			if (g == null && comp == null)
			{
				Object copy = original.ShallowCopy();
				copy.name = original.name + " (Clone)";
				Texture2D t = copy as Texture2D;
				if (t != null) t.pixels = (Color[])t.pixels.Clone();
				return copy;
			}
			GameObject source = g ?? comp.gameObject;
			Dictionary<object, object> map = new Dictionary<object, object>();
			BeginBuild();
			GameObject clone;
			try { clone = CloneTree(source, null, map); clone.name = source.name + " (Clone)"; }
			finally { EndBuild(); }
			foreach (object o in map.Values)
			{
				MonoBehaviour m = o as MonoBehaviour;
				if (m == null) continue;
				// Only fields that point straight at an object of the copied tree are remapped;
				// references held inside arrays or lists keep pointing at the original, unlike
				// Unity's Instantiate.
				foreach (FieldInfo f in AllFields(m.GetType()))
				{
					object v = f.GetValue(m);
					if (v != null && map.ContainsKey(v)) f.SetValue(m, map[v]);
				}
			}
			if (clone.activeInHierarchy) Activated(clone);
			return g != null ? (Object)clone : (Object)map[comp];
		}

		static GameObject CloneTree(GameObject source, Transform parent, Dictionary<object, object> map)
		{
			GameObject clone = new GameObject(source.name);
			map[source] = clone;
			map[source.transform] = clone.transform;
			clone.tag = source.tag; clone.activeSelfFlag = source.activeSelfFlag;
			clone.transform.SetParent(parent);
			clone.transform.localPosition = source.transform.localPosition;
			clone.transform.localScale = source.transform.localScale;
			clone.transform.rotation = source.transform.rotation;
			foreach (Component c in source.components)
			{
				if (c is Transform) continue;
				// A shallow copy keeps every field, private or not, whereas Unity's Instantiate
				// copies only serialized fields and leaves the rest as a new instance would have
				// them.
				Component copy = (Component)c.ShallowCopy();
				copy.gameObject = clone;
				MonoBehaviour m = copy as MonoBehaviour;
				if (m != null) { m.awoken = false; m.started = false; }
				clone.components.Add(copy);
				map[c] = copy;
			}
			foreach (Transform t in source.transform.children) CloneTree(t.gameObject, clone.transform, map);
			return clone;
		}

		internal static void Destroy(Object o) { if (!doomed.Contains(o)) doomed.Add(o); }

		static void Kill(GameObject g)
		{
			if (g.destroyed) return;
			bool wasActive = g.activeInHierarchy;
			foreach (Transform t in g.transform.children.ToList()) Kill(t.gameObject);
			foreach (Component c in g.components.ToList())
			{
				MonoBehaviour m = c as MonoBehaviour;
				if (m == null) continue;
				StopAll(m);
				if (wasActive && m.awoken && m.enabled) Call(m, "OnDisable");
				if (m.awoken) Call(m, "OnDestroy");
			}
			g.destroyed = true;
			foreach (Component c in g.components) c.destroyed = true;
			Objects.Remove(g);
			if (g.transform.parent != null) g.transform.parent.children.Remove(g.transform);
		}

		// ---- script callbacks ----
		static readonly Dictionary<Tuple<Type, string>, MethodInfo> methods = new Dictionary<Tuple<Type, string>, MethodInfo>();
		static MethodInfo Method(Type t, string name)
		{
			Tuple<Type, string> key = Tuple.Create(t, name);
			MethodInfo mi;
			if (!methods.TryGetValue(key, out mi))
			{
				for (Type x = t; x != null && mi == null && !IsEngineType(x); x = x.BaseType)
					mi = x.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				methods[key] = mi;
			}
			return mi;
		}
		static IEnumerable<FieldInfo> AllFields(Type t)
		{
			for (Type x = t; x != null && !IsEngineType(x); x = x.BaseType)
				foreach (FieldInfo f in x.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					yield return f;
		}

		static void Call(MonoBehaviour m, string name)
		{
			MethodInfo mi = Method(m.GetType(), name);
			if (mi == null) return;
			object result;
			try { result = mi.Invoke(m, null); }
			catch (TargetInvocationException e) { Report(e.InnerException ?? e, m.GetType().Name + "." + name); return; }
			IEnumerator routine = result as IEnumerator;
			if (routine != null) StartCoroutine(m, routine);
		}

		/// <summary>
		/// A component without the named method is skipped silently here, while Unity's default
		/// SendMessage logs an error when no component has a receiver.
		/// </summary>
		internal static void SendMessage(GameObject g, string name)
		{
			foreach (Component c in g.components.ToList())
				if (c is MonoBehaviour) Call((MonoBehaviour)c, name);
		}

		// Prints an exception as the engine logs one, with the script line it came from.
		public static void Report(Exception e, string where)
		{
			string at = (e.StackTrace ?? "").Split('\n').Select(l => l.Trim()).FirstOrDefault(l => l.Length > 0) ?? where;
			Record("exception: " + e.GetType().Name + ": " + e.Message + " (" + at + ")");
		}

		internal static void Audio(AudioSource source, AudioClip clip)
		{
			Record("sound: " + (clip == null ? "(none)" : clip.name) + " on " + source.name);
		}

		// ---- coroutines ----
		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			if (routine == null) return null;
			if (!owner.gameObject.activeInHierarchy)
			{
				Record("error: Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine { owner = owner, routine = routine };
			coroutines.Add(c);
			Step(c);
			return c;
		}
		internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			foreach (Coroutine c in coroutines)
				if (c.owner == owner && ReferenceEquals(c.routine, routine)) c.done = true;
		}
		internal static void StopAll(MonoBehaviour owner)
		{
			foreach (Coroutine c in coroutines)
				if (ReferenceEquals(c.owner, owner)) c.done = true;
		}

		static void Step(Coroutine c)
		{
			c.lastFrame = Time.frameCount;
			bool more;
			try { more = c.routine.MoveNext(); }
			catch (Exception e) { Report(e, c.owner.GetType().Name); c.done = true; return; }
			if (!more) { c.done = true; return; }
			object current = c.routine.Current;
			if (current is IEnumerator) current = StartCoroutine(c.owner, (IEnumerator)current);
			else if (current is WaitForSeconds) c.resumeAt = Time.time + ((WaitForSeconds)current).seconds;
			c.waiting = current;
		}

		static bool Ready(Coroutine c, bool endOfFrame)
		{
			object w = c.waiting;
			if (w is WaitForEndOfFrame) return endOfFrame;
			if (endOfFrame || c.lastFrame == Time.frameCount) return false;
			if (w is WaitForSeconds) return Time.time >= c.resumeAt - 1e-4f;
			if (w is WWW) return ((WWW)w).isDone;
			if (w is Coroutine) return ((Coroutine)w).done;
			return true;
		}

		static void RunCoroutines(bool endOfFrame)
		{
			foreach (Coroutine c in coroutines.ToList())
			{
				if (c.done) continue;
				if (c.owner.destroyed || c.owner.gameObject.destroyed || !c.owner.gameObject.activeInHierarchy) { c.done = true; continue; }
				if (Ready(c, endOfFrame)) Step(c);
			}
			coroutines.RemoveAll(c => c.done);
		}

		// ---- frames ----
		public static void Tap(GameObject target) { nextTap = target; }
		public static void Click(float x, float y) { nextClick = new Vector2(x, y); }

		static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject g in Objects.ToList())
				if (g.activeInHierarchy)
					foreach (Component c in g.components)
						if (c is MonoBehaviour && ((MonoBehaviour)c).enabled && !IsEngineType(c.GetType())) list.Add((MonoBehaviour)c);
			return list;
		}

		static bool Live(MonoBehaviour m) { return !m.destroyed && !m.gameObject.destroyed && m.gameObject.activeInHierarchy && m.enabled; }

		public static void WaitForRequests()
		{
			Task[] open = Requests.Where(r => !r.task.IsCompleted).Select(r => r.task).ToArray();
			if (open.Length > 0) Task.WaitAll(open, TimeSpan.FromSeconds(20));
			Requests.RemoveAll(r => r.task.IsCompleted);
		}

		public static void Frame()
		{
			// Each frame first blocks, for up to 20 seconds, until open web requests finish; Unity
			// never holds a frame for a request, so here a coroutine waiting on one resumes on the
			// next frame unless the wait timed out.
			WaitForRequests();
			Time.frameCount++;
			Time.deltaTime = FrameTime * Time.timeScale;
			Time.time += Time.deltaTime;

			TapTarget = nextTap; GuiClick = nextClick; GuiClickUsed = false;
			Input.mouseUp = nextTap != null || nextClick.HasValue;
			Input.mouse = nextClick.HasValue ? new Vector3(nextClick.Value.x, Screen.height - nextClick.Value.y, 0) : new Vector3(Screen.width / 2, Screen.height / 2, 0);
			nextTap = null; nextClick = null;

			foreach (MonoBehaviour m in Behaviours())
				if (!m.started && m.awoken && Live(m)) { m.started = true; Call(m, "Start"); }
			foreach (MonoBehaviour m in Behaviours())
				if (m.started && Live(m)) Call(m, "Update");
			RunCoroutines(false);
			foreach (MonoBehaviour m in Behaviours())
				if (m.started && Live(m)) Call(m, "LateUpdate");

			guiDrawing = new List<string>();
			Screen.Clear();
			GUI.BeginFrame();
			// OnGUI runs once per frame here; Unity calls it at least twice per frame, for layout
			// and repaint, plus once per input event.
			foreach (MonoBehaviour m in Behaviours())
				if (Live(m)) Call(m, "OnGUI");
			GuiTexts = guiDrawing;

			RunCoroutines(true);
			foreach (Object o in doomed.ToList())
			{
				GameObject g = o as GameObject;
				Component c = o as Component;
				if (g != null) Kill(g);
				else if (c != null && !(c is Transform))
				{
					MonoBehaviour m = c as MonoBehaviour;
					if (m != null) { StopAll(m); if (m.awoken) Call(m, "OnDestroy"); }
					c.gameObject.components.Remove(c); c.destroyed = true;
				}
				else o.destroyed = true;
			}
			doomed.Clear();
			Input.mouseUp = false; TapTarget = null; GuiClick = null;
			if (PendingScene != null) LoadNow(PendingScene);
			if (FrameEnded != null) FrameEnded();
		}

		internal static void GuiDrawn(string text) { if (!string.IsNullOrEmpty(text) && text.Trim().Length > 0) guiDrawing.Add(text); }

		public static void Run(float seconds)
		{
			int frames = Math.Max(1, (int)Math.Round(seconds / FrameTime));
			for (int i = 0; i < frames; i++) Frame();
		}
	}
}
