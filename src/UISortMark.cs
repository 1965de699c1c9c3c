/*
 * Carries one integer mark on its GameObject; exposed to Lua.
 */
using SLua;
using UnityEngine;

[CustomLuaClass]
public class UISortMark : MonoBehaviour
{
    public int mark;
}
