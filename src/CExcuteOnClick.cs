using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs its NGUI delegate list when clicked.
/// </summary>
[SLua.CustomLuaClass]
public class CExcuteOnClick : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    public void OnClick()
    {
        EventDelegate.Execute(onClick);
    }
}
