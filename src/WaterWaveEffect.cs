/// <summary>
/// The screen water-ripple post effect's settings; its material comes from PostEffectBase.
/// </summary>
public class WaterWaveEffect : PostEffectBase
{
    public float distanceFactor = 60.0f;
    public float timeFactor = -30.0f;
    public float totalFactor = 1.0f;
    public float waveWidth = 0.3f;
    public float waveSpeed = 0.3f;
}
