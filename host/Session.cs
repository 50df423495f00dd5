// The host's part of Unity: loads scenes, runs the frames and delivers the player's taps, clicks and typing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
// What a player sees of an object: on or off, its text, and where it stands (position, rotation, scale).
using Look = System.Tuple<bool, string, UnityEngine.Vector3, UnityEngine.Vector3, UnityEngine.Vector3>;

namespace Host
{
	/// <summary>
	/// Wraps the engine for one player session: every typed line goes through Command, which runs
	/// it through Run and then compares object snapshots taken before and after each frame to
	/// report what changed.
	/// </summary>
	public class Session : IDisposable
	{
		public readonly GameServer.Server Server;
		public readonly string ServerUrl;
		/// <summary>
		/// Replaced each time the engine builds a scene, so it holds the objects as they stood
		/// right after Wire; Changes uses it as the baseline on the frame a load happens.
		/// </summary>
		Dictionary<GameObject, Look> built = new Dictionary<GameObject, Look>();   // the last scene as it was built

		// Plays against the server GAME_SERVER_URL names, else against a server stand-in of its own.
		public Session() : this(Environment.GetEnvironmentVariable("GAME_SERVER_URL")) { }
		public Session(string serverUrl)
		{
			// Sets invariant culture so the float.Parse calls in Run and all number formatting
			// read "1.5" as one and a half on any machine locale.
			CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
			// A null or empty URL starts a local GameServer.Server and plays against its Url
			// instead.
			if (string.IsNullOrEmpty(serverUrl))
			{
				Server = new GameServer.Server();
				Server.Start();
				serverUrl = Server.Url;
			}
			ServerUrl = serverUrl;
			// Writes the chosen URL back to the environment so later reads of GAME_SERVER_URL in
			// this process get the same server, including a locally started one.
			Environment.SetEnvironmentVariable("GAME_SERVER_URL", serverUrl);
			Engine.Reset();
			// Scenes are built by Scenes.Build and snapshotted at once, so `built` captures the
			// scene before any frame runs.
			Engine.SceneBuilder = name => { Scenes.Build(name); built = Snapshot(); };
		}

		/// <summary>
		/// Server is set only when this session started it; an external URL leaves it null and
		/// nothing is disposed.
		/// </summary>
		public void Dispose() { if (Server != null) Server.Dispose(); }

		// ---- what a player does ----
		public void Load(string scene) { Engine.LoadNow(scene); Wait(1); }
		public void Boot() { Load(Scenes.First); }
		public void Wait(float seconds) { Engine.Run(seconds); }

		public void Tap(string name)
		{
			GameObject g = Obj(name);
			// A missing name still gets a tap, on a new object of that name, with a note in the
			// log.
			if (g == null) { g = new GameObject(name); Engine.Record("(no object " + name + " in the scene: a blank one is tapped)"); }
			Engine.Tap(g);
			Wait(1);
		}

		/// <summary>
		/// Finds the first active script whose type name equals the part before the dot and calls
		/// its public parameterless method; "MenuController.TakibePopUpOk" calls TakibePopUpOk on
		/// the first active MenuController.
		/// </summary>
		public void Click(string scriptDotMethod)
		{
			string[] parts = scriptDotMethod.Split('.');
			MonoBehaviour target = Engine.Objects.Where(g => g.activeInHierarchy)
				.SelectMany(g => g.GetComponents<MonoBehaviour>())
				.FirstOrDefault(m => m.GetType().Name == parts[0]);
			if (target == null) { Engine.Record("no active " + parts[0]); return; }
			MethodInfo mi = target.GetType().GetMethod(parts[1], BindingFlags.Instance | BindingFlags.Public, null, System.Type.EmptyTypes, null);
			if (mi == null) { Engine.Record("no method " + scriptDotMethod); return; }
			try { mi.Invoke(target, null); }
			catch (TargetInvocationException e) { Engine.Report(e.InnerException, scriptDotMethod); }
			Wait(1);
		}

		public void Type(string name, string text)
		{
			GameObject g = Obj(name);
			if (g == null) { Engine.Record("no object " + name); return; }
			// Both the InputField and the Text get the same string, and only one frame runs rather
			// than a full second.
			g.GetComponent<InputField>().text = text;
			g.GetComponent<Text>().text = text;
			Engine.Frame();
		}

