/*
 * Binds the single dragEndEventID string field of CDragItem for Lua as a readable and writable
 * instance property. It uses the same convention as the other bindings: the flag is pushed first,
 * then the value when reading.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CDragItem : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int get_dragEndEventID(IntPtr l) {
        try {
            CDragItem self=(CDragItem)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.dragEndEventID);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int set_dragEndEventID(IntPtr l) {
        try {
            CDragItem self=(CDragItem)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
			self.dragEndEventID=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l,"CDragItem");
        addMember(l,"dragEndEventID",get_dragEndEventID,set_dragEndEventID,true);
        // The parent type here is UIDragDropItem rather than MonoBehaviour, so the Lua metatable
        // chains to that type's bindings.
        createTypeMetatable(l,null, typeof(CDragItem),typeof(UIDragDropItem));
    }
}
