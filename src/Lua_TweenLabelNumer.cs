/// <summary>
/// Exposes the TweenLabelNumer component to Lua scripts through SLua. Each static function gets the
/// Lua state pointer and reads the target instance from stack slot 1 with checkSelf. It then either
/// calls one of three methods or reads or writes one of seven fields. Each function pushes a true
/// flag first, and getters then push the value, so the returned count tells Lua how many values it
/// gets. Exceptions go to error instead. reg builds the TweenLabelNumer type table that maps Lua
/// member names to these functions, with MonoBehaviour as the base type.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_TweenLabelNumer : SLua.LuaObject {
    /// <summary>
    /// This attribute lets AOT and IL2CPP builds hand the static method to native Lua as a
    /// callback. Preserve stops Unity's code stripping from removing it.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int sendEvent(System.IntPtr l) {
        // The body sits in try so that no managed exception travels back into native Lua code. The
        // catch passes any exception to error instead.
        try {
            // The cast throws if the object in slot 1 is not a TweenLabelNumer, and that exception
            // ends up in the catch below.
            TweenLabelNumer self=(TweenLabelNumer)checkSelf(l);
            self.sendEvent();
            // The leading true is the status value. No other result follows it, so the count
            // returned is 1.
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e) {
            // Whatever error returns becomes the result count, in place of the normal
            // status-plus-value return.
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Play(System.IntPtr l) {
        try {
            TweenLabelNumer self=(TweenLabelNumer)checkSelf(l);
            // The wrapper only adds the status value; what Play does is up to TweenLabelNumer.
            self.Play();
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Reset(System.IntPtr l) {
        try {
            TweenLabelNumer self=(TweenLabelNumer)checkSelf(l);
            // Reset is called on the same instance, with no arguments taken from Lua.
            self.Reset();
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_targetKey(System.IntPtr l) {
        try {
            TweenLabelNumer self=(TweenLabelNumer)checkSelf(l);
            // Getters push the status flag before the value, so Lua receives two results and the
            // count is 2. Changing the order of these pushes would swap the two results.
            pushValue(l,true);
            pushValue(l,self.targetKey);
            return 2;
        }
        catch(System.Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_targetKey(System.IntPtr l) {
        try {
            TweenLabelNumer self=(TweenLabelNumer)checkSelf(l);
            System.String v;
            // Slot 2 holds the new value because slot 1 is the instance. If checkType throws, the
            // assignment below is skipped and the field keeps its old value.
            checkType(l,2,out v);
            self.targetKey=v;
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_eventID(System.IntPtr l) {
        try {
            TweenLabelNumer self=(TweenLabelNumer)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.eventID);
            return 2;
        }
        catch(System.Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_eventID(System.IntPtr l) {
        try {
            TweenLabelNumer self=(TweenLabelNumer)checkSelf(l);
            System.String v;
            // eventID is set from slot 2 in the same way as targetKey.
            checkType(l,2,out v);
            self.eventID=v;
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_lastNumber(System.IntPtr l) {
        try {
            TweenLabelNumer self=(TweenLabelNumer)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.lastNumber);
            return 2;
        }
        catch(System.Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_lastNumber(System.IntPtr l) {
        try {
            TweenLabelNumer self=(TweenLabelNumer)checkSelf(l);
            System.Single v;
            // The Lua number becomes a System.Single, so precision drops to float. For example, a
            // Lua 0.1 is stored as the nearest float, and get_lastNumber then returns about
            // 0.100000001 rather than 0.1.
            checkType(l,2,out v);
            self.lastNumber=v;
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_interval(System.IntPtr l) {
        try {
            TweenLabelNumer self=(TweenLabelNumer)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.interval);
            return 2;
        }
        catch(System.Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_interval(System.IntPtr l) {
        try {
            TweenLabelNumer self=(TweenLabelNumer)checkSelf(l);
            System.Single v;
            // interval is narrowed to float in the same way, so very large or very precise Lua
            // numbers are not kept exactly.
            checkType(l,2,out v);
            self.interval=v;
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_number(System.IntPtr l) {
        try {
            TweenLabelNumer self=(TweenLabelNumer)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.number);
            return 2;
        }
        catch(System.Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_number(System.IntPtr l) {
        try {
            TweenLabelNumer self=(TweenLabelNumer)checkSelf(l);
            System.Single v;
            // number goes through the same float conversion as lastNumber.
            checkType(l,2,out v);
            self.number=v;
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_factor(System.IntPtr l) {
        try {
            TweenLabelNumer self=(TweenLabelNumer)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.factor);
            return 2;
        }
        catch(System.Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_factor(System.IntPtr l) {
        try {
            TweenLabelNumer self=(TweenLabelNumer)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
            self.factor=v;
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_errorRange(System.IntPtr l) {
        try {
            TweenLabelNumer self=(TweenLabelNumer)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.errorRange);
            return 2;
        }
        catch(System.Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_errorRange(System.IntPtr l) {
        try {
            TweenLabelNumer self=(TweenLabelNumer)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
            self.errorRange=v;
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e) {
            return error(l,e);
        }
    }
	[UnityEngine.Scripting.Preserve]
	static public void reg(System.IntPtr l) {
		// Every addMember call below fills the TweenLabelNumer table selected here, so they must
		// come after this call and before createTypeMetatable.
		getTypeTable(l,"TweenLabelNumer");
		// Methods are registered by delegate alone, so Lua sees them under the C# names sendEvent,
		// Play and Reset.
		addMember(l,sendEvent);
		addMember(l,Play);
		addMember(l,Reset);
		// Each field gets a getter and setter pair under its Lua name. The final true marks the
		// pair as an instance member.
		addMember(l,"targetKey",get_targetKey,set_targetKey,true);
		addMember(l,"eventID",get_eventID,set_eventID,true);
		addMember(l,"lastNumber",get_lastNumber,set_lastNumber,true);
		addMember(l,"interval",get_interval,set_interval,true);
		addMember(l,"number",get_number,set_number,true);
		addMember(l,"factor",get_factor,set_factor,true);
		addMember(l,"errorRange",get_errorRange,set_errorRange,true);
		// Null means Lua gets no constructor for this type. Naming MonoBehaviour as the parent
		// lets members the type inherits be looked up through that type's table.
		createTypeMetatable(l,null, typeof(TweenLabelNumer),typeof(UnityEngine.MonoBehaviour));
	}
}
