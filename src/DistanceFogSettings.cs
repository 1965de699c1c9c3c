using System;

/// <summary>
/// The distance part of the scene fog settings.
/// </summary>
[Serializable]
public struct DistanceFogSettings
{
    public static DistanceFogSettings defaultSettings
    {
        get { return new DistanceFogSettings(); }
    }
}
