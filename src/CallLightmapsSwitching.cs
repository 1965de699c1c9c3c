using UnityEngine;
using MagicLightmapSwitcher;

// This is how you call lightmaps switches in the APi

public class CallLightmapsSwitching : MonoBehaviour
{

    #region  Perimeters

    public StoredLightingScenario lightingScenario;
    public int lightmapIndex;
    RuntimeAPI runtimeAPI;

    #endregion
    #region  Mains

    void Start()
    {
        // New Api For runtime switching

        runtimeAPI = new RuntimeAPI();


    }


    /// <summary>
    /// Any collider entering the trigger switches to lightmapIndex in lightingScenario; Start must
    /// already have created runtimeAPI.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {

        //Call lightmaps Switch Event
        runtimeAPI.SwitchLightmap(lightmapIndex, lightingScenario);

    }

    #endregion

}
