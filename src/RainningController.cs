using UnityEngine;

/// <summary>
/// The rain rig of a scene: the depth camera that follows the player, the three rain strengths
/// SkyBox switches on by level, and the fog particle it copies for heavy rain.
/// </summary>
public class RainningController : MonoBehaviour
{
    public Camera depthCam;
    public GameObject LowRain;
    public GameObject MidRain;
    public GameObject HeavyRain;
    public GameObject fogParticle;
}
