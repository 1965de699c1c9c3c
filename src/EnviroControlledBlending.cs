using UnityEngine;
using MagicLightmapSwitcher;

// This is for hour related blending. 
// example for time of day is Enviro.
// this is how you connect blending keys to lightmap switches

public class EnviroControlledBlending : MonoBehaviour
{



    #region  Parameters

    public StoredLightingScenario lightingScenario;
    RuntimeAPI runtimeAPI;

    #endregion
    #region  Mains

    void Start()
    {
        // runtimeAPI is null until Start runs.
        runtimeAPI = new RuntimeAPI();
    }

    void Update()
    {

    }


    #endregion





}
