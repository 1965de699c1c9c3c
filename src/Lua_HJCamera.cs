/// <summary>
/// Exposes HJCamera's static SetAvail to Lua scripts through SLua. reg builds the HJCamera type
/// table, adds SetAvail_s to it and links it to MonoBehaviour; Lua calls then pass argument 1 as a
/// bool to HJCamera.SetAvail.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute()]
public class Lua_HJCamera : SLua.LuaObject
{
    [UnityEngine.Scripting.PreserveAttribute()]
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    static public int SetAvail_s(System.IntPtr l)
    {
        try
        {
            bool a;
            SLua.LuaObject.checkType(l, 1, out a);
            HJCamera.SetAvail(a);
            SLua.LuaObject.pushValue(l, true);
            // One value, the true pushed above, is left on the Lua stack.
            return 1;
        }
        catch (System.Exception e)
        {
            // Exceptions from reading the argument or from SetAvail are handed to SLua's error
            // handling instead of leaving this callback.
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute()]
    static public void reg(System.IntPtr l)
    {
        SLua.LuaObject.getTypeTable(l, "HJCamera");
        SLua.LuaObject.addMember(l, SetAvail_s);
        // Passing MonoBehaviour as the base type ties HJCamera's Lua metatable to the base class's
        // table.
        SLua.LuaObject.createTypeMetatable(l, null, typeof(HJCamera), typeof(UnityEngine.MonoBehaviour));
    }
}
