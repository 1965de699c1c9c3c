/*
 * Exposes static AndroidUtil queries and settings to Lua scripts through SLua, with one wrapper
 * per call. Each wrapper reads its arguments from the Lua stack by position, calls into
 * AndroidUtil, pushes true followed by any result, and returns how many values it pushed. If
 * anything throws, the exception goes to error, and error's return value is used instead. reg must
 * run against a Lua state before scripts can reach any wrapper, since it places them in a table
 * named AndroidUtil whose metatable creates instances through constructor.
 */
using SLua;
using System;

[UnityEngine.Scripting.Preserve]
public class Lua_AndroidUtil : LuaObject
{
 	[MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int constructor(IntPtr l)
    {
        try
        {
            // Creating an instance from Lua leaves two values on the stack, the success flag and
            // then the new AndroidUtil object, which is why the count returned is 2.
            AndroidUtil o=new AndroidUtil();
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int ToastText_s(IntPtr l)
    {
        try
        {
            System.Object T;
            // Lua argument 1 is read as a plain object, so the check is looser than in the typed
            // setters below; whatever checkType yields is handed to ToastText as an object.
            checkType<System.Object>(l,1,out T);
            AndroidUtil.ToastText(T);
            // Only the success flag is pushed, so Lua sees the single value true and the wrapper
            // returns 1; SetBrightness and SetResolution follow the same shape.
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            // Exceptions from both reading the argument and from ToastText itself land here, so
            // Lua receives error's result rather than the flag.
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int GetBatteryLevel_s(IntPtr l)
    {
        try
        {
            // Every getter below has this shape: call, push true, push the value, return 2. A Lua
            // caller therefore receives the pair ok, value, with ok first.
            System.Int32 o = AndroidUtil.GetBatteryLevel();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int GetIsSimulator_s(IntPtr l)
    {
        try
        {
            System.Boolean o = AndroidUtil.GetIsSimulator();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int GetWifiLevel_s(IntPtr l)
    {
        try
        {
            System.Int32 o = AndroidUtil.GetWifiLevel();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int GetAvailableMemory_s(IntPtr l)
    {
        try
        {
            // The memory getters return Int64 values, which pushValue places on the Lua stack
            // after the flag like the Int32 results.
            System.Int64 o = AndroidUtil.GetAvailableMemory();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int GetCurProgressUsedMemory_s(IntPtr l)
    {
        try
        {
            System.Int64 o = AndroidUtil.GetCurProgressUsedMemory();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int GetTotalMemory_s(IntPtr l)
    {
        try
        {
            System.Int64 o = AndroidUtil.GetTotalMemory();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int SetBrightness_s(IntPtr l)
    {
        try
        {
            System.Single T;
            // Lua argument 1 must convert to Single before SetBrightness is called; no range is
            // checked here, so any limits belong to AndroidUtil.
            checkType(l, 1, out T);
            AndroidUtil.SetBrightness(T);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int SetResolution_s(IntPtr l)
    {
        try
        {
            System.Int32 A_0;
            // Arguments are read from stack indices 1 to 4 as int, int, bool, int and passed in
            // that order. A Lua call must supply all four in this order, since nothing here
            // reorders them or fills in defaults.
            checkType(l, 1, out A_0);
            System.Int32 A_1;
            checkType(l, 2, out A_1);
            System.Boolean A_2;
            checkType(l, 3, out A_2);
            System.Int32 A_3;
            checkType(l, 4, out A_3);
            AndroidUtil.SetResolution(A_0, A_1, A_2, A_3);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int GetVersionCode_s(IntPtr l)
    {
        try
        {
            System.Int32 o = AndroidUtil.GetVersionCode();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int GetAndroidVersion_s(IntPtr l)
    {
        try
        {
            System.Int32 o = AndroidUtil.GetAndroidVersion();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int GetUsesCleartextTraffic_s(IntPtr l)
    {
        try
        {
            System.Int32 A_0;
            checkType(l, 1, out A_0);
            // The int from argument 1 is the only input; the boolean result comes back to Lua as
            // the second value after the flag.
            System.Boolean o = AndroidUtil.GetUsesCleartextTraffic(A_0);
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetManifestMeta_s(IntPtr l)
    {
        try
        {
            System.String A_0;
            // Lua argument 1 is read as a string and passed to GetManifestMeta, and the string it
            // returns is pushed after the flag.
            checkType(l, 1, out A_0);
            System.String o = AndroidUtil.GetManifestMeta(A_0);
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int GetDeviceUID_s(IntPtr l)
    {
        try
        {
            // The device getters that return strings all push their string directly after the
            // flag, with no conversion in the wrapper.
            System.String o = AndroidUtil.GetDeviceUID();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int GetDeviceModel_s(IntPtr l)
    {
        try
        {
            System.String o = AndroidUtil.GetDeviceModel();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int GetDeviceName_s(IntPtr l)
    {
        try
        {
            System.String o = AndroidUtil.GetDeviceName();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int GetDeviceType_s(IntPtr l)
    {
        try
        {
            UnityEngine.DeviceType o = AndroidUtil.GetDeviceType();
            pushValue(l, true);
            // Enums are pushed through pushEnum as their integer value, so Lua code compares the
            // result against numbers, not member names. For example, a member whose underlying
            // value is 2 arrives in Lua as 2.
            pushEnum(l, (int)o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int GetOperatingSystem_s(IntPtr l)
    {
        try
        {
            System.String o = AndroidUtil.GetOperatingSystem();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int GetSystemMemorySize_s(IntPtr l)
    {
        try
        {
            System.Int64 o = AndroidUtil.GetSystemMemorySize();
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
 	[MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int GetNetworkReachability_s(IntPtr l)
    {
        try
        {
            UnityEngine.NetworkReachability o = AndroidUtil.GetNetworkReachability();
            pushValue(l,true);
            // NetworkReachability is cast to int in the same way, so Lua receives its numeric
            // value.
            pushEnum(l, (int)o);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))] 
    [UnityEngine.Scripting.Preserve]
    static public int GetPhoneGrade_s(IntPtr l)
    {
        try
        {
            AndroidUtil.PhoneGrade o = AndroidUtil.GetPhoneGrade();
            pushValue(l,true);
            // PhoneGrade, an enum nested in AndroidUtil, is also pushed as its integer value.
            pushEnum(l,(int)o);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) 
    {
        // getTypeTable opens the AndroidUtil table that each addMember call below fills. A wrapper
        // method defined above is reachable from Lua only once it has an addMember line here.
        getTypeTable(l,"AndroidUtil");
        
         addMember(l,ToastText_s);
        addMember(l,GetBatteryLevel_s);
        addMember(l,GetIsSimulator_s);
        addMember(l,GetWifiLevel_s);
        addMember(l,GetAvailableMemory_s);
        addMember(l,GetCurProgressUsedMemory_s);
        addMember(l,GetTotalMemory_s);
        addMember(l,SetBrightness_s);
        addMember(l,SetResolution_s);
        addMember(l,GetVersionCode_s);
        addMember(l,GetAndroidVersion_s);
        addMember(l,GetUsesCleartextTraffic_s);
        addMember(l,GetManifestMeta_s);
        addMember(l, GetDeviceUID_s);
        addMember(l, GetDeviceModel_s);
        addMember(l, GetDeviceName_s);
        addMember(l, GetDeviceType_s);
        addMember(l, GetOperatingSystem_s);
        addMember(l,GetSystemMemorySize_s);
        addMember(l, GetNetworkReachability_s);
        addMember(l, GetPhoneGrade_s);
        // createTypeMetatable finishes the registration by tying constructor and the AndroidUtil
        // type to the table, so it runs after every addMember call.
        createTypeMetatable(l,constructor, typeof(AndroidUtil));
    }
}
