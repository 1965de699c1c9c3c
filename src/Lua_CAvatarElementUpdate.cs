/*
 * Binds CAvatarElementUpdate to Lua with the same callback pattern as CAvatar. Instance callbacks
 * take the component from slot 1. The static GetAssetName_s reads its arguments from slot 1 onward
 * because it has no receiver. A successful call pushes true ahead of any result. reg registers the
 * methods, the instance properties, a write-only delegate field and a static read-only constant,
 * then creates the metatable with MonoBehaviour as parent.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CAvatarElementUpdate : LuaObject {
	/// <summary>
	/// Passes the GameObject from slot 2 to SetAvatar.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetAvatar(IntPtr l) {
		try {
			CAvatarElementUpdate self=(CAvatarElementUpdate)checkSelf(l);
			UnityEngine.GameObject a1;
			checkType(l,2,out a1);
			self.SetAvatar(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads a CAvatarElementData from slot 2 and forwards it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetData(IntPtr l) {
		try {
			CAvatarElementUpdate self=(CAvatarElementUpdate)checkSelf(l);
			CAvatarElementData a1;
			checkType(l,2,out a1);
			self.SetData(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Two strings are read from slots 2 and 3 and passed in that order. The material found is
	/// pushed after the flag, so the count is 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMaterial(IntPtr l) {
		try {
			CAvatarElementUpdate self=(CAvatarElementUpdate)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			var ret=self.GetMaterial(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// No receiver occupies the stack, so the two strings come from slots 1 and 2. Calling this
	/// with colon syntax on an instance would put the object in slot 1 and shift both arguments by
	/// one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAssetName_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			var ret=CAvatarElementUpdate.GetAssetName(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// No-argument forwarder to ClearSMR.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ClearSMR(IntPtr l) {
		try {
			CAvatarElementUpdate self=(CAvatarElementUpdate)checkSelf(l);
			self.ClearSMR();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// No-argument forwarder to SetOccTransShader.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetOccTransShader(IntPtr l) {
		try {
			CAvatarElementUpdate self=(CAvatarElementUpdate)checkSelf(l);
			self.SetOccTransShader();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The shader name is read as a string from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetBodyShader(IntPtr l) {
		try {
			CAvatarElementUpdate self=(CAvatarElementUpdate)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.SetBodyShader(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_partDatas(IntPtr l) {
		try {
			CAvatarElementUpdate self=(CAvatarElementUpdate)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_partDatas);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_partDatas(IntPtr l) {
		try {
			CAvatarElementUpdate self=(CAvatarElementUpdate)checkSelf(l);
			System.Collections.Generic.Dictionary<System.String,System.Collections.ArrayList> v;
			checkType(l,2,out v);
			self.m_partDatas=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_uid(IntPtr l) {
		try {
			CAvatarElementUpdate self=(CAvatarElementUpdate)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.uid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Converts slot 2 to UInt32 and stores it in uid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_uid(IntPtr l) {
		try {
			CAvatarElementUpdate self=(CAvatarElementUpdate)checkSelf(l);
			System.UInt32 v;
			checkType(l,2,out v);
			self.uid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_callback(IntPtr l) {
		try {
			CAvatarElementUpdate self=(CAvatarElementUpdate)checkSelf(l);
			EVENT_ELEMENT v;
			int op=checkDelegate(l,2,out v);
			if(op==0) self.callback=v;
			else if(op==1) self.callback+=v;
			else if(op==2) self.callback-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isClearCallback(IntPtr l) {
		try {
			CAvatarElementUpdate self=(CAvatarElementUpdate)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isClearCallback);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isClearCallback(IntPtr l) {
		try {
			CAvatarElementUpdate self=(CAvatarElementUpdate)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isClearCallback=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_MESH_NAME_PREFIX(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CAvatarElementUpdate.MESH_NAME_PREFIX);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CAvatarElementUpdate");
		addMember(l,SetAvatar);
		addMember(l,SetData);
		addMember(l,GetMaterial);
		addMember(l,GetAssetName_s);
		addMember(l,ClearSMR);
		addMember(l,SetOccTransShader);
		addMember(l,SetBodyShader);
		addMember(l,"m_partDatas",get_m_partDatas,set_m_partDatas,true);
		addMember(l,"uid",get_uid,set_uid,true);
		// callback has a setter but no getter, so Lua can assign or combine handlers but cannot
		// read the current delegate.
		addMember(l,"callback",null,set_callback,true);
		addMember(l,"isClearCallback",get_isClearCallback,set_isClearCallback,true);
		// false registers MESH_NAME_PREFIX as a static member of the type, and the null setter
		// makes it read-only from Lua.
		addMember(l,"MESH_NAME_PREFIX",get_MESH_NAME_PREFIX,null,false);
		createTypeMetatable(l,null, typeof(CAvatarElementUpdate),typeof(UnityEngine.MonoBehaviour));
	}
}