		public void Gui(float x, float y) { Engine.Click(x, y); Wait(1); }

		// ---- what a player sees ----
		public GameObject Obj(string name) { return Engine.Find(name) ?? Engine.FindAny(name); }
		public bool Active(string name) { GameObject g = Engine.FindAny(name); return g != null && g.activeInHierarchy; }
		public string Text(string name)
		{
			GameObject g = Obj(name);
			return g == null ? null : TextOf(g);
		}
		public string Scene { get { return Engine.SceneName; } }
		public string Output { get { return string.Join("\n", Engine.Output); } }

		static string TextOf(GameObject g)
		{
			// Only the first component of each kind is read, with TextMesh before Text before
			// InputField.
			foreach (TextMesh t in g.GetComponents<TextMesh>()) return t.text;
			foreach (Text t in g.GetComponents<Text>()) return t.text;
			foreach (InputField t in g.GetComponents<InputField>()) return t.text;
			return null;
		}

		Dictionary<GameObject, Look> Snapshot()
		{
			Dictionary<GameObject, Look> s = new Dictionary<GameObject, Look>();
			foreach (GameObject g in Engine.Objects)
				s[g] = Tuple.Create(g.activeInHierarchy, TextOf(g), g.transform.localPosition, g.transform.eulerAngles, g.transform.localScale);
			return s;
		}

		// Runs one typed command and tells what changed, frame by frame: log lines, objects moved and
		// destroyed (a repeated line once, with its count), objects turned on or off, texts, and what OnGUI drew at the end.
		public string Command(string line)
		{
			List<string> words = Split(line);
			if (words.Count == 0) return "";
			if (words[0] == "show") return Show();
			if (words[0] == "prefs") return Prefs(words.Skip(1).ToList());
			// Marks where this command's log lines start in Engine.Output.
			int outputAt = Engine.Output.Count;
			List<string> gui = Engine.GuiTexts;
			Dictionary<GameObject, Look> before = Snapshot();
			List<Tuple<string, bool>> seen = new List<Tuple<string, bool>>();
			// The hook runs Changes after every frame, so changes between frames are kept in order
			// in `seen` even when a later frame reverts them.
			Engine.FrameEnded = () => { outputAt = Changes(seen, outputAt, ref before); };
			try { if (!Run(words)) return "commands: load <scene> | tap <object> | click <Script>.<Method> | type <object> <text> | gui <x> <y> | pick <file> | wait <seconds> | show | prefs [key...] | quit\n"; }
			finally { Engine.FrameEnded = null; }
			// One last pass picks up anything since the final frame ended.
			Changes(seen, outputAt, ref before);
			StringBuilder sb = new StringBuilder();
			foreach (Tuple<string, bool> s in seen)
			{
				// Only entries flagged true are merged: the first one prints with its count, so
				// three "moved: Rotator" lines become "moved: Rotator (x3)", and the later copies
				// are skipped.
				if (!s.Item2) { sb.AppendLine(s.Item1); continue; }
				int n = seen.Count(x => x.Item2 && x.Item1 == s.Item1);
				if (seen.First(x => x.Item2 && x.Item1 == s.Item1) == s) sb.AppendLine(n == 1 ? s.Item1 : s.Item1 + " (x" + n + ")");
			}
			// The gui line appears only when the drawn texts changed and are not empty.
			if (!Engine.GuiTexts.SequenceEqual(gui) && Engine.GuiTexts.Count > 0) sb.AppendLine("gui: " + string.Join(" | ", Engine.GuiTexts));
			return sb.ToString();
		}

		bool Run(List<string> words)
		{
			string arg = words.Count > 1 ? words[1] : "";
			switch (words[0])
			{
				case "load": Load(arg); break;
				// Names with spaces are rejoined, so "tap Image (3)" taps "Image (3)"; "type"
				// likewise joins every word after the object name into its text.
				case "tap": Tap(string.Join(" ", words.Skip(1))); break;
				case "click": Click(arg); break;
				case "type": Type(arg, words.Count > 2 ? string.Join(" ", words.Skip(2)) : ""); break;
				case "gui": Gui(float.Parse(arg), float.Parse(words[2])); break;
				case "pick": Pick(arg); break;
				case "wait": Wait(words.Count > 1 ? float.Parse(arg) : 1); break;
				default: return false;
			}
			return true;
		}

