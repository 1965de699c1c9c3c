/*
 * Plain data holder exposed to Lua; SetData fills the part, asset name, folder name and profession
 * fields.
 */
using UnityEngine;
using SLua;

[CustomLuaClassAttribute]
public class CAvatarElementData
{
    public uint avatarID;
    public string part;
    public string partAssetName;
    public string partFolderName;
    public int profession;

    /// <summary>
    /// Leaves avatarID untouched, so callers must set it separately.
    /// </summary>
    public void SetData(string pPart, string pPartAssetName, string pPartFolderName, int pProfession)
    {
        this.part = pPart;
        this.partAssetName = pPartAssetName;
        this.partFolderName = pPartFolderName;
        this.profession = pProfession;
    }
}
