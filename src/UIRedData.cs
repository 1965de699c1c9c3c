/*
 * Carries one integer id on its GameObject; exposed to Lua.
 */
using SLua;
using UnityEngine;

[CustomLuaClass]
public class UIRedData : MonoBehaviour
{
    public int id;
}
