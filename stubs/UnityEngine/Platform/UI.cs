// Stand-in for the UnityEngine.UI / EventSystems bases of TextMesh Pro and legacy Text, the UnityEngine.TextCore types TMPro names, and UnityEngine.AndroidJavaObject / UnityEngine.Android (declared only): they hold colour and text.
namespace UnityEngine.EventSystems
{
	public abstract class UIBehaviour : MonoBehaviour
	{
	}
}

namespace UnityEngine.UI
{
	public enum CanvasUpdate { Prelayout, Layout, PostLayout, PreRender, LatePreRender, MaxUpdateValue }

	public interface ICanvasElement { }
	public interface IClippable { }
	public interface ILayoutElement { }
	public interface IMaskable { }
	public interface IMaterialModifier { }

	public abstract class Graphic : EventSystems.UIBehaviour, ICanvasElement
	{
		Color m_Color = Color.white;
		public virtual Color color { get => m_Color; set => m_Color = value; }
	}

	public abstract class MaskableGraphic : Graphic, IClippable, IMaskable, IMaterialModifier
	{
	}

	public class Text : MaskableGraphic, ILayoutElement
	{
		string m_Text = "";
		public virtual string text { get => m_Text; set => m_Text = value ?? ""; }
	}
}

namespace UnityEngine.TextCore
{
	public struct FaceInfo { }
	public class Glyph { }
}

namespace UnityEngine.TextCore.LowLevel
{
	public enum GlyphRenderMode { }
}

namespace UnityEngine
{
	public class AndroidJavaObject { }
}

namespace UnityEngine.Android
{
	public struct Permission { }
}
