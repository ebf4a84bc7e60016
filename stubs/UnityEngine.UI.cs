// Stand-in for Unity's UI (namespace UnityEngine.UI): the Text and Image members that src/ calls.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
		public Color color = new Color(1, 1, 1, 1);
	}

	public class Image : Component
	{
		public Sprite sprite;
		public Color color = new Color(1, 1, 1, 1);
	}
}
