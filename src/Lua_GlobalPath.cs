/*
 * Lets Lua scripts read and change the static state of GlobalPath and call four of its static
 * helpers, through the SLua binding layer. The reg method fills a Lua type table named GlobalPath
 * with the helper functions and with property accessors, then creates the type's metatable with a
 * constructor. Every callback follows one stack protocol: read its arguments from the Lua stack,
 * touch GlobalPath, push true followed by any result, and return how many values it pushed. Any
 * exception is handed to error instead. The properties map onto GlobalPath's static members, so a
 * value set from Lua is what later reads from Lua or C# see, and reg must run on a Lua state
 * before scripts can use any of it.
 */
using System;
using SLua;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// Preserve stops Unity's managed code stripping from removing this class and its callbacks, which
/// are reached only through delegates handed to Lua and not through direct C# calls.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_GlobalPath : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback lets this static method be passed to native Lua as a LuaCSFunction under
	/// ahead-of-time compilation; every callback in the class carries it for the same reason.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		// Lua reaches this through the metatable built in reg, so calling the GlobalPath type from
		// a script produces a fresh GlobalPath object.
		try {
			// Any arguments the Lua caller passes are not read; the parameterless constructor is
			// always the one used.
			GlobalPath o=new GlobalPath();
			// The leading true is the status flag that precedes every result in this class, so the
			// return value of 2 counts the flag plus the new object.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// Exceptions from the constructor are not allowed to escape into native Lua; error
			// turns them into the value this callback returns.
			return error(l,e);
		}
	}
	/// <summary>
	/// Functions ending in _s wrap static methods, so there is no instance on the stack and the
	/// first argument sits in slot 1.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Normcase_s(IntPtr l) {
		try {
			System.String a1;
			// Slot 1 must convert to a string; if reading it throws, the catch below handles it
			// and Normcase is not called.
			checkType(l,1,out a1);
			// The helper's result is pushed as returned, with no conversion or checking in
			// between.
			var ret=GlobalPath.Normcase(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Takes two string arguments from slots 1 and 2 in the same order as NoticeListLink's
	/// parameters, so swapping them in a Lua call swaps them in the C# call.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int NoticeListLink_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String a2;
			// Both arguments are read before the call, so a bad second argument stops the call
			// even when the first was valid.
			checkType(l,2,out a2);
			var ret=GlobalPath.NoticeListLink(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads a single Int32 from slot 1, so a Lua script must pass a number the binding can convert
	/// to an integer.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetStatisticsLink_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			// Only the link returned by GetStatisticsLink reaches Lua; nothing else about
			// GlobalPath changes here.
			var ret=GlobalPath.GetStatisticsLink(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Same shape as GetStatisticsLink_s: one Int32 from slot 1 and one pushed result after the
	/// status flag.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetPointLink_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			var ret=GlobalPath.GetPointLink(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Property getters read no arguments; they push the status flag and the current static value,
	/// and return 2.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_frameLimit(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.frameLimit);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Property setters read the new value from slot 2 and never read slot 1; in SLua's property
	/// call slot 1 holds the table or object the assignment is made on.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_frameLimit(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			// frameLimit is a static member, so this assignment is seen by every C# reader of
			// GlobalPath.frameLimit and not just by Lua.
			GlobalPath.frameLimit=v;
			pushValue(l,true);
			// A setter has no result to give back, so it returns 1, counting only the status flag.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// mobileQuality follows the getter pattern; the Int32 value is pushed as a Lua number.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_mobileQuality(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.mobileQuality);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_mobileQuality(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GlobalPath.mobileQuality=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// topMem, topCPUFreq and topCPUCount form one group of Int32 settings; each has a getter and a
	/// setter of the same shape, and none of them checks the value.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_topMem(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.topMem);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_topMem(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			// The value is written straight to the static member; this binding adds no clamping or
			// validation.
			GlobalPath.topMem=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_topCPUFreq(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.topCPUFreq);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_topCPUFreq(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GlobalPath.topCPUFreq=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// topCPUCount is read and written on its own; setting it from Lua has no effect on the other
	/// top or low values.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_topCPUCount(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.topCPUCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_topCPUCount(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GlobalPath.topCPUCount=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// lowMem, lowCPUFreq and lowCPUCount mirror the top group, each a separate Int32 static
	/// exposed for both reading and writing.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_lowMem(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.lowMem);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_lowMem(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GlobalPath.lowMem=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for lowCPUFreq; it pushes whatever value the static member holds at the moment of the
	/// call.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_lowCPUFreq(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.lowCPUFreq);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_lowCPUFreq(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GlobalPath.lowCPUFreq=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for lowCPUCount, same getter pattern.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_lowCPUCount(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.lowCPUCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_lowCPUCount(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GlobalPath.lowCPUCount=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// designWidthTop and designHeightTop through designWidthLow and designHeightLow are six
	/// separate Int32 statics; width and height are set independently, so a Lua script that changes
	/// one side of a pair leaves the other as it was.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_designWidthTop(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.designWidthTop);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_designWidthTop(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			// Stored as given; nothing here keeps any relation between the width and height values
			// or between the Top, Middle and Low sets.
			GlobalPath.designWidthTop=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_designHeightTop(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.designHeightTop);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_designHeightTop(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GlobalPath.designHeightTop=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for designWidthMiddle, same getter pattern.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_designWidthMiddle(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.designWidthMiddle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_designWidthMiddle(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GlobalPath.designWidthMiddle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_designHeightMiddle(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.designHeightMiddle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_designHeightMiddle(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GlobalPath.designHeightMiddle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for designWidthLow, same getter pattern.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_designWidthLow(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.designWidthLow);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_designWidthLow(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GlobalPath.designWidthLow=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_designHeightLow(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.designHeightLow);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_designHeightLow(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GlobalPath.designHeightLow=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// socreHigh and socreMiddle are Int32 statics exposed under exactly these spellings, and Lua
	/// scripts must use the same names.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_socreHigh(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.socreHigh);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_socreHigh(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			// Assigned directly, so the pair can be set in any order.
			GlobalPath.socreHigh=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_socreMiddle(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.socreMiddle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_socreMiddle(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GlobalPath.socreMiddle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Boolean properties begin here; the getter pushes a Lua boolean.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_is_lua_encry(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.is_lua_encry);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_is_lua_encry(IntPtr l) {
		try {
			System.Boolean v;
			// checkType with a Boolean out parameter reads slot 2 as a boolean before the static
			// member is assigned.
			checkType(l,2,out v);
			GlobalPath.is_lua_encry=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// lua_encry_key is a string static; the getter hands Lua whatever string is currently stored,
	/// which may be null if nothing has set it.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_lua_encry_key(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.lua_encry_key);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_lua_encry_key(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			// Any string Lua supplies replaces the stored one; this binding does not check its
			// length or content.
			GlobalPath.lua_encry_key=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// guidKey follows the same string get/set pattern as lua_encry_key.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_guidKey(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.guidKey);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_guidKey(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			GlobalPath.guidKey=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// isReLogin and isReSelect are Boolean statics that Lua can both read and write.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isReLogin(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.isReLogin);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isReLogin(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			GlobalPath.isReLogin=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isReSelect(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.isReSelect);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isReSelect(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			GlobalPath.isReSelect=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// isRelease is exposed for writing as well as reading, so a Lua script can change it at run
	/// time.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isRelease(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.isRelease);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isRelease(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			GlobalPath.isRelease=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// isBackground follows the Boolean get/set pattern.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isBackground(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.isBackground);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isBackground(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			GlobalPath.isBackground=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// isOpenPush follows the Boolean get/set pattern.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isOpenPush(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.isOpenPush);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isOpenPush(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			GlobalPath.isOpenPush=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// isSyncAtlas and isSyncTU are Boolean statics with plain get/set accessors.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isSyncAtlas(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.isSyncAtlas);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isSyncAtlas(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			GlobalPath.isSyncAtlas=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isSyncTU(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.isSyncTU);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isSyncTU(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			GlobalPath.isSyncTU=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// isShowErrorBtn, enableTimeline, autoErrorDialog and isLocalization are Boolean statics with
	/// plain get/set accessors.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isShowErrorBtn(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.isShowErrorBtn);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isShowErrorBtn(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			GlobalPath.isShowErrorBtn=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_enableTimeline(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.enableTimeline);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_enableTimeline(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			GlobalPath.enableTimeline=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_autoErrorDialog(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.autoErrorDialog);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_autoErrorDialog(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			GlobalPath.autoErrorDialog=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isLocalization(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.isLocalization);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isLocalization(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			GlobalPath.isLocalization=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// isTestSafeArea is a Boolean static; its accessors do not read or change safeArea.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isTestSafeArea(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.isTestSafeArea);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isTestSafeArea(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			GlobalPath.isTestSafeArea=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// safeArea is a UnityEngine.Rect, pushed to Lua as SLua's representation of that value type.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_safeArea(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.safeArea);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_safeArea(IntPtr l) {
		try {
			UnityEngine.Rect v;
			// checkValueType is used here instead of checkType because Rect is a struct and must
			// come from a value on the stack.
			checkValueType<UnityEngine.Rect>(l,2,out v);
			GlobalPath.safeArea=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The orientation is pushed as its underlying int through pushEnum, so Lua sees a number, not
	/// a name.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_safeAreaOrientation(IntPtr l) {
		try {
			pushValue(l,true);
			pushEnum(l,(int)GlobalPath.safeAreaOrientation);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_safeAreaOrientation(IntPtr l) {
		try {
			// luaL_checkinteger reads slot 2 as an integer and the cast turns it into
			// ScreenOrientation with no check that the number matches a defined member, so any
			// integer is stored as is.
			GlobalPath.safeAreaOrientation=(UnityEngine.ScreenOrientation)LuaDLL.luaL_checkinteger(l,2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// isInitedGame is a Boolean static with plain get/set accessors.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isInitedGame(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.isInitedGame);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isInitedGame(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			GlobalPath.isInitedGame=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// firstAssetTags is a List&lt;string&gt;; the getter pushes the list that the static member
	/// currently holds.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_firstAssetTags(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.firstAssetTags);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_firstAssetTags(IntPtr l) {
		try {
			System.Collections.Generic.List<System.String> v;
			checkType(l,2,out v);
			// The setter replaces the static reference with the list produced by checkType; it
			// does not merge the new entries with the old list.
			GlobalPath.firstAssetTags=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// isHuanjing is a Boolean static under this exact name, with plain get/set accessors.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isHuanjing(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.isHuanjing);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isHuanjing(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			GlobalPath.isHuanjing=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// platform is an Int32 static, read and written the same way as the other integer settings.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_platform(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.platform);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_platform(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GlobalPath.platform=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Extension_Asset, Extension_Lua, Extension_Zip and Extension_PACK are string statics that Lua
	/// can replace.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Extension_Asset(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.Extension_Asset);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Extension_Asset(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			// Any string, including an empty one, is accepted and stored.
			GlobalPath.Extension_Asset=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Extension_Lua(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.Extension_Lua);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Extension_Lua(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			GlobalPath.Extension_Lua=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Extension_Zip(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.Extension_Zip);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Extension_Zip(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			GlobalPath.Extension_Zip=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Extension_PACK(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.Extension_PACK);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Extension_PACK(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			GlobalPath.Extension_PACK=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// TAG_AVA_PART through TAG_TT_UI have getters only; reg registers them with a null setter, so
	/// Lua scripts can read them but no setter exists to change them.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_TAG_AVA_PART(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.TAG_AVA_PART);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_TAG_AVATAR(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.TAG_AVATAR);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_TAG_EFFECT(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.TAG_EFFECT);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_TAG_SCENE(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.TAG_SCENE);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_TAG_WAV(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.TAG_WAV);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_TAG_FONT(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.TAG_FONT);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_TAG_UI(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.TAG_UI);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_TAG_TT_EFX(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.TAG_TT_EFX);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_TAG_TT_SCE(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.TAG_TT_SCE);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_TAG_TT_UI(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.TAG_TT_UI);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// isTimeline and timelineScene are read-only from Lua; they have getters and no setters.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isTimeline(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.isTimeline);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_timelineScene(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.timelineScene);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// package_type, platform_macro, hotfix_flag and external_test are read-only from Lua as well.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_package_type(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.package_type);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_platform_macro(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.platform_macro);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_hotfix_flag(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.hotfix_flag);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_external_test(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.external_test);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The URL and link values from HotfixUrl to BadWordUrl are read-only from Lua; each getter
	/// pushes the value exactly as GlobalPath holds it.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_HotfixUrl(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.HotfixUrl);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_HotfixUrlDownload(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.HotfixUrlDownload);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_HotfixUrlUpload1(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.HotfixUrlUpload1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_QueryMiniverUrl(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.QueryMiniverUrl);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_SubPackageUrl(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.SubPackageUrl);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_AssetsUrl(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.AssetsUrl);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_PackageTypeLink(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.PackageTypeLink);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// ServerListLink_Examine and ServerListLink_Default are separate read-only values; this
	/// binding does not choose between them.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ServerListLink_Examine(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.ServerListLink_Examine);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ServerListLink_Default(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.ServerListLink_Default);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ServerGroupLink(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.ServerGroupLink);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ServerDetailLink(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.ServerDetailLink);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ServerConnectSuc(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.ServerConnectSuc);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_LogUrl(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.LogUrl);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_BadWordUrl(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.BadWordUrl);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// ServerListCache is the one member in this group of server values that Lua can also write.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ServerListCache(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.ServerListCache);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ServerListCache(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			// The string Lua supplies replaces the static value directly.
			GlobalPath.ServerListCache=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// domain, platType and mark have getters only, like the other read-only members.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_domain(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.domain);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_platType(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.platType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_mark(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GlobalPath.mark);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Builds the GlobalPath type in the given Lua state; until it runs, scripts cannot reach any
	/// callback in this class.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// getTypeTable comes first because every addMember call below adds to the table it opens.
		getTypeTable(l,"GlobalPath");
		// The four static helpers are registered by delegate alone, with no explicit name string,
		// unlike the properties below.
		addMember(l,Normcase_s);
		addMember(l,NoticeListLink_s);
		addMember(l,GetStatisticsLink_s);
		addMember(l,GetPointLink_s);
		// Each property is registered with the name Lua scripts use, its getter and its setter; a
		// Lua read of GlobalPath.frameLimit calls get_frameLimit and a Lua assignment calls
		// set_frameLimit.
		addMember(l,"frameLimit",get_frameLimit,set_frameLimit,false);
		addMember(l,"mobileQuality",get_mobileQuality,set_mobileQuality,false);
		addMember(l,"topMem",get_topMem,set_topMem,false);
		addMember(l,"topCPUFreq",get_topCPUFreq,set_topCPUFreq,false);
		addMember(l,"topCPUCount",get_topCPUCount,set_topCPUCount,false);
		addMember(l,"lowMem",get_lowMem,set_lowMem,false);
		addMember(l,"lowCPUFreq",get_lowCPUFreq,set_lowCPUFreq,false);
		addMember(l,"lowCPUCount",get_lowCPUCount,set_lowCPUCount,false);
		addMember(l,"designWidthTop",get_designWidthTop,set_designWidthTop,false);
		addMember(l,"designHeightTop",get_designHeightTop,set_designHeightTop,false);
		addMember(l,"designWidthMiddle",get_designWidthMiddle,set_designWidthMiddle,false);
		addMember(l,"designHeightMiddle",get_designHeightMiddle,set_designHeightMiddle,false);
		addMember(l,"designWidthLow",get_designWidthLow,set_designWidthLow,false);
		addMember(l,"designHeightLow",get_designHeightLow,set_designHeightLow,false);
		addMember(l,"socreHigh",get_socreHigh,set_socreHigh,false);
		addMember(l,"socreMiddle",get_socreMiddle,set_socreMiddle,false);
		addMember(l,"is_lua_encry",get_is_lua_encry,set_is_lua_encry,false);
		addMember(l,"lua_encry_key",get_lua_encry_key,set_lua_encry_key,false);
		addMember(l,"guidKey",get_guidKey,set_guidKey,false);
		addMember(l,"isReLogin",get_isReLogin,set_isReLogin,false);
		addMember(l,"isReSelect",get_isReSelect,set_isReSelect,false);
		addMember(l,"isRelease",get_isRelease,set_isRelease,false);
		addMember(l,"isBackground",get_isBackground,set_isBackground,false);
		addMember(l,"isOpenPush",get_isOpenPush,set_isOpenPush,false);
		addMember(l,"isSyncAtlas",get_isSyncAtlas,set_isSyncAtlas,false);
		addMember(l,"isSyncTU",get_isSyncTU,set_isSyncTU,false);
		addMember(l,"isShowErrorBtn",get_isShowErrorBtn,set_isShowErrorBtn,false);
		addMember(l,"enableTimeline",get_enableTimeline,set_enableTimeline,false);
		addMember(l,"autoErrorDialog",get_autoErrorDialog,set_autoErrorDialog,false);
		addMember(l,"isLocalization",get_isLocalization,set_isLocalization,false);
		addMember(l,"isTestSafeArea",get_isTestSafeArea,set_isTestSafeArea,false);
		addMember(l,"safeArea",get_safeArea,set_safeArea,false);
		addMember(l,"safeAreaOrientation",get_safeAreaOrientation,set_safeAreaOrientation,false);
		addMember(l,"isInitedGame",get_isInitedGame,set_isInitedGame,false);
		addMember(l,"firstAssetTags",get_firstAssetTags,set_firstAssetTags,false);
		addMember(l,"isHuanjing",get_isHuanjing,set_isHuanjing,false);
		addMember(l,"platform",get_platform,set_platform,false);
		addMember(l,"Extension_Asset",get_Extension_Asset,set_Extension_Asset,false);
		addMember(l,"Extension_Lua",get_Extension_Lua,set_Extension_Lua,false);
		addMember(l,"Extension_Zip",get_Extension_Zip,set_Extension_Zip,false);
		addMember(l,"Extension_PACK",get_Extension_PACK,set_Extension_PACK,false);
		// A null setter makes the member read-only from Lua, and every member from here down to
		// mark is registered this way except ServerListCache.
		addMember(l,"TAG_AVA_PART",get_TAG_AVA_PART,null,false);
		addMember(l,"TAG_AVATAR",get_TAG_AVATAR,null,false);
		addMember(l,"TAG_EFFECT",get_TAG_EFFECT,null,false);
		addMember(l,"TAG_SCENE",get_TAG_SCENE,null,false);
		addMember(l,"TAG_WAV",get_TAG_WAV,null,false);
		addMember(l,"TAG_FONT",get_TAG_FONT,null,false);
		addMember(l,"TAG_UI",get_TAG_UI,null,false);
		addMember(l,"TAG_TT_EFX",get_TAG_TT_EFX,null,false);
		addMember(l,"TAG_TT_SCE",get_TAG_TT_SCE,null,false);
		addMember(l,"TAG_TT_UI",get_TAG_TT_UI,null,false);
		addMember(l,"isTimeline",get_isTimeline,null,false);
		addMember(l,"timelineScene",get_timelineScene,null,false);
		addMember(l,"package_type",get_package_type,null,false);
		addMember(l,"platform_macro",get_platform_macro,null,false);
		addMember(l,"hotfix_flag",get_hotfix_flag,null,false);
		addMember(l,"external_test",get_external_test,null,false);
		addMember(l,"HotfixUrl",get_HotfixUrl,null,false);
		addMember(l,"HotfixUrlDownload",get_HotfixUrlDownload,null,false);
		addMember(l,"HotfixUrlUpload1",get_HotfixUrlUpload1,null,false);
		addMember(l,"QueryMiniverUrl",get_QueryMiniverUrl,null,false);
		addMember(l,"SubPackageUrl",get_SubPackageUrl,null,false);
		addMember(l,"AssetsUrl",get_AssetsUrl,null,false);
		addMember(l,"PackageTypeLink",get_PackageTypeLink,null,false);
		addMember(l,"ServerListLink_Examine",get_ServerListLink_Examine,null,false);
		addMember(l,"ServerListLink_Default",get_ServerListLink_Default,null,false);
		addMember(l,"ServerGroupLink",get_ServerGroupLink,null,false);
		addMember(l,"ServerDetailLink",get_ServerDetailLink,null,false);
		addMember(l,"ServerConnectSuc",get_ServerConnectSuc,null,false);
		addMember(l,"LogUrl",get_LogUrl,null,false);
		addMember(l,"BadWordUrl",get_BadWordUrl,null,false);
		// ServerListCache breaks the read-only run: it is given both accessors, matching the
		// setter defined for it above.
		addMember(l,"ServerListCache",get_ServerListCache,set_ServerListCache,false);
		addMember(l,"domain",get_domain,null,false);
		addMember(l,"platType",get_platType,null,false);
		addMember(l,"mark",get_mark,null,false);
		// createTypeMetatable comes last so the table is complete before it is finished; it links
		// the constructor callback and the GlobalPath type to the table built above.
		createTypeMetatable(l,constructor, typeof(GlobalPath));
	}
}
