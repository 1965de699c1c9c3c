// Stand-in for the project's customised planar-reflection component PLRURP2, kept in URP's namespace: settings held; Start makes the reflection camera and its target, which nothing renders.
namespace UnityEngine.Rendering.Universal
{
	public class PLRURP2 : MonoBehaviour
	{
		public int ReflectionTexResolution = 512;
		public float Offset;
		public LayerMask LayersToReflect = -1;
		public Camera reflectionCamera;
		public RenderTexture reflectionTexture, reflectionTextureRight;
		public Material material;

		public void Start()
		{
			if (reflectionCamera == null)
			{
				var go = new GameObject("Reflection Camera " + name);
				reflectionCamera = go.AddComponent<Camera>();
				reflectionCamera.enabled = false;
			}
			reflectionCamera.cullingMask = LayersToReflect;
			if (reflectionTexture == null)
				reflectionTexture = new RenderTexture(ReflectionTexResolution, ReflectionTexResolution, 16, RenderTextureFormat.ARGB32);
			reflectionCamera.targetTexture = reflectionTexture;
		}
	}
}
