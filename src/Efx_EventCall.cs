using UnityEngine;


/// <summary>
/// 方便调试的测试，
/// </summary>
public class Efx_EventCall : BaseEffect
{
    public string m_strEventID = "";
    public string m_strParamSet = "";

    /// <summary>
    /// Runs once per play, after the delay, passing both strings to the named Lua function.
    /// </summary>
    protected override void onEffectPlay()
    {
        // main call the LUA function
        CLuaManager.getInstance().callLuaFunc(m_strEventID, m_strParamSet);
    }
}
