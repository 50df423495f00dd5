// The host's scene building: the plainest scene data a script needs, and the inspector wiring rule.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Host
{
	[AttributeUsage(AttributeTargets.Method)]
	public class SceneAttribute : Attribute
	{
		public readonly string Name;
		public SceneAttribute(string name) { Name = name; }
	}

	public class SceneBuilder
	{
		public const int ArraySize = 64;
		readonly List<GameObject> prefabs = new List<GameObject>();
		readonly Dictionary<string, string> binds = new Dictionary<string, string>();

		// A field bound to the object or art of another name: one object the scripts know under two
		// names, or art whose name the scripts read as data.
		public void Bind(string field, string name) { binds[field] = name; }

		// A scene object of that name (made if missing).
		public GameObject Obj(string name, bool active = true, string tag = null, GameObject parent = null)
		{
			GameObject g = parent == null ? Engine.FindAny(name) : null;
			if (g == null)
			{
				g = new GameObject(name);
				if (parent != null) g.transform.SetParent(parent.transform);
			}
			if (tag != null) g.tag = tag;
			if (!active) g.SetActive(false);
			return g;
		}
		public void Inactive(params string[] names) { foreach (string n in names) Obj(n, false); }
		public void Tagged(string tag, params string[] names) { foreach (string n in names) Obj(n, true, tag); }

		// A script on the object of that name.
		public T Script<T>(string objectName, bool active = true) where T : MonoBehaviour
		{
			return Obj(objectName, active).AddComponent<T>();
		}

		// A prefab: outside the scene, with the tag the scripts look for once it is instantiated.
		public GameObject Prefab(string name, string tag)
		{
			GameObject g = new GameObject(name);
			g.tag = tag;
			Engine.MakePrefab(g);
			prefabs.Add(g);
			return g;
		}

		public GameObject Camera()
		{
			GameObject cam = Obj("Main Camera", true, "MainCamera");
			cam.AddComponent<Camera>();
			cam.transform.position = new Vector3(0, 0, -10);
			return cam;
		}

		// Binds every empty serialized engine-type field to the scene object named like the field.
		public void Wire()
		{
			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach (GameObject g in Engine.Objects.Concat(prefabs).ToList())
				scripts.AddRange(g.GetComponents<MonoBehaviour>().Where(m => !(m.GetType().Assembly == typeof(Engine).Assembly)));
			foreach (MonoBehaviour m in scripts)
				foreach (FieldInfo f in SerializedFields(m.GetType()))
					if (f.GetValue(m) == null) { object v = Value(f.FieldType, f.Name); if (v != null) f.SetValue(m, v); }
		}

		static IEnumerable<FieldInfo> SerializedFields(Type t)
		{
			for (Type x = t; x != null && x.Assembly != typeof(Engine).Assembly; x = x.BaseType)
				foreach (FieldInfo f in x.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if ((f.IsPublic && f.GetCustomAttribute<NonSerializedAttribute>() == null) || f.GetCustomAttribute<SerializeField>() != null)
						yield return f;
		}

		object Value(Type type, string name)
		{
			if (binds.ContainsKey(name)) name = binds[name];
			if (type == typeof(string)) return "";
			if (type == typeof(GUIStyle)) return new GUIStyle();
			if (type.IsArray && typeof(UnityEngine.Object).IsAssignableFrom(type.GetElementType()))
			{
				Type e = type.GetElementType();
				Array a = Array.CreateInstance(e, ArraySize);
				for (int i = 0; i < ArraySize; i++)
					a.SetValue(typeof(Texture).IsAssignableFrom(e) ? Blank(e, i.ToString()) : Value(e, name + "[" + i + "]"), i);
				return a;
			}
			if (type == typeof(GameObject)) return Named(name);
			if (typeof(Component).IsAssignableFrom(type)) return Named(name).GetComponent(type);
			if (typeof(UnityEngine.Object).IsAssignableFrom(type)) return Blank(type, name);
			return null;
		}

		GameObject Named(string name)
		{
			GameObject p = prefabs.FirstOrDefault(g => g.name == name);
			return p ?? Engine.FindAny(name) ?? new GameObject(name);
		}

		// Blank art: placeholder textures, empty clips, plain materials.
		static UnityEngine.Object Blank(Type type, string name)
		{
			UnityEngine.Object o;
			if (typeof(Texture).IsAssignableFrom(type)) o = new Texture2D(8, 8);
			else if (type == typeof(Material)) o = new Material(name);
			else o = (UnityEngine.Object)Activator.CreateInstance(type, true);
			o.name = name;
			return o;
		}
	}

	public static partial class Scenes
	{
		public const string First = "Boot";

		static Dictionary<string, MethodInfo> table;
		public static IEnumerable<string> Names { get { return Table().Keys; } }
		static Dictionary<string, MethodInfo> Table()
		{
			if (table == null)
				table = typeof(Scenes).GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
					.Where(m => m.GetCustomAttribute<SceneAttribute>() != null)
					.ToDictionary(m => m.GetCustomAttribute<SceneAttribute>().Name);
			return table;
		}

		public static void Build(string name)
		{
			MethodInfo m;
			if (!Table().TryGetValue(name, out m)) { Engine.Record("error: no scene named " + name); return; }
			SceneBuilder b = new SceneBuilder();
			b.Camera();
			m.Invoke(null, new object[] { b });
			b.Wire();
		}
	}
}
