// Engine stand-in: Unity's UI components (text, images, buttons, input fields, dropdowns).
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class Graphic : UIBehaviour { public Color color = Color.white; }
	public class MaskableGraphic : Graphic { }
	public class Text : MaskableGraphic
	{
		string value = "";
		public string text { get { return value; } set { this.value = value ?? ""; } }
		public int fontSize = 14;
	}
	public class RawImage : MaskableGraphic { public Texture texture; }

	public struct ColorBlock { public Color normalColor; }

	public class Selectable : UIBehaviour
	{
		public ColorBlock colors = new ColorBlock { normalColor = Color.white };
	}
	public class Button : Selectable { }
	public class InputField : Selectable
	{
		string value = "";
		public string text { get { return value; } set { this.value = value ?? ""; } }
	}
	public class Dropdown : Selectable
	{
		public class OptionData { public string text; public OptionData(string text) { this.text = text; } }
		public List<OptionData> options = new List<OptionData>();
		/// <summary>
		/// Plain field here: unlike Unity, setting it neither clamps it to the options nor fires a
		/// change event.
		/// </summary>
		public int value;
		public void ClearOptions() { options.Clear(); value = 0; }
		public void AddOptions(List<string> list) { foreach (string s in list) options.Add(new OptionData(s)); }
	}
}
