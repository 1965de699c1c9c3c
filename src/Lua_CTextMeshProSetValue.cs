/// <summary>
/// Exposes a Unity text component to Lua scripts through SLua. Each static wrapper takes the Lua
/// state pointer and uses checkSelf to fetch the target instance from stack slot 1. It reads any
/// arguments from slot 2 upward, calls the matching C# member, and pushes true before any result.
/// It returns how many values it pushed, and error(l,e) turns any exception into a Lua-side error.
/// reg must run once per Lua state: it builds the type table, attaches every wrapper and property
/// pair, and seals the metatable with MonoBehaviour as its parent.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_CTextMeshProSetValue : SLua.LuaObject {
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFont(System.IntPtr l) {
		try {
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
			// The outcome of this call is not forwarded to Lua, so the caller receives only the
			// true flag pushed next and obj:GetFont() yields a single value.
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
	static public int GetText(System.IntPtr l) {
		try {
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
			System.String o=self.GetText();
			// The success flag goes first and the text second, so in Lua local ok, s =
			// obj:GetText() gets ok = true and s = the string. The returned 2 must match the two
			// pushes, or Lua would read the wrong number of results.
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
	static public int GetWidth(System.IntPtr l) {
		try {
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
			// Uses the same two-value shape as GetText: a width of 120.5 reaches Lua as true,
			// 120.5.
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
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
			// Height also comes back as true and then the value, and Lua callers that unpack ok
			// first depend on that order.
			System.Single o=self.GetHeight();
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
	static public int SetText(System.IntPtr l) {
		try {
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
			System.String a1;
			// Slot 2 holds the first real argument because slot 1 is the object itself under Lua's
			// colon-call form. If the value has the wrong type, checkType throws and the catch
			// below reports it to Lua, so the exception never crosses into native code.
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
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
			System.Single a1;
			// The Lua number is converted to Single, so an integer such as 24 from Lua arrives as
			// 24.0.
			checkType(l,2,out a1);
			self.SetFontSize(a1);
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
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
			System.String a1;
			// The colour string is handed to SetColorHex unchanged; any parsing happens on the
			// component.
			checkType(l,2,out a1);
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
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
			UnityEngine.Color a1;
			// checkType converts the Lua value in slot 2 into a UnityEngine.Color struct before
			// the call.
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
	static public int SetOutlineWidth(System.IntPtr l) {
		try {
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			// An outline width that fails conversion throws before this call, so the component
			// keeps its previous outline.
			self.SetOutlineWidth(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetOutlineColor(System.IntPtr l) {
		try {
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
			UnityEngine.Color a1;
			checkType(l,2,out a1);
			self.SetOutlineColor(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetColorGradientHor(System.IntPtr l) {
		try {
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
			UnityEngine.Color a1;
			// The two colours are read from slots 2 and 3 in order, so obj:SetColorGradientHor(c1,
			// c2) maps c1 to the first parameter and c2 to the second.
			checkType(l,2,out a1);
			UnityEngine.Color a2;
			checkType(l,3,out a2);
			self.SetColorGradientHor(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetColorGradientVer(System.IntPtr l) {
		try {
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
			UnityEngine.Color a1;
			// Reads two colours in the same order as the horizontal variant, from slots 2 and 3.
			checkType(l,2,out a1);
			UnityEngine.Color a2;
			checkType(l,3,out a2);
			self.SetColorGradientVer(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetColorGradientFour(System.IntPtr l) {
		try {
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
			// Four colours occupy slots 2 through 5. A call with only three colours fails at slot
			// 5 and returns a Lua error, and the component is untouched because
			// SetColorGradientFour is never reached.
			UnityEngine.Color a1;
			checkType(l,2,out a1);
			UnityEngine.Color a2;
			checkType(l,3,out a2);
			UnityEngine.Color a3;
			checkType(l,4,out a3);
			UnityEngine.Color a4;
			checkType(l,5,out a4);
			self.SetColorGradientFour(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// All property wrappers from here on share one pattern. Getters push true and then the field
	/// value and return 2; setters read the new value from slot 2, assign it and return 1.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_strFontName(System.IntPtr l) {
		try {
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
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
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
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
	static public int get_strFontSourceName(System.IntPtr l) {
		try {
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.strFontSourceName);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_strFontSourceName(System.IntPtr l) {
		try {
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.strFontSourceName=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_textMeshPro(System.IntPtr l) {
		try {
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
			pushValue(l,true);
			// The TextMeshPro reference is pushed as it is held in the field.
			pushValue(l,self.textMeshPro);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_textMeshPro(System.IntPtr l) {
		try {
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
			TMPro.TextMeshPro v;
			// A wrong type in slot 2 throws before the assignment, so the field keeps its old
			// reference.
			checkType(l,2,out v);
			self.textMeshPro=v;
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
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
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
			CTextMeshProSetValue self=(CTextMeshProSetValue)checkSelf(l);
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
		// getTypeTable opens the table that every following addMember call fills, so it has to
		// come first.
		getTypeTable(l,"CTextMeshProSetValue");
		addMember(l,GetFont);
		addMember(l,GetText);
		addMember(l,GetWidth);
		addMember(l,GetHeight);
		addMember(l,SetText);
		addMember(l,SetFontSize);
		addMember(l,SetColorHex);
		addMember(l,SetColor);
		addMember(l,SetOutlineWidth);
		addMember(l,SetOutlineColor);
		addMember(l,SetColorGradientHor);
		addMember(l,SetColorGradientVer);
		addMember(l,SetColorGradientFour);
		// Named members are registered with a getter and a setter, and the final true marks each
		// one as an instance property, so Lua reads and writes it as obj.strFontName.
		addMember(l,"strFontName",get_strFontName,set_strFontName,true);
		addMember(l,"strFontSourceName",get_strFontSourceName,set_strFontSourceName,true);
		addMember(l,"textMeshPro",get_textMeshPro,set_textMeshPro,true);
		addMember(l,"text",get_text,set_text,true);
		// createTypeMetatable must come last, after every member is added. The null constructor
		// gives Lua no way to create the component directly, and the MonoBehaviour parent lets
		// lookups that miss here fall through to the base type's bindings.
		createTypeMetatable(l,null, typeof(CTextMeshProSetValue),typeof(UnityEngine.MonoBehaviour));
	}
}
