// Stand-in for UnityEngine.Graphics and UnityEngine.Rendering (CommandBuffer, render targets, pipeline asset and context types, enums): commands are accepted, nothing is drawn.
namespace UnityEngine
{
	public sealed class Graphics
	{
		/// <summary>
		/// Unity copies source into dest, through the material's pass in the overload below; in
		/// this stub both Blit overloads leave dest untouched.
		/// </summary>
		public static void Blit(Texture source, RenderTexture dest) { }
		public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer) { }
		public static void Blit(Texture source, RenderTexture dest, Material mat, int pass) { }
		public static void ExecuteCommandBuffer(Rendering.CommandBuffer buffer) { }
	}
}

namespace UnityEngine.Rendering
{
	public enum BuiltinRenderTextureType { CurrentActive = 1, CameraTarget = 2 }
	public enum CameraEvent { BeforeForwardAlpha = 4, BeforeImageEffects = 18 }
	public enum GraphicsDeviceType { Direct3D11 = 2, Null = 4, OpenGLES2 = 8, OpenGLES3 = 11, Metal = 16, OpenGLCore = 17, Direct3D12 = 18, Vulkan = 21 }

	public struct RenderTargetIdentifier
	{
		readonly BuiltinRenderTextureType type;
		readonly int nameID;
		readonly Texture texture;
		RenderTargetIdentifier(BuiltinRenderTextureType type, int nameID, Texture texture) { this.type = type; this.nameID = nameID; this.texture = texture; }
		public static implicit operator RenderTargetIdentifier(BuiltinRenderTextureType type) => new RenderTargetIdentifier(type, -1, null);
		public static implicit operator RenderTargetIdentifier(int nameID) => new RenderTargetIdentifier(0, nameID, null);
		public static implicit operator RenderTargetIdentifier(Texture tex) => new RenderTargetIdentifier(0, -1, tex);
	}

	/// <summary>
	/// Unity's CommandBuffer records each call to run later, but these methods record nothing, so
	/// ExecuteCommandBuffer has nothing to run.
	/// </summary>
	public class CommandBuffer : System.IDisposable
	{
		public string name = "";
		public void Clear() { }
		public void Dispose() { }
		public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer, FilterMode filter) { }
		public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest) { }
		public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest, Material mat) { }
		public void SetRenderTarget(RenderTargetIdentifier rt) { }
		public void SetGlobalTexture(string name, RenderTargetIdentifier value) { }
		public void ClearRenderTarget(bool clearDepth, bool clearColor, Color backgroundColor) { }
		public void DrawRenderer(Renderer renderer, Material material, int submeshIndex, int shaderPass) { }
	}

	public abstract class RenderPipelineAsset : ScriptableObject
	{
	}

	public struct ScriptableRenderContext
	{
	}

	public struct ScriptableCullingParameters
	{
	}

	public sealed class VolumeStack : System.IDisposable
	{
		public void Dispose() { }
	}
}

namespace UnityEngine.Rendering
{
	// Known only from the binding list (SLua/BindCustom.cs): no caller names a member.
	public class Volume : MonoBehaviour { }
	public sealed class VolumeManager { }
}

namespace UnityEngine.Video
{
	// Known only from the binding list (SLua/BindCustom.cs): no caller names a member.
	public sealed class VideoClip : Object { }
	public sealed class VideoPlayer : Behaviour { }
}
