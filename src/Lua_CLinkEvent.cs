/*
 * Binds two fields of CLinkEvent for Lua: a string and a reference typed as ICViewBase. The
 * getters push true and then the value. The setters convert stack slot 2 to the field's type
 * before assigning it. The reg method registers both as instance members on a
 * MonoBehaviour-derived metatable.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CLinkEvent : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_textLinkEvent(IntPtr l) {
		try {
			CLinkEvent self=(CLinkEvent)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.textLinkEvent);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_textLinkEvent(IntPtr l) {
		try {
			CLinkEvent self=(CLinkEvent)checkSelf(l);
			System.String v;
			// The string is taken from slot 2 through checkType. A value that cannot convert
			// throws, and the field is left as it was.
			checkType(l,2,out v);
			self.textLinkEvent=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_UIManager(IntPtr l) {
		try {
			CLinkEvent self=(CLinkEvent)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_UIManager);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_UIManager(IntPtr l) {
		try {
			CLinkEvent self=(CLinkEvent)checkSelf(l);
			ICViewBase v;
			// The generic checkType asks SLua to convert slot 2 to ICViewBase. If the object is of
			// another type, the assignment never happens.
			checkType<ICViewBase>(l,2,out v);
			self.m_UIManager=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CLinkEvent");
		addMember(l,"textLinkEvent",get_textLinkEvent,set_textLinkEvent,true);
		addMember(l,"m_UIManager",get_m_UIManager,set_m_UIManager,true);
		createTypeMetatable(l,null, typeof(CLinkEvent),typeof(UnityEngine.MonoBehaviour));
	}
}
