/*
 * On drop, calls the Lua function named by m_strEventID with the surface name ("" when there is
 * none) and this object's name, then runs the normal NGUI release.
 */
using UnityEngine;

class CMonDragDropItem : UIDragDropItem
{
    public string m_strEventID = "";

    //抛下物品调用(调用lua函数)
    protected override void OnDragDropRelease(GameObject surface)
    {
        if (m_strEventID != "")
        {
            string t_sSurface = surface == null ? "" : surface.name;
            System.Collections.Generic.List<string> t_listArg = new System.Collections.Generic.List<string>();
            t_listArg.Add(t_sSurface);
            t_listArg.Add(gameObject.name);
            CLuaManager.getInstance().callLuaFunc(m_strEventID, t_listArg);
        }
        base.OnDragDropRelease(surface);
    }
}
