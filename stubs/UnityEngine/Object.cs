// Engine stand-in: Unity's object model (Object, GameObject, Component, Transform, Behaviour, MonoBehaviour).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName = "";
		public virtual string name { get { return objectName; } set { objectName = value; } }

		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !IsNull(o); }
		public override bool Equals(object o) { return this == (o as Object); }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name; }

		public static void Destroy(Object o) { if (!IsNull(o)) Engine.Destroy(o); }

		public static Object Instantiate(Object original) { return Engine.Clone(original); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object o = Engine.Clone(original);
			GameObject g = o as GameObject;
			if (g != null) { g.transform.position = position; g.transform.rotation = rotation; }
			return o;
		}

		internal Object ShallowCopy() { return (Object)MemberwiseClone(); }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfFlag = true;
		internal bool inScene;
		public string tag = "Untagged";

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			Transform t = new Transform();
			t.gameObject = this;
			components.Add(t);
			Engine.Register(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return activeSelfFlag; } }
		public bool activeInHierarchy
		{
			get
			{
				if (!activeSelfFlag || destroyed) return false;
				Transform p = transform.parent;
				return p == null || p.gameObject.activeInHierarchy;
			}
		}
		[Obsolete] public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

		public void SetActive(bool value)
		{
			if (activeSelfFlag == value) return;
			bool was = activeInHierarchy;
			activeSelfFlag = value;
			bool now = activeInHierarchy;
			if (was != now) Engine.ActiveChanged(this, now);
		}


		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c)) return c;
			// A missing non-abstract engine component is added and returned, with Renderer
			// becoming MeshRenderer, while Unity returns null.
			if (Engine.IsEngineType(type) && !type.IsAbstract) return AddComponent(type == typeof(Renderer) ? typeof(MeshRenderer) : type);
			return null;
		}
		public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T)); }
		public Component GetComponentInChildren(Type type)
		{
			// Inactive children are searched too, unlike Unity's default, which skips inactive
			// objects.
			Component found = FindInChildren(type);
			return found ?? GetComponent(type);
		}
		Component FindInChildren(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c)) return c;
			foreach (Transform t in transform.children)
			{
				Component c = t.gameObject.FindInChildren(type);
				if (c != null) return c;
			}
			return null;
		}
		public T[] GetComponents<T>()
		{
			List<T> list = new List<T>();
			foreach (Component c in components) if (c is T) list.Add((T)(object)c);
			return list.ToArray();
		}
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			Engine.ComponentAdded(c);
			return c;
		}

		public void SendMessage(string method) { Engine.SendMessage(this, method); }

		public static GameObject Find(string name) { return Engine.Find(name); }
		public static GameObject FindGameObjectWithTag(string tag) { return Engine.FindWithTag(tag); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public override string name { get { return gameObject != null ? gameObject.name : base.name; } set { if (gameObject != null) gameObject.name = value; else base.name = value; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
	}

	public class Transform : Component
	{
		Transform parentT;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;
		public Quaternion rotation = Quaternion.identity;

		public Transform parent { get { return parentT; } set { SetParent(value); } }
		/// <summary>
		/// The local position is kept, so the world position moves, while Unity's SetParent keeps
		/// the world position by default.
		/// </summary>
		public void SetParent(Transform p)
		{
			if (parentT != null) parentT.children.Remove(this);
			parentT = p;
			if (p != null) p.children.Add(this);
		}
		public Vector3 position
		{
			// Parent rotation and scale are ignored here, while Unity applies them.
			get { return parentT == null ? localPosition : parentT.position + localPosition; }
			set { localPosition = parentT == null ? value : value - parentT.position; }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		/// <summary>
		/// The angles are added to the stored Euler angles instead of composing a local-space
		/// rotation as Unity does.
		/// </summary>
		public void Rotate(Vector3 euler) { rotation = Quaternion.Euler(rotation.eulerAngles + euler); }
		public Transform Find(string n)
		{
			// Only direct children whose name matches in full are found, while Unity also accepts
			// a path separated by slashes.
			foreach (Transform c in children) if (c.name == n) return c;
			return null;
		}
	}

	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition;
		public Vector2 sizeDelta;
		public enum Axis { Horizontal, Vertical }
		public void SetSizeWithCurrentAnchors(Axis axis, float size) { if (axis == Axis.Horizontal) sizeDelta.x = size; else sizeDelta.y = size; }
	}

	public class Behaviour : Component
	{
		bool enabledFlag = true;
		public bool enabled
		{
			get { return enabledFlag; }
			set
			{
				if (enabledFlag == value) return;
				enabledFlag = value;
				Engine.EnabledChanged(this, value);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;
		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
		public void StopCoroutine(IEnumerator routine) { Engine.StopCoroutine(this, routine); }
	}

	public class YieldInstruction { }
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal object waiting;
		internal float resumeAt;
		internal int lastFrame;
		internal bool done;
	}
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
	public sealed class WaitForEndOfFrame : YieldInstruction { }

	[AttributeUsage(AttributeTargets.Field)] public class SerializeField : Attribute { }
	public class PropertyAttribute : Attribute { }
	/// <summary>
	/// The bounds are discarded here, while Unity keeps them as min and max fields.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)] public class RangeAttribute : PropertyAttribute { public RangeAttribute(float min, float max) { } }
}
