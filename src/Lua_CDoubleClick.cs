/*
 * Lets Lua scripts read and write the public fields of a CDoubleClick component through SLua
 * property accessors. Each getter pushes a success flag and the field's value, returning 2. Each
 * setter reads the new value from stack slot 2, assigns it and pushes only the flag. onDoubleClick
 * is registered with no getter, so Lua can assign, add or remove handlers but cannot read the
 * delegate back. reg attaches all seven fields to the type table as instance members and parents
 * the metatable on MonoBehaviour.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CDoubleClick : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int get_interval(IntPtr l) {
        try {
            // The component is fetched from slot 1 on every call and nothing is cached between
            // calls, so each read returns the field's current value.
            CDoubleClick self=(CDoubleClick)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.interval);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int set_interval(IntPtr l) {
        try {
            CDoubleClick self=(CDoubleClick)checkSelf(l);
            System.Single v;
            // The float is read before the assignment, so if the conversion throws, the catch
            // reports the error and interval keeps its previous value.
            checkType(l,2,out v);
			self.interval=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int get_targetKey(IntPtr l) {
        try {
            CDoubleClick self=(CDoubleClick)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.targetKey);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int set_targetKey(IntPtr l) {
        try {
            CDoubleClick self=(CDoubleClick)checkSelf(l);
            System.String v;
            // targetKey takes a string from slot 2, and the same read-then-assign order protects
            // the field from partial updates when reading fails.
            checkType(l,2,out v);
			self.targetKey=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int get_eventID(IntPtr l) {
        try {
            CDoubleClick self=(CDoubleClick)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.eventID);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int set_eventID(IntPtr l) {
        try {
            CDoubleClick self=(CDoubleClick)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
			self.eventID=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int set_onDoubleClick(IntPtr l) {
        try {
            CDoubleClick self=(CDoubleClick)checkSelf(l);
            System.Action<UnityEngine.GameObject> v;
            // checkDelegate returns an operation code together with the delegate. Code 0 replaces
            // the handler list, 1 appends v and 2 removes v. Any other code matches no case and
            // leaves onDoubleClick unchanged.
            int op=checkDelegate(l,2,out v);
			switch(op){ 
			// Plain assignment discards earlier handlers. For example, after two += calls from
			// Lua, an op 0 assignment leaves only v attached.
			case 0:self.onDoubleClick=v;break; 
			case 1:self.onDoubleClick+=v;break; 
			case 2:self.onDoubleClick-=v;break; 
			}
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int get_isTriggerSingle(IntPtr l) {
        try {
            CDoubleClick self=(CDoubleClick)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.isTriggerSingle);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int set_isTriggerSingle(IntPtr l) {
        try {
            CDoubleClick self=(CDoubleClick)checkSelf(l);
            System.Boolean v;
            // The flag is read as a Boolean from slot 2 before isTriggerSingle is assigned.
            checkType(l,2,out v);
			self.isTriggerSingle=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int get_targetKeySingle(IntPtr l) {
        try {
            CDoubleClick self=(CDoubleClick)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.targetKeySingle);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int set_targetKeySingle(IntPtr l) {
        try {
            CDoubleClick self=(CDoubleClick)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
			self.targetKeySingle=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int get_eventIDSingle(IntPtr l) {
        try {
            CDoubleClick self=(CDoubleClick)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.eventIDSingle);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int set_eventIDSingle(IntPtr l) {
        try {
            CDoubleClick self=(CDoubleClick)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
			self.eventIDSingle=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l,"CDoubleClick");
        // The final true marks each member as an instance property, so Lua reaches it through a
        // component object rather than the type table.
        addMember(l,"interval",get_interval,set_interval,true);
        addMember(l,"targetKey",get_targetKey,set_targetKey,true);
        addMember(l,"eventID",get_eventID,set_eventID,true);
        // The null getter makes onDoubleClick write-only from Lua, and only set_onDoubleClick is
        // reachable for it.
        addMember(l,"onDoubleClick",null,set_onDoubleClick,true);
        addMember(l,"isTriggerSingle",get_isTriggerSingle,set_isTriggerSingle,true);
        addMember(l,"targetKeySingle",get_targetKeySingle,set_targetKeySingle,true);
        addMember(l,"eventIDSingle",get_eventIDSingle,set_eventIDSingle,true);
        // MonoBehaviour is named as the parent type, so lookups that this table cannot answer can
        // continue along that type's bindings.
        createTypeMetatable(l,null, typeof(CDoubleClick),typeof(UnityEngine.MonoBehaviour));
    }
}
