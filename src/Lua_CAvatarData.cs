/// <summary>
/// Maps each of CAvatarData's ten exposed fields onto a Lua property through SLua: uid, isMyself,
/// assetName, assetPath, avaType, isUI, posX, posZ, isInitCapsule and isExp. This type registers a
/// constructor, unlike the component wrappers, so Lua scripts can create fresh instances, fill them
/// field by field and hand them back to C#. Each getter checks self in slot 1 and returns two
/// values, success and the field. Each setter reads the new value from slot 2, converts it to the
/// field's C# type and returns success alone. reg wires the ten getter/setter pairs by name and
/// then builds the metatable with the constructor.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_CAvatarData : SLua.LuaObject {
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(System.IntPtr l) {
		try {
			// The parameterless constructor is used, so every field starts at whatever
			// CAvatarData's own initializers give. The new object is pushed after the success
			// flag, making two results.
			CAvatarData o=new CAvatarData();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_uid(System.IntPtr l) {
		try {
			CAvatarData self=(CAvatarData)checkSelf(l);
			pushValue(l,true);
			// uid is a UInt32 and reaches Lua as a number.
			pushValue(l,self.uid);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_uid(System.IntPtr l) {
		try {
			CAvatarData self=(CAvatarData)checkSelf(l);
			System.UInt32 v;
			// The new value is read from slot 2 as UInt32, after self in slot 1. For the Lua
			// assignment d.uid = 42, this setter receives the object and 42.
			checkType(l,2,out v);
			self.uid=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isMyself(System.IntPtr l) {
		try {
			CAvatarData self=(CAvatarData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isMyself);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isMyself(System.IntPtr l) {
		try {
			CAvatarData self=(CAvatarData)checkSelf(l);
			System.Boolean v;
			// The flag is read from slot 2 as a Boolean and stored directly.
			checkType(l,2,out v);
			self.isMyself=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_assetName(System.IntPtr l) {
		try {
			CAvatarData self=(CAvatarData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.assetName);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_assetName(System.IntPtr l) {
		try {
			CAvatarData self=(CAvatarData)checkSelf(l);
			System.String v;
			// assetName and assetPath are plain string fields, and each setter stores the Lua
			// string from slot 2 as is.
			checkType(l,2,out v);
			self.assetName=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_assetPath(System.IntPtr l) {
		try {
			CAvatarData self=(CAvatarData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.assetPath);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_assetPath(System.IntPtr l) {
		try {
			CAvatarData self=(CAvatarData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.assetPath=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_avaType(System.IntPtr l) {
		try {
			CAvatarData self=(CAvatarData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.avaType);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_avaType(System.IntPtr l) {
		try {
			CAvatarData self=(CAvatarData)checkSelf(l);
			System.Int32 v;
			// avaType is read as Int32.
			checkType(l,2,out v);
			self.avaType=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isUI(System.IntPtr l) {
		try {
			CAvatarData self=(CAvatarData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isUI);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isUI(System.IntPtr l) {
		try {
			CAvatarData self=(CAvatarData)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isUI=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_posX(System.IntPtr l) {
		try {
			CAvatarData self=(CAvatarData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.posX);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_posX(System.IntPtr l) {
		try {
			CAvatarData self=(CAvatarData)checkSelf(l);
			System.Single v;
			// Only X and Z positions are exposed, each as its own float property. A script sets a
			// position with two writes, for example d.posX = 3.5 and then d.posZ = -2, and each
			// write is a separate call into this wrapper.
			checkType(l,2,out v);
			self.posX=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_posZ(System.IntPtr l) {
		try {
			CAvatarData self=(CAvatarData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.posZ);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_posZ(System.IntPtr l) {
		try {
			CAvatarData self=(CAvatarData)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.posZ=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isInitCapsule(System.IntPtr l) {
		try {
			CAvatarData self=(CAvatarData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isInitCapsule);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isInitCapsule(System.IntPtr l) {
		try {
			CAvatarData self=(CAvatarData)checkSelf(l);
			System.Boolean v;
			// isInitCapsule and isExp follow the same Boolean setter pattern as isMyself and isUI.
			checkType(l,2,out v);
			self.isInitCapsule=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isExp(System.IntPtr l) {
		try {
			CAvatarData self=(CAvatarData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isExp);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isExp(System.IntPtr l) {
		try {
			CAvatarData self=(CAvatarData)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isExp=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"CAvatarData");
		// Each addMember call binds a Lua property name to its getter and setter. The trailing
		// true registers it as an instance property, read through an object rather than the type
		// table.
		addMember(l,"uid",get_uid,set_uid,true);
		addMember(l,"isMyself",get_isMyself,set_isMyself,true);
		addMember(l,"assetName",get_assetName,set_assetName,true);
		addMember(l,"assetPath",get_assetPath,set_assetPath,true);
		addMember(l,"avaType",get_avaType,set_avaType,true);
		addMember(l,"isUI",get_isUI,set_isUI,true);
		addMember(l,"posX",get_posX,set_posX,true);
		addMember(l,"posZ",get_posZ,set_posZ,true);
		addMember(l,"isInitCapsule",get_isInitCapsule,set_isInitCapsule,true);
		addMember(l,"isExp",get_isExp,set_isExp,true);
		// Passing constructor makes the type creatable from Lua. No parent type is given, unlike
		// the MonoBehaviour-based wrappers.
		createTypeMetatable(l,constructor, typeof(CAvatarData));
	}
}
