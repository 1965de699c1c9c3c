/// <summary>
/// Exposes members of the TMPro.TextMeshPro component to Lua scripts through SLua. Each static
/// callback takes the component from Lua stack slot 1 with checkSelf, reads its arguments from slot
/// 2 onward, calls the component, and pushes true followed by any result; exceptions go to the base
/// class's error helper instead. SetMask and UpdateVertexData choose a C# overload by counting the
/// stack slots. reg builds the Lua type table: it adds each callback, pairs property getters with
/// setters (null for read-only ones), and then creates the metatable with TMP_Text as the base
/// type.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_TMPro_TextMeshPro : SLua.LuaObject {
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int ComputeMarginSize(System.IntPtr l) {
		try {
			// Slot 1 holds the receiver, because Lua method-call syntax passes the object first. A
			// wrong or missing object makes this cast or checkSelf throw, and the catch below
			// handles that.
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			self.ComputeMarginSize();
			// The leading true is the success flag every callback here pushes first. The return
			// value tells Lua how many values were pushed, here just the flag.
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			// Any exception, from argument checks or from the component call, is handed to error,
			// whose return value becomes the count of values Lua receives.
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetMask(System.IntPtr l) {
		try {
			// The count includes the receiver. For example, tmp:SetMask(t, v) leaves three slots:
			// self, the mask type and the vector.
			int argc = SLua.LuaDLL.lua_gettop(l);
			// Three slots select the two-argument SetMask overload.
			if(argc==3){
				TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
				TMPro.MaskingTypes a1;
				// The mask type arrives as a Lua integer and is cast straight to the enum. A C#
				// enum cast keeps any integer, including one with no named member.
				a1=(TMPro.MaskingTypes)SLua.LuaDLL.luaL_checkinteger(l,2);
				UnityEngine.Vector4 a2;
				checkType(l,3,out a2);
				self.SetMask(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==5){
				// Five slots select the four-argument overload, which adds two floats read from
				// slots 4 and 5 after the same type and vector.
				TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
				TMPro.MaskingTypes a1;
				a1=(TMPro.MaskingTypes)SLua.LuaDLL.luaL_checkinteger(l,2);
				UnityEngine.Vector4 a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				System.Single a4;
				checkType(l,5,out a4);
				self.SetMask(a1,a2,a3,a4);
				pushValue(l,true);
				return 1;
			}
			// Any other slot count, for example 4, matches neither overload. The caller then gets
			// false plus a message, which is two values and no exception.
			pushValue(l,false);
			SLua.LuaDLL.lua_pushstring(l,"No matched override function SetMask to call");
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetVerticesDirty(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			self.SetVerticesDirty();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetLayoutDirty(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			self.SetLayoutDirty();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetMaterialDirty(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			self.SetMaterialDirty();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetAllDirty(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			self.SetAllDirty();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Rebuild(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			UnityEngine.UI.CanvasUpdate a1;
			// The canvas update stage is passed from Lua as an integer and cast to the enum.
			a1=(UnityEngine.UI.CanvasUpdate)SLua.LuaDLL.luaL_checkinteger(l,2);
			self.Rebuild(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int UpdateMeshPadding(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			self.UpdateMeshPadding();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int ForceMeshUpdate(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			System.Boolean a1;
			// Both booleans are required, at slots 2 and 3. checkType throws when a slot holds a
			// non-boolean, and the catch reports it.
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			self.ForceMeshUpdate(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetTextInfo(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// GetTextInfo returns a value, so this callback pushes two values: the success flag
			// and then the result.
			var ret=self.GetTextInfo(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int ClearMesh(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			// The single boolean at slot 2 is forwarded unchanged to ClearMesh.
			self.ClearMesh(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int UpdateGeometry(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			UnityEngine.Mesh a1;
			// The mesh comes from Lua userdata at slot 2 and the integer index from slot 3, in
			// that order.
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.UpdateGeometry(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int UpdateVertexData(System.IntPtr l) {
		try {
			int argc = SLua.LuaDLL.lua_gettop(l);
			// One slot means only the receiver was given, so the parameterless overload runs.
			if(argc==1){
				TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
				self.UpdateVertexData();
				pushValue(l,true);
				return 1;
			}
			else if(argc==2){
				TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
				TMPro.TMP_VertexDataUpdateFlags a1;
				// The flags value is cast from one integer. A Lua caller that wants combined flags
				// sums or ORs the bits before the call, and the cast keeps them as given.
				a1=(TMPro.TMP_VertexDataUpdateFlags)SLua.LuaDLL.luaL_checkinteger(l,2);
				self.UpdateVertexData(a1);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			// The message names the method so a Lua caller can tell which overload lookup failed.
			SLua.LuaDLL.lua_pushstring(l,"No matched override function UpdateVertexData to call");
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int UpdateFontAsset(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			self.UpdateFontAsset();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int CalculateLayoutInputHorizontal(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			self.CalculateLayoutInputHorizontal();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int CalculateLayoutInputVertical(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			self.CalculateLayoutInputVertical();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_sortingLayerID(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			pushValue(l,true);
			// Getters push the success flag first and then the property value, giving two results.
			// Lua-side property access therefore sees the value in the second position.
			pushValue(l,self.sortingLayerID);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int set_sortingLayerID(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Setters write the value and push only the flag. The assigned value is not echoed
			// back.
			self.sortingLayerID=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_sortingOrder(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sortingOrder);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int set_sortingOrder(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sortingOrder=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_autoSizeTextContainer(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			pushValue(l,true);
			// Read back live from the component, so it reflects any change made from C# since the
			// last Lua access.
			pushValue(l,self.autoSizeTextContainer);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int set_autoSizeTextContainer(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// The boolean is read from slot 2, since slot 1 is the component even for property
			// assignment.
			self.autoSizeTextContainer=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_transform(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			pushValue(l,true);
			// transform, renderer, mesh and meshFilter have getters only. They are registered
			// below with a null setter, so Lua cannot assign them.
			pushValue(l,self.transform);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_renderer(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.renderer);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_mesh(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mesh);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_meshFilter(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.meshFilter);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_maskType(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			pushValue(l,true);
			// The mask type goes out through pushEnum as its integer value. set_maskType reads the
			// same integer form back, so a value can round-trip between the two.
			pushEnum(l,(int)self.maskType);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int set_maskType(System.IntPtr l) {
		try {
			TMPro.TextMeshPro self=(TMPro.TextMeshPro)checkSelf(l);
			TMPro.MaskingTypes v;
			// Same unchecked integer-to-enum cast as in SetMask.
			v=(TMPro.MaskingTypes)SLua.LuaDLL.luaL_checkinteger(l,2);
			self.maskType=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(System.IntPtr l) {
		// Fetches or creates the Lua table for this type name. The addMember calls that follow
		// fill it, so it has to come first.
		getTypeTable(l,"TMPro.TextMeshPro");
		// Method callbacks are added by delegate alone, so each Lua-visible name comes from the
		// method.
		addMember(l,ComputeMarginSize);
		addMember(l,SetMask);
		addMember(l,SetVerticesDirty);
		addMember(l,SetLayoutDirty);
		addMember(l,SetMaterialDirty);
		addMember(l,SetAllDirty);
		addMember(l,Rebuild);
		addMember(l,UpdateMeshPadding);
		addMember(l,ForceMeshUpdate);
		addMember(l,GetTextInfo);
		addMember(l,ClearMesh);
		addMember(l,UpdateGeometry);
		addMember(l,UpdateVertexData);
		addMember(l,UpdateFontAsset);
		addMember(l,CalculateLayoutInputHorizontal);
		addMember(l,CalculateLayoutInputVertical);
		// Properties are added with an explicit Lua name, a getter and a setter. The name string
		// must match what scripts use, because it is not taken from the delegate.
		addMember(l,"sortingLayerID",get_sortingLayerID,set_sortingLayerID,true);
		addMember(l,"sortingOrder",get_sortingOrder,set_sortingOrder,true);
		addMember(l,"autoSizeTextContainer",get_autoSizeTextContainer,set_autoSizeTextContainer,true);
		// A null setter leaves the property without an assignment path from Lua.
		addMember(l,"transform",get_transform,null,true);
		addMember(l,"renderer",get_renderer,null,true);
		addMember(l,"mesh",get_mesh,null,true);
		addMember(l,"meshFilter",get_meshFilter,null,true);
		addMember(l,"maskType",get_maskType,set_maskType,true);
		// Called last, after every member is in the table. It passes TextMeshPro as the bound type
		// and TMP_Text as its base, linking this binding to the base type's one.
		createTypeMetatable(l,null, typeof(TMPro.TextMeshPro),typeof(TMPro.TMP_Text));
	}
}
