/// <summary>
/// Binds a Unity text component that drives TextMesh objects to Lua through SLua, using the same
/// wrapper shape. checkSelf fetches the instance from slot 1, arguments are read from slot 2
/// onward, and each successful call pushes true first and then any result. Beyond text, size,
/// colour and font calls, it exposes font saving, reference clearing, a list of TextMesh components
/// and shadow settings. reg builds the type table, attaches methods and properties, and finishes
/// with MonoBehaviour as the metatable parent.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_CTextMeshSetValue : SLua.LuaObject {
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetText(System.IntPtr l) {
		try {
			CTextMeshSetValue self=(CTextMeshSetValue)checkSelf(l);
			System.String o=self.GetText();
			pushValue(l,true);
			// In Lua, obj:GetText() yields two values, true and the string, matching the return of
			// 2.
			pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetText(System.IntPtr l) {
		try {
			CTextMeshSetValue self=(CTextMeshSetValue)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.SetText(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetFontSize(System.IntPtr l) {
		try {
			CTextMeshSetValue self=(CTextMeshSetValue)checkSelf(l);
			System.Int32 a1;
			// This SetFontSize takes two arguments: an Int32 from slot 2 and a Single from slot 3.
			// obj:SetFontSize(1, 18) therefore passes 1 and 18.0, and a missing second argument
			// raises a Lua error before the call is made.
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			self.SetFontSize(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFont(System.IntPtr l) {
		try {
			CTextMeshSetValue self=(CTextMeshSetValue)checkSelf(l);
			// Whatever GetFont does is not reported back; Lua sees only the true flag.
			self.GetFont();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetColorHex(System.IntPtr l) {
		try {
			CTextMeshSetValue self=(CTextMeshSetValue)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// The colour string is passed through unchanged for SetColorHex to interpret.
			self.SetColorHex(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetColor(System.IntPtr l) {
		try {
			CTextMeshSetValue self=(CTextMeshSetValue)checkSelf(l);
			UnityEngine.Color a1;
			// checkType builds a UnityEngine.Color from the Lua value in slot 2.
			checkType(l,2,out a1);
			self.SetColor(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SaveFont(System.IntPtr l) {
		try {
			CTextMeshSetValue self=(CTextMeshSetValue)checkSelf(l);
			// SaveFont reads nothing beyond self and hands Lua only the success flag.
			self.SaveFont();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ClearReference(System.IntPtr l) {
		try {
			CTextMeshSetValue self=(CTextMeshSetValue)checkSelf(l);
			// ClearReference works the same way: no arguments beyond self, and only true comes
			// back.
			self.ClearReference();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetWidth(System.IntPtr l) {
		try {
			CTextMeshSetValue self=(CTextMeshSetValue)checkSelf(l);
			// Width reaches Lua as true followed by the number, for example true, 64.0.
			System.Single o=self.GetWidth();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetHeight(System.IntPtr l) {
		try {
			CTextMeshSetValue self=(CTextMeshSetValue)checkSelf(l);
			// Height follows the same true-then-value order.
			System.Single o=self.GetHeight();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// The property wrappers below share one pattern: getters push true and the field and return 2,
	/// and setters read slot 2, assign and return 1.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_strFontName(System.IntPtr l) {
		try {
			CTextMeshSetValue self=(CTextMeshSetValue)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.strFontName);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_strFontName(System.IntPtr l) {
		try {
			CTextMeshSetValue self=(CTextMeshSetValue)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.strFontName=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_tms(System.IntPtr l) {
		try {
			CTextMeshSetValue self=(CTextMeshSetValue)checkSelf(l);
			pushValue(l,true);
			// The list of TextMesh components is pushed as the field holds it.
			pushValue(l,self.tms);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_tms(System.IntPtr l) {
		try {
			CTextMeshSetValue self=(CTextMeshSetValue)checkSelf(l);
			System.Collections.Generic.List<UnityEngine.TextMesh> v;
			// Slot 2 must convert to List<TextMesh>; if it doesn't, the throw comes before the
			// assignment and tms keeps its old list.
			checkType(l,2,out v);
			self.tms=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_shadowOffset(System.IntPtr l) {
		try {
			CTextMeshSetValue self=(CTextMeshSetValue)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shadowOffset);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_shadowOffset(System.IntPtr l) {
		try {
			CTextMeshSetValue self=(CTextMeshSetValue)checkSelf(l);
			UnityEngine.Vector2 v;
			// The new shadow offset is read as a Vector2 from slot 2.
			checkType(l,2,out v);
			self.shadowOffset=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_resetShadow(System.IntPtr l) {
		try {
			CTextMeshSetValue self=(CTextMeshSetValue)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.resetShadow);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_resetShadow(System.IntPtr l) {
		try {
			CTextMeshSetValue self=(CTextMeshSetValue)checkSelf(l);
			System.Boolean v;
			// The new resetShadow flag is read as a Boolean from slot 2.
			checkType(l,2,out v);
			self.resetShadow=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_text(System.IntPtr l) {
		try {
			CTextMeshSetValue self=(CTextMeshSetValue)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.text);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_text(System.IntPtr l) {
		try {
			CTextMeshSetValue self=(CTextMeshSetValue)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.text=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(System.IntPtr l) {
		// getTypeTable must open the table before any addMember call adds to it.
		getTypeTable(l,"CTextMeshSetValue");
		addMember(l,GetText);
		addMember(l,SetText);
		addMember(l,SetFontSize);
		addMember(l,GetFont);
		addMember(l,SetColorHex);
		addMember(l,SetColor);
		addMember(l,SaveFont);
		addMember(l,ClearReference);
		addMember(l,GetWidth);
		addMember(l,GetHeight);
		addMember(l,"strFontName",get_strFontName,set_strFontName,true);
		// tms, shadowOffset and resetShadow are registered as instance properties with paired
		// getters and setters, so Lua reads them as obj.tms and so on.
		addMember(l,"tms",get_tms,set_tms,true);
		addMember(l,"shadowOffset",get_shadowOffset,set_shadowOffset,true);
		addMember(l,"resetShadow",get_resetShadow,set_resetShadow,true);
		addMember(l,"text",get_text,set_text,true);
		// This runs after all members are added. It gives Lua no constructor and links
		// MonoBehaviour as the parent, so base-type members resolve through that chain.
		createTypeMetatable(l,null, typeof(CTextMeshSetValue),typeof(UnityEngine.MonoBehaviour));
	}
}
