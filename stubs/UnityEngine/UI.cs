// Stand-in for Unity's UI types (UnityEngine.UI): Text, RawImage, Image, Scrollbar, Button and
// ColorBlock, holding their values; value, size and fillAmount stay within 0..1 as in Unity.
using System;

namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color = Color.white;
	}

	public class Text : Graphic
	{
		public string text = "";
	}

	public class RawImage : Graphic
	{
		public Texture texture;
	}

	public class Image : Graphic
	{
		public Sprite sprite;
		float fill = 1;
		public float fillAmount { get { return fill; } set { fill = Mathf.Clamp01(value); } }
	}

	public struct ColorBlock
	{
		public Color normalColor;
	}

	public class Selectable : Behaviour
	{
		public bool interactable = true;
		public ColorBlock colors = new ColorBlock { normalColor = Color.white };
	}

	public class Button : Selectable { }

	/// <summary>With numberOfSteps over 1, value is rounded to its steps.</summary>
	public class Scrollbar : Selectable
	{
		public int numberOfSteps;
		float barValue, barSize = 0.2f;

		public float value
		{
			get { return barValue; }
			set
			{
				barValue = Mathf.Clamp01(value);
				if (numberOfSteps > 1)
					barValue = (float)Math.Round(barValue * (numberOfSteps - 1)) / (numberOfSteps - 1);
			}
		}
		public float size { get { return barSize; } set { barSize = Mathf.Clamp01(value); } }
	}
}
