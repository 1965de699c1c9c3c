namespace TimelineEfx
{
    /// <summary>
    /// The kind of an AvatarAttr. The kinds are the server's attribute keys (TAvatarAttr.attrkey),
    /// which Lua passes as numbers; no names for them are known on this side.
    /// </summary>
    public enum ATTR_TYPE
    {
    }
}
