namespace TimelineEfx
{
    /// <summary>
    /// The kind of avatar a CreateAvatarAsset makes; the behaviour hands it on as an int. No names
    /// for the kinds are known on this side.
    /// </summary>
    public enum AVATAR_TYPE
    {
    }
}
