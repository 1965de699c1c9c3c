using UnityEngine;

/// <summary>
/// A dragged item that, once dropped, sends dragEndEventID with the name of the surface it landed on
/// (empty on nothing).
/// </summary>
[SLua.CustomLuaClass]
public class CDragItem : UIDragDropItem
{
    public string dragEndEventID = "";

    protected override void OnDragDropRelease(GameObject surface)
    {
        CMonUIManager.getInstance().sendEvent(dragEndEventID, gameObject, surface == null ? "" : surface.name, gameObject.name);
        base.OnDragDropRelease(surface);
    }
}