		// Adds what the frames since the last look printed, moved and destroyed (true) and changed (false);
		// a scene just loaded is looked at against the scene as it was built.
		int Changes(List<Tuple<string, bool>> seen, int outputAt, ref Dictionary<GameObject, Look> before)
		{
			List<string> lines = Engine.Output.Skip(outputAt).ToList();
			foreach (string l in lines) seen.Add(Tuple.Create(l, true));
			// A "scene: " line marks a load, so the baseline switches from the last snapshot to
			// the scene as built.
			bool newScene = lines.Any(o => o.StartsWith("scene: "));
			Dictionary<GameObject, Look> against = newScene ? built : before;
			if (!newScene)
				foreach (GameObject g in before.Keys.Where(g => g == null)) seen.Add(Tuple.Create("gone: " + g.name, true));
			foreach (GameObject g in Engine.Objects)
			{
				bool on = g.activeInHierarchy;
				string text = TextOf(g);
				Look was;
				bool known = against.TryGetValue(g, out was);
				// On a scene's first frame, an object turned on or off with its parent goes unnamed.
				Look upWas;
				Transform up = g.transform.parent;
				// A child is left out only when its parent's active state changed against the
				// built scene, since the parent's line already covers it.
				bool withParent = newScene && up != null && against.TryGetValue(up.gameObject, out upWas) && upWas.Item1 != up.gameObject.activeInHierarchy;
				if (known && was.Item1 != on && !withParent) seen.Add(Tuple.Create((on ? "on:  " : "off: ") + g.name, false));
				// Outside a load a known object reports text only when it differs, with null read
				// as ""; new objects and freshly loaded ones report any non-empty text.
				if (on && (known && !newScene ? (text ?? "") != (was.Item2 ?? "") : !string.IsNullOrEmpty(text))) seen.Add(Tuple.Create("  " + g.name + " = " + text, false));
				if (known && (was.Item3 != g.transform.localPosition || was.Item4 != g.transform.eulerAngles || was.Item5 != g.transform.localScale))
					seen.Add(Tuple.Create("moved: " + g.name, true));
			}
			// Refreshes the baseline and returns the log length, which becomes outputAt for the
			// next call.
			before = Snapshot();
			return Engine.Output.Count;
		}

		public string Show()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("scene: " + Engine.SceneName);
			foreach (GameObject g in Engine.Objects.Where(g => g.activeInHierarchy))
			{
				string text = TextOf(g);
				if (!string.IsNullOrEmpty(text)) sb.AppendLine("  " + g.name + " = " + text);
			}
			if (Engine.GuiTexts.Count > 0) sb.AppendLine("gui: " + string.Join(" | ", Engine.GuiTexts));
			return sb.ToString();
		}

		public string Prefs(List<string> keys)
		{
			StringBuilder sb = new StringBuilder();
			// Keys are sorted, and an empty key list prints every pref.
			foreach (KeyValuePair<string, object> kv in PlayerPrefs.All.OrderBy(k => k.Key))
				if (keys.Count == 0 || keys.Contains(kv.Key)) sb.AppendLine(kv.Key + " = " + kv.Value);
			return sb.ToString();
		}

		// The phone's image picker, if the game opened it, hands back this picture file ("" = cancelled).
		public void Pick(string file)
		{
			// Complete returns false when the game has no picker open.
			if (!ImagePicker.Complete(file)) Engine.Record("the picker is not open");
			Wait(1);
		}

		static List<string> Split(string line)
		{
			List<string> words = new List<string>();
			StringBuilder cur = null;
			bool quoted = false;
			foreach (char c in line.Trim())
			{
				// Quotes toggle quoted mode and are dropped but start a word, so `pick ""` gives
				// an empty argument and `type Name "a b"` gives ["type", "Name", "a b"].
				if (c == '"') { quoted = !quoted; if (cur == null) cur = new StringBuilder(); continue; }
				if (char.IsWhiteSpace(c) && !quoted) { if (cur != null) { words.Add(cur.ToString()); cur = null; } continue; }
				if (cur == null) cur = new StringBuilder();
				cur.Append(c);
			}
			if (cur != null) words.Add(cur.ToString());
			return words;
		}
	}
}
