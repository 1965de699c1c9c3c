// Stand-in for UnityEngine.Font and UnityEngine.TextMesh: values held, no glyphs drawn.
namespace UnityEngine
{
	public sealed class Font : Object
	{
		Material mat;
		public Material material { get => mat ?? (mat = new Material((Shader)null) { name = "Font Material" }); set => mat = value; }
	}

	public sealed class TextMesh : Component
	{
		public string text = "";
		public Font font;
		public int fontSize;
		public float characterSize = 1f;
		public Color color = Color.white;
	}
}
