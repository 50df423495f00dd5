// Engine stand-in: Unity's UI components (text, images, buttons, input fields, dropdowns).
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class Graphic : UIBehaviour { public Color color = Color.white; public Material material; }
	public class MaskableGraphic : Graphic { }
	public class Text : MaskableGraphic
	{
		string value = "";
		public string text { get { return value; } set { this.value = value ?? ""; } }
		public int fontSize = 14;
		public Font font;
		public TextAnchor alignment;
	}
	public class RawImage : MaskableGraphic { public Texture texture; public Rect uvRect = new Rect(0, 0, 1, 1); }
	public class Image : MaskableGraphic { public Sprite sprite; public float fillAmount = 1f; }

	public struct ColorBlock
	{
		public Color normalColor, highlightedColor, pressedColor, disabledColor;
		public float colorMultiplier, fadeDuration;
		public static ColorBlock defaultColorBlock
		{
			get { return new ColorBlock { normalColor = Color.white, highlightedColor = Color.white, pressedColor = Color.white, disabledColor = Color.gray, colorMultiplier = 1f, fadeDuration = 0.1f }; }
		}
	}

	public class Selectable : UIBehaviour
	{
		public bool interactable = true;
		public ColorBlock colors = ColorBlock.defaultColorBlock;
	}
	public class Button : Selectable { }
	public class InputField : Selectable
	{
		string value = "";
		public string text { get { return value; } set { this.value = value ?? ""; } }
		public Text textComponent;
	}
	public class Dropdown : Selectable
	{
		public class OptionData { public string text; public OptionData(string text) { this.text = text; } }
		public List<OptionData> options = new List<OptionData>();
		public int value;
		public Text captionText;
		public void ClearOptions() { options.Clear(); value = 0; }
		public void AddOptions(List<string> list) { foreach (string s in list) options.Add(new OptionData(s)); }
	}
}
