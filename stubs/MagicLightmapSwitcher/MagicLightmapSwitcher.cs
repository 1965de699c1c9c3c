// Stand-in for Magic Lightmap Switcher (MagicLightmapSwitcher, StoredLightingScenario, Blending, RuntimeAPI, MLSCustomBlendable): it holds the scenarios and the values last blended or switched to; nothing is baked or drawn.
using UnityEngine;

namespace MagicLightmapSwitcher
{
	public class MagicLightmapSwitcher : MonoBehaviour
	{
		public StoredLightingScenario currentLightmapScenario;
	}

	public class StoredLightingScenario : ScriptableObject
	{
		public string targetScene;
		public float globalBlendFactor;
		public int currentLightmapIndex;
	}

	public static class Blending
	{
		public static void Blend(MagicLightmapSwitcher mainComponent, float globalBlendFactor, StoredLightingScenario lightingScenario, string sceneName)
		{
			lightingScenario.globalBlendFactor = globalBlendFactor;
		}
	}

	public class RuntimeAPI
	{
		public void SwitchLightmap(int lightmapIndex, StoredLightingScenario lightingScenario)
		{
			lightingScenario.currentLightmapIndex = lightmapIndex;
		}
	}

	public class MLSCustomBlendable : MonoBehaviour
	{
		// The asset registers the "mls_b_" fields with the switcher here; nothing blends them in this stand-in.
		public void OnEnable() { }
	}
}
