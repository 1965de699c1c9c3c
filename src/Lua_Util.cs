/*
 * Exposes the static helpers of Util to Lua, along with a constructor and two read-only static
 * properties. Each wrapper reads its arguments from Lua stack slots 1, 2, 3 and so on in parameter
 * order, calls the matching Util method, and pushes true followed by the result, or true alone
 * when the method returns nothing. Two wrappers choose among Util overloads at run time, one by
 * argument count and one by argument type. Any exception is caught and handed to error, and reg
 * must run before any of these can be called from Lua.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_Util : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			Util o;
			// Creates a Util instance through its parameterless constructor and returns it after
			// the success flag, giving a count of 2.
			o=new Util();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// A thrown exception, whether from an argument check or from Util itself, becomes the
			// Lua error result here; the same pattern closes every wrapper below.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getMs_s(IntPtr l) {
		try {
			// Takes no arguments from Lua; whatever Util.getMs returns is pushed as the second
			// result, and getS below works the same way.
			var ret=Util.getMs();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getS_s(IntPtr l) {
		try {
			var ret=Util.getS();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetRemianTimeStr_s(IntPtr l) {
		try {
			// No arguments are read, so extra values passed from Lua are ignored.
			var ret=Util.GetRemianTimeStr();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetDaysSpan_s(IntPtr l) {
		try {
			System.Int32 a1;
			// Both arguments are read as Int32 from slots 1 and 2 and passed to GetDaysSpan in
			// that order.
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			var ret=Util.GetDaysSpan(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DeleteDirectory_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Boolean a2;
			checkType(l,2,out a2);
			// DeleteDirectory returns nothing, so only the success flag goes back and the count is
			// 1.
			Util.DeleteDirectory(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetZipFilenum_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// The single string in slot 1 is the only argument; the value GetZipFilenum returns is
			// pushed unchanged.
			var ret=Util.GetZipFilenum(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int UnpackFiles_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			EVENT_ELEMENT a4;
			// Slot 4 must hold a Lua function, which checkDelegate turns into an EVENT_ELEMENT
			// delegate that UnpackFiles receives alongside the two strings and the Int32.
			checkDelegate(l,4,out a4);
			var ret=Util.UnpackFiles(a1,a2,a3,a4);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int PackFiles_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			// PackFiles receives slot 1 as its first string and slot 2 as its second; both pass
			// the same type check, so swapped arguments are not caught here.
			Util.PackFiles(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ensureDir_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// Void helper: the wrapper reports success with a single pushed value.
			Util.ensureDir(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getTransChildren_s(IntPtr l) {
		try {
			// The number of values on the Lua stack picks the overload: one argument selects the
			// string version, two select the GameObject and Boolean version.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				System.String a1;
				checkType(l,1,out a1);
				var ret=Util.getTransChildren(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==2){
				UnityEngine.GameObject a1;
				checkType(l,1,out a1);
				System.Boolean a2;
				checkType(l,2,out a2);
				var ret=Util.getTransChildren(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Any other count, for example zero or three arguments, returns false plus a message
			// rather than raising an error, so the Lua side sees a failed call it must check.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function getTransChildren to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DontDestroyChildOnLoad_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			// Only the GameObject in slot 1 is read; the helper's effect is not reflected in the
			// return values.
			Util.DontDestroyChildOnLoad(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ChangeLayer_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			// The GameObject comes from slot 1 and the string from slot 2, in ChangeLayer's
			// parameter order.
			Util.ChangeLayer(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ChangeMonsterShader_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			System.Boolean a2;
			checkType(l,2,out a2);
			Util.ChangeMonsterShader(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ChangeShadowShader_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Single a2;
			// Four Single values follow the Transform in slots 2 to 5 and are passed to
			// ChangeShadowShader in that order.
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			System.Single a5;
			checkType(l,5,out a5);
			Util.ChangeShadowShader(a1,a2,a3,a4,a5);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsHasTheAnim_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			// The GameObject in slot 1 and the string in slot 2 are passed through, and
			// IsHasTheAnim's answer is pushed after the success flag.
			var ret=Util.IsHasTheAnim(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AndOperation_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			// The Int32 comes from slot 1 and the string from slot 2, matching AndOperation's
			// parameter order.
			var ret=Util.AndOperation(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTarnsformByName_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			var ret=Util.GetTarnsformByName(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Band_s(IntPtr l) {
		try {
			System.Int64 a1;
			// Both operands are read as Int64, so Lua numbers are converted to 64-bit integers
			// before Util.Band sees them.
			checkType(l,1,out a1);
			System.Int64 a2;
			checkType(l,2,out a2);
			var ret=Util.Band(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RShift_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int16 a2;
			// The shift count is read as Int16 while the shifted value is Int32; LShift below
			// follows the same pattern and High64 pairs an Int64 with an Int16.
			checkType(l,2,out a2);
			var ret=Util.RShift(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LShift_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int16 a2;
			checkType(l,2,out a2);
			var ret=Util.LShift(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int High64_s(IntPtr l) {
		try {
			System.Int64 a1;
			checkType(l,1,out a1);
			System.Int16 a2;
			checkType(l,2,out a2);
			var ret=Util.High64(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetbitValue_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			// The string comes first and the Int32 second, the reverse of AndOperation's order, so
			// Lua callers must not assume the two match.
			var ret=Util.GetbitValue(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsSimulator_s(IntPtr l) {
		try {
			// No arguments; the result of IsSimulator is pushed as the second value.
			var ret=Util.IsSimulator();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetBrightness_s(IntPtr l) {
		try {
			System.Single a1;
			checkType(l,1,out a1);
			// One Single from slot 1 is passed on, and nothing but the success flag is returned.
			Util.SetBrightness(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsHasEnoughAvailMemory_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			// The Int32 in slot 1 is the only input; the value IsHasEnoughAvailMemory returns is
			// pushed unchanged.
			var ret=Util.IsHasEnoughAvailMemory(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Ckeditor_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=Util.Ckeditor(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMD5HashCode_s(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// Overloads are tried in order: a string in slot 1 selects the first branch, a byte
			// array the second.
			if(matchType(l,argc,1,typeof(System.String))){
				System.String a1;
				checkType(l,1,out a1);
				var ret=Util.GetMD5HashCode(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.Byte[]))){
				System.Byte[] a1;
				// checkArray converts the Lua value in slot 1 into a Byte array before it reaches
				// GetMD5HashCode.
				checkArray(l,1,out a1);
				var ret=Util.GetMD5HashCode(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Neither type matched, so false and a message are returned in place of a result.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function GetMD5HashCode to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ComputeMD5_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// Unlike GetMD5HashCode, this wrapper has no overload choice and always reads slot 1
			// as a string.
			var ret=Util.ComputeMD5(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetStrJsonValue_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			// Slots 1 and 2 are both strings, so swapping them in Lua would pass the type checks
			// unnoticed.
			var ret=Util.GetStrJsonValue(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int PlayVideo_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			// PlayVideo gets the Transform from slot 1 and the string from slot 2 and returns
			// nothing to Lua beyond success.
			Util.PlayVideo(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DownPlayVideo_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			System.String a3;
			checkType(l,3,out a3);
			// Takes the same Transform and string as PlayVideo plus a second string from slot 3.
			Util.DownPlayVideo(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ColorToHex_s(IntPtr l) {
		try {
			UnityEngine.Color a1;
			checkType(l,1,out a1);
			// checkType builds a Color struct from the Lua value in slot 1, and ColorToHex's
			// result is pushed back.
			var ret=Util.ColorToHex(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int HexToColor_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// One string in, and whatever HexToColor returns is pushed as the second value.
			var ret=Util.HexToColor(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetPosition_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			// The three Singles in slots 2 to 4 go to SetPosition after the Transform;
			// SetLocalPosition, SetEulerAngles, SetLocalEulerAngles and SetLocalScale below read
			// the same four slots the same way.
			Util.SetPosition(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLocalPosition_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			Util.SetLocalPosition(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetEulerAngles_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			Util.SetEulerAngles(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLocalEulerAngles_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			Util.SetLocalEulerAngles(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLocalScale_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			Util.SetLocalScale(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetParent_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			UnityEngine.Transform a2;
			checkType(l,2,out a2);
			// Two Transforms in a row pass the same type check, so only the Lua caller's argument
			// order decides which one goes first.
			Util.SetParent(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetViewNameFromUIPath_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// One string from slot 1 in, and GetViewNameFromUIPath's result is pushed after the
			// success flag.
			var ret=Util.GetViewNameFromUIPath(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTransformLocalValue_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			// The two Int32 values after the Transform are passed unchanged; GetTransformValue
			// below reads the same three slots.
			var ret=Util.GetTransformLocalValue(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTransformValue_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			var ret=Util.GetTransformValue(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ClearParticleAndTrail_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			// Takes a GameObject from slot 1 and returns only the success flag.
			Util.ClearParticleAndTrail(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int FogEnable_s(IntPtr l) {
		try {
			System.Boolean a1;
			checkType(l,1,out a1);
			// Reads one Boolean from slot 1; IsFogEnable below takes no arguments and pushes
			// Util's answer.
			Util.FogEnable(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsFogEnable_s(IntPtr l) {
		try {
			var ret=Util.IsFogEnable();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetSkyBox_s(IntPtr l) {
		try {
			UnityEngine.Material a1;
			checkType(l,1,out a1);
			// The Material from slot 1 goes to SetSkyBox; RevertSkyBox and GetLastSkyBox below
			// take no arguments.
			Util.SetSkyBox(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RevertSkyBox_s(IntPtr l) {
		try {
			Util.RevertSkyBox();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLastSkyBox_s(IntPtr l) {
		try {
			var ret=Util.GetLastSkyBox();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SceObjEnable_s(IntPtr l) {
		try {
			System.Boolean a1;
			checkType(l,1,out a1);
			// Reads one Boolean from slot 1, as SceTexiaoEnable below also does.
			Util.SceObjEnable(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SceTexiaoEnable_s(IntPtr l) {
		try {
			System.Boolean a1;
			checkType(l,1,out a1);
			Util.SceTexiaoEnable(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int EscapeCharacter_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// One string in, and EscapeCharacter's result is pushed back.
			var ret=Util.EscapeCharacter(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetPhoneInfo_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			// The Int32 in slot 1 is passed to GetPhoneInfo and its result pushed as the second
			// value.
			var ret=Util.GetPhoneInfo(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetModelRenderQueue_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			// The GameObject comes from slot 1 and the Int32 from slot 2.
			Util.SetModelRenderQueue(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetAvatarMaterial_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			// The GameObject comes from slot 1 and the string from slot 2, in SetAvatarMaterial's
			// parameter order.
			Util.SetAvatarMaterial(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetObjectType_s(IntPtr l) {
		try {
			System.Object a1;
			// Slot 1 is read as System.Object, so any Lua value checkType can convert is accepted
			// here.
			checkType(l,1,out a1);
			var ret=Util.GetObjectType(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_hasPartBloom(IntPtr l) {
		try {
			pushValue(l,true);
			// No stack slot is read, because the value is a static member of Util rather than part
			// of an instance.
			pushValue(l,Util.hasPartBloom);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_canSetModelRender(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,Util.canSetModelRender);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Every static wrapper above is added to the Util type table here; a wrapper left out of
		// this list stays unreachable from Lua.
		getTypeTable(l,"Util");
		addMember(l,getMs_s);
		addMember(l,getS_s);
		addMember(l,GetRemianTimeStr_s);
		addMember(l,GetDaysSpan_s);
		addMember(l,DeleteDirectory_s);
		addMember(l,GetZipFilenum_s);
		addMember(l,UnpackFiles_s);
		addMember(l,PackFiles_s);
		addMember(l,ensureDir_s);
		addMember(l,getTransChildren_s);
		addMember(l,DontDestroyChildOnLoad_s);
		addMember(l,ChangeLayer_s);
		addMember(l,ChangeMonsterShader_s);
		addMember(l,ChangeShadowShader_s);
		addMember(l,IsHasTheAnim_s);
		addMember(l,AndOperation_s);
		addMember(l,GetTarnsformByName_s);
		addMember(l,Band_s);
		addMember(l,RShift_s);
		addMember(l,LShift_s);
		addMember(l,High64_s);
		addMember(l,GetbitValue_s);
		addMember(l,IsSimulator_s);
		addMember(l,SetBrightness_s);
		addMember(l,IsHasEnoughAvailMemory_s);
		addMember(l,Ckeditor_s);
		addMember(l,GetMD5HashCode_s);
		addMember(l,ComputeMD5_s);
		addMember(l,GetStrJsonValue_s);
		addMember(l,PlayVideo_s);
		addMember(l,DownPlayVideo_s);
		addMember(l,ColorToHex_s);
		addMember(l,HexToColor_s);
		addMember(l,SetPosition_s);
		addMember(l,SetLocalPosition_s);
		addMember(l,SetEulerAngles_s);
		addMember(l,SetLocalEulerAngles_s);
		addMember(l,SetLocalScale_s);
		addMember(l,SetParent_s);
		addMember(l,GetViewNameFromUIPath_s);
		addMember(l,GetTransformLocalValue_s);
		addMember(l,GetTransformValue_s);
		addMember(l,ClearParticleAndTrail_s);
		addMember(l,FogEnable_s);
		addMember(l,IsFogEnable_s);
		addMember(l,SetSkyBox_s);
		addMember(l,RevertSkyBox_s);
		addMember(l,GetLastSkyBox_s);
		addMember(l,SceObjEnable_s);
		addMember(l,SceTexiaoEnable_s);
		addMember(l,EscapeCharacter_s);
		addMember(l,GetPhoneInfo_s);
		addMember(l,SetModelRenderQueue_s);
		addMember(l,SetAvatarMaterial_s);
		addMember(l,GetObjectType_s);
		// A null setter makes these read-only from Lua, and false matches getters that read no
		// instance, unlike the Touch properties.
		addMember(l,"hasPartBloom",get_hasPartBloom,null,false);
		addMember(l,"canSetModelRender",get_canSetModelRender,null,false);
		// Passing constructor lets Lua create Util instances, where the utility bindings with only
		// static helpers pass null.
		createTypeMetatable(l,constructor, typeof(Util));
	}
}
