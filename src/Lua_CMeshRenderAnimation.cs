/*
 * Exposes CMeshRenderAnimation to Lua through SLua, as a set of static callbacks that each take
 * the Lua state pointer. Method wrappers read their arguments from the Lua stack, call the
 * component and push only a success flag. Property getters push the flag and then the value, and
 * setters write one value from the stack. reg ties everything together: it adds every wrapper to
 * the type table under its Lua name, then builds the metatable with CHeadRect as the base, so
 * members not listed here resolve through CHeadRect's bindings.
 */
using System;
using SLua;
using System.Collections.Generic;
/// <summary>
/// Preserve stops Unity's code stripping from removing the class, because nothing in C# calls these
/// wrappers directly; Lua reaches them only through the table that reg builds.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_CMeshRenderAnimation : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native Lua code under
	/// ahead-of-time builds. Every wrapper below has this same attribute pair and the same
	/// try/catch shape, so a new wrapper needs both attributes to be callable once registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetAtlasName(IntPtr l) {
		try {
			// checkSelf resolves stack index 1 to the bound object. The cast throws if that object
			// is some other type, and the catch below reports the throw to Lua instead of letting
			// it cross into native code.
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.SetAtlasName(a1);
			// The method returns nothing to Lua except the pushed true, so the result count is 1.
			// Getters further down return 2, the flag plus the value.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// Exceptions from checkSelf, checkType or the component call all land here. The count
			// that error returns is handed back to Lua as this callback's result.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAtlas(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			self.GetAtlas();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetSpritePrefix(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.SetSpritePrefix(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int StartPlay(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			self.StartPlay();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int StopPlay(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			self.StopPlay();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Lua cannot pass arguments to RebuildSpriteList, so whatever atlas and prefix the component
	/// holds at call time are the inputs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RebuildSpriteList(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			self.RebuildSpriteList();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetUV(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			UnityEngine.Vector2 a1;
			checkType(l,2,out a1);
			UnityEngine.Vector2 a2;
			checkType(l,3,out a2);
			self.SetUV(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SaveAtlasName(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			self.SaveAtlasName();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ClearReference(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			self.ClearReference();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ClearMesh(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			self.ClearMesh();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetPixelSize(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.SetPixelSize(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_PIXELS_RATE_TO_UNITY(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,CMeshRenderAnimation.PIXELS_RATE_TO_UNITY);
			// The result count of 2 covers the true flag and the value. Lua code that reads the
			// property gets the value as the second result.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_meshRenderer(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.meshRenderer);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_meshRenderer(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			UnityEngine.MeshRenderer v;
			// checkType converts the Lua value into a MeshRenderer. A value of the wrong type
			// throws, and the field is then left unchanged because the assignment below never
			// runs.
			checkType(l,2,out v);
			self.meshRenderer=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_meshFilter(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.meshFilter);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_meshFilter(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			UnityEngine.MeshFilter v;
			checkType(l,2,out v);
			self.meshFilter=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_meshSizeX(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.meshSizeX);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_meshSizeX(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.meshSizeX=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_meshSizeZ(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.meshSizeZ);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_meshSizeZ(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.meshSizeZ=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_meshSegment(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.meshSegment);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_meshSegment(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.meshSegment=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_meshEulerAngles(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.meshEulerAngles);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_meshEulerAngles(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			self.meshEulerAngles=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_playing(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.playing);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_playing(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.playing=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_atlas(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.atlas);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_atlas(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			UIAtlas v;
			checkType(l,2,out v);
			self.atlas=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_spritePrefix(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.spritePrefix);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_spritePrefix(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.spritePrefix=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_renderQueue(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.renderQueue);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_renderQueue(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.renderQueue=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fps(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fps);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fps(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.fps=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_loop(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.loop);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_loop(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.loop=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_pixelSizeX(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.pixelSizeX);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_pixelSizeX(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.pixelSizeX=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_pixelSizeZ(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.pixelSizeZ);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_pixelSizeZ(IntPtr l) {
		try {
			CMeshRenderAnimation self=(CMeshRenderAnimation)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.pixelSizeZ=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CMeshRenderAnimation");
		// When addMember gets a bare function, it registers the function under the wrapper's own
		// method name. Renaming a wrapper therefore renames what Lua scripts call.
		addMember(l,SetAtlasName);
		addMember(l,GetAtlas);
		addMember(l,SetSpritePrefix);
		addMember(l,StartPlay);
		addMember(l,StopPlay);
		addMember(l,RebuildSpriteList);
		addMember(l,SetUV);
		addMember(l,SaveAtlasName);
		addMember(l,ClearReference);
		addMember(l,ClearMesh);
		addMember(l,SetPixelSize);
		// A null setter leaves the constant read-only from Lua. The false flag puts it on the
		// static side, where it is reached through the type and not through an instance.
		addMember(l,"PIXELS_RATE_TO_UNITY",get_PIXELS_RATE_TO_UNITY,null,false);
		// The true flag registers the getter and setter pair as an instance property, so Lua uses
		// obj.meshRenderer for reads and for writes.
		addMember(l,"meshRenderer",get_meshRenderer,set_meshRenderer,true);
		addMember(l,"meshFilter",get_meshFilter,set_meshFilter,true);
		addMember(l,"meshSizeX",get_meshSizeX,set_meshSizeX,true);
		addMember(l,"meshSizeZ",get_meshSizeZ,set_meshSizeZ,true);
		addMember(l,"meshSegment",get_meshSegment,set_meshSegment,true);
		addMember(l,"meshEulerAngles",get_meshEulerAngles,set_meshEulerAngles,true);
		addMember(l,"playing",get_playing,set_playing,true);
		addMember(l,"atlas",get_atlas,set_atlas,true);
		addMember(l,"spritePrefix",get_spritePrefix,set_spritePrefix,true);
		addMember(l,"renderQueue",get_renderQueue,set_renderQueue,true);
		addMember(l,"fps",get_fps,set_fps,true);
		addMember(l,"loop",get_loop,set_loop,true);
		addMember(l,"pixelSizeX",get_pixelSizeX,set_pixelSizeX,true);
		addMember(l,"pixelSizeZ",get_pixelSizeZ,set_pixelSizeZ,true);
		// Naming CHeadRect as the base links the metatables, so a lookup that misses here
		// continues into CHeadRect's registered members.
		createTypeMetatable(l,null, typeof(CMeshRenderAnimation),typeof(CHeadRect));
	}
}
