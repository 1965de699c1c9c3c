// Stand-in for UnityEngine.Rendering.PostProcessing.PostProcessVolume (PPv2): its weight, held.
namespace UnityEngine.Rendering.PostProcessing
{
	public sealed class PostProcessVolume : MonoBehaviour
	{
		public float weight = 1f;
	}
}
