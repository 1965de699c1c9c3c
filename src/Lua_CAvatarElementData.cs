/// <summary>
/// Exposes CAvatarElementData to Lua with a constructor, a SetData method taking three strings and
/// an integer, and properties for avatarID, part, partAssetName, partFolderName and profession. Lua
/// can either set the fields one at a time through the property setters or make a single SetData
/// call. The wrapper only forwards SetData's four arguments, so which fields it writes is decided
/// by CAvatarElementData itself. Getters return success plus the value, while setters and SetData
/// return success alone.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_CAvatarElementData : SLua.LuaObject {
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(System.IntPtr l) {
		try {
			// Built with the parameterless constructor, so its fields hold their initial values
			// until a setter or SetData assigns them.
			CAvatarElementData o=new CAvatarElementData();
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
	static public int SetData(System.IntPtr l) {
		try {
			CAvatarElementData self=(CAvatarElementData)checkSelf(l);
			System.String p0;
			// Arguments in slots 2 to 5 map to p0 through p3 in call order. For e:SetData("a",
			// "b", "c", 3), slot 2 holds "a", slots 3 and 4 hold the next two strings, and the
			// integer 3 arrives in slot 5.
			checkType(l,2,out p0);
			System.String p1;
			checkType(l,3,out p1);
			System.String p2;
			checkType(l,4,out p2);
			System.Int32 p3;
			checkType(l,5,out p3);
			// The values are passed through unchanged; any checking or splitting of them happens
			// inside SetData.
			self.SetData(p0,p1,p2,p3);
			pushValue(l,true);
			// SetData returns nothing to Lua except the success flag.
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_avatarID(System.IntPtr l) {
		try {
			CAvatarElementData self=(CAvatarElementData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.avatarID);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_avatarID(System.IntPtr l) {
		try {
			CAvatarElementData self=(CAvatarElementData)checkSelf(l);
			System.UInt32 v;
			// avatarID is read as UInt32, the same type the CAvatarData uid setter uses.
			checkType(l,2,out v);
			self.avatarID=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_part(System.IntPtr l) {
		try {
			CAvatarElementData self=(CAvatarElementData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.part);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_part(System.IntPtr l) {
		try {
			CAvatarElementData self=(CAvatarElementData)checkSelf(l);
			System.String v;
			// part, partAssetName and partFolderName are string fields, each replaced by the Lua
			// string from slot 2.
			checkType(l,2,out v);
			self.part=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_partAssetName(System.IntPtr l) {
		try {
			CAvatarElementData self=(CAvatarElementData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.partAssetName);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_partAssetName(System.IntPtr l) {
		try {
			CAvatarElementData self=(CAvatarElementData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.partAssetName=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_partFolderName(System.IntPtr l) {
		try {
			CAvatarElementData self=(CAvatarElementData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.partFolderName);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_partFolderName(System.IntPtr l) {
		try {
			CAvatarElementData self=(CAvatarElementData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.partFolderName=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_profession(System.IntPtr l) {
		try {
			CAvatarElementData self=(CAvatarElementData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.profession);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_profession(System.IntPtr l) {
		try {
			CAvatarElementData self=(CAvatarElementData)checkSelf(l);
			System.Int32 v;
			// profession is stored as an Int32 converted from the Lua number in slot 2.
			checkType(l,2,out v);
			self.profession=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"CAvatarElementData");
		// SetData is registered as a method under its own name, not through the name/getter/setter
		// form used for the properties that follow.
		addMember(l,SetData);
		addMember(l,"avatarID",get_avatarID,set_avatarID,true);
		addMember(l,"part",get_part,set_part,true);
		addMember(l,"partAssetName",get_partAssetName,set_partAssetName,true);
		addMember(l,"partFolderName",get_partFolderName,set_partFolderName,true);
		addMember(l,"profession",get_profession,set_profession,true);
		// The constructor makes CAvatarElementData creatable from Lua, and no parent type is
		// linked.
		createTypeMetatable(l,constructor, typeof(CAvatarElementData));
	}
}
