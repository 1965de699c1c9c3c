using System;

/// <summary>
/// The height part of the scene fog settings.
/// </summary>
[Serializable]
public struct HeightFogSettings
{
    public static HeightFogSettings defaultSettings
    {
        get { return new HeightFogSettings(); }
    }
}
