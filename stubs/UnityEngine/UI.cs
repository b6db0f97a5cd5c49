// Stand-in for Unity's UI package (UnityEngine.UI): the texts, images and slider the game's scripts use. Nothing is drawn.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Image : Behaviour
	{
		public RectTransform rectTransform { get { return transform as RectTransform ?? gameObject.AddComponent<RectTransform>(); } }
	}

	public class Slider : Behaviour
	{
		public float value;
	}
}
