// Engine stand-in: Unity's immediate-mode GUI (buttons and sliders hit by the host's click point, boxes recorded, textures painted).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }


	public class GUIStyleState { public Color textColor = Color.white; }

	public class GUIStyle
	{
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();
		public GUIStyle() { }
		public static GUIStyle none { get { return new GUIStyle(); } }
	}

	public class GUISkin : Object
	{
		public GUIStyle button = new GUIStyle();
	}

	public class GUILayoutOption { internal float height; }

	public static class GUI
	{
		static readonly GUISkin defaultSkin = new GUISkin();
		static GUISkin current;
		public static GUISkin skin { get { return current ?? defaultSkin; } set { current = value; } }
		public static int depth;

		// The current clip: screen offset of the content and the visible area.
		struct Clip { public Vector2 offset; public Rect area; }
		static readonly Stack<Clip> clips = new Stack<Clip>();
		internal static float layoutY;

		internal static void BeginFrame() { clips.Clear(); layoutY = 0; }

		static Rect ToScreen(Rect r)
		{
			if (clips.Count == 0) return r;
			Clip c = clips.Peek();
			return new Rect(r.x + c.offset.x, r.y + c.offset.y, r.width, r.height);
		}
		static bool Visible(Vector2 p) { return clips.Count == 0 || clips.Peek().area.Contains(p); }

		// True once, for the first control whose rect holds this frame's click.
		internal static bool Hit(Rect r, out Vector2 local)
		{
			local = Vector2.zero;
			if (!Engine.GuiClick.HasValue || Engine.GuiClickUsed) return false;
			Vector2 p = Engine.GuiClick.Value;
			Rect s = ToScreen(r);
			if (!s.Contains(p) || !Visible(p)) return false;
			Engine.GuiClickUsed = true;
			local = new Vector2(p.x - s.x, p.y - s.y);
			return true;
		}

		public static bool Button(Rect position, string text) { Engine.GuiDrawn(text); Vector2 l; return Hit(position, out l); }
		/// <summary>
		/// The style is ignored here, while Unity draws the button with it.
		/// </summary>
		public static bool Button(Rect position, string text, GUIStyle style) { return Button(position, text); }
		public static bool Button(Rect position, Texture image) { Vector2 l; return Hit(position, out l); }
		public static bool Button(Rect position, Texture image, GUIStyle style) { return Button(position, image); }

		public static void Box(Rect position, string text) { Engine.GuiDrawn(text); }
		public static void Box(Rect position, string text, GUIStyle style) { Engine.GuiDrawn(text); }

		public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue)
		{
			Vector2 l;
			if (!Hit(position, out l)) return value;
			return topValue + (bottomValue - topValue) * Mathf.Clamp01(l.y / position.height);
		}

		public static void DrawTexture(Rect position, Texture image) { DrawTexture(position, image, ScaleMode.StretchToFill, true, 0); }
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { DrawTexture(position, image, scaleMode, true, 0); }
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) { DrawTexture(position, image, scaleMode, alphaBlend, 0); }
		/// <summary>
		/// This stub ignores scaleMode, alphaBlend and imageAspect, so it always stretches the
		/// texture and overwrites each visible pixel, unlike Unity, which honours the scale mode
		/// and blends alpha.
		/// </summary>
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect)
		{
			Texture2D t = image as Texture2D;
			if (t == null) return;
			Rect s = ToScreen(position);
			int w = (int)s.width, h = (int)s.height;
			for (int y = 0; y < h; y++)
				for (int x = 0; x < w; x++)
				{
					Vector2 p = new Vector2(s.x + x, s.y + y);
					if (!Visible(p)) continue;
					Color c = t.GetPixel(x * t.width / Math.Max(1, w), (h - 1 - y) * t.height / Math.Max(1, h));
					Screen.Paint((int)p.x, (int)p.y, c);
				}
		}

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			Vector2 outer = clips.Count == 0 ? Vector2.zero : clips.Peek().offset;
			Rect area = new Rect(position.x + outer.x, position.y + outer.y, position.width, position.height);
			clips.Push(new Clip { offset = new Vector2(area.x - scrollPosition.x - viewRect.x, area.y - scrollPosition.y - viewRect.y), area = area });
			layoutY = viewRect.y;
			return scrollPosition;
		}
		/// <summary>
		/// The scrollbar styles are ignored and the position comes back unchanged, unlike Unity,
		/// which draws scrollbars and returns the position the user scrolled to.
		/// </summary>
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar)
		{
			return BeginScrollView(position, scrollPosition, viewRect);
		}
		public static void EndScrollView() { if (clips.Count > 0) clips.Pop(); }
	}

	public static class GUILayout
	{
		public static GUILayoutOption Height(float height) { return new GUILayoutOption { height = height }; }
		/// <summary>
		/// Width is fixed at 100 and height at 20 unless a Height option is given, while Unity
		/// sizes layout buttons from their content and style.
		/// </summary>
		public static bool Button(string text, params GUILayoutOption[] options)
		{
			float h = 20;
			foreach (GUILayoutOption o in options) if (o.height > 0) h = o.height;
			Rect r = new Rect(0, GUI.layoutY, 100, h);
			GUI.layoutY += h;
			Vector2 l;
			return GUI.Hit(r, out l);
		}
	}
}
