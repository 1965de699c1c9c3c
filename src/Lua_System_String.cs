/*
 * Exposes System.String to Lua scripts: its constructors, its static and instance methods, the
 * Empty and Length properties and the character indexer. Each callback reads its arguments from
 * the Lua stack and picks one .NET overload, using either the argument count alone or matchType
 * type checks tried from top to bottom. It calls that overload, pushes true followed by the
 * result, and returns the number of values pushed. When no overload fits, it pushes false and a
 * message, and exceptions go through error(l,e). Callbacks ending in _s are static and read
 * arguments from slot 1, while the others take the string itself from slot 1 via checkSelf and
 * their arguments from slot 2. reg ties everything together by filling the type table with every
 * callback and then building the type's metatable.
 */
using System;
using SLua;
using System.Collections.Generic;
/// <summary>
/// Preserve asks Unity's code stripping to keep this class, and each callback below carries the
/// same attribute for its own method.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_System_String : LuaObject {
	/// <summary>
	/// Builds a new string for Lua. Slot 1 is never read, because constructor arguments start at
	/// slot 2, so argc is one more than the number of real arguments: 2 means a char array, 3 means
	/// a char and a repeat count, and 4 means a char array with a start index and a length.
	/// MonoPInvokeCallback marks the static method as callable from native code under ahead-of-time
	/// compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			// lua_gettop returns how many values are on the stack, which here is the full argument
			// count including slot 1.
			int argc = LuaDLL.lua_gettop(l);
			System.String o;
			if(argc==2){
				System.Char[] a1;
				checkArray(l,2,out a1);
				o=new System.String(a1);
				// Returning 2 tells Lua to take the last two pushed values as results: true for
				// success, then the new string.
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			}
			else if(argc==4){
				System.Char[] a1;
				checkArray(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Int32 a3;
				checkType(l,4,out a3);
				// Example: a1 = {'h','e','l','l','o'}, a2 = 1, a3 = 3 gives "ell". a2 and a3 go
				// straight to .NET, so they are zero-based positions, and a range running past the
				// array end throws into the catch below.
				o=new System.String(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			}
			else if(argc==3){
				System.Char a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				// Example: a1 = 'x', a2 = 3 gives "xxx". A count of 0 gives the empty string, and
				// a negative count throws ArgumentOutOfRangeException.
				o=new System.String(a1,a2);
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			}
			// Any other count, including a call with nothing after slot 1, returns false plus a
			// message instead of raising a Lua error, so callers have to check the first result.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"New object failed.");
			return 2;
		}
		catch(Exception e) {
			// Failures in argument conversion or in the String constructor end up here, and
			// whatever count error(l,e) returns is passed straight back to Lua.
			return error(l,e);
		}
	}
	/// <summary>
	/// Static String.Intern. There is no self, so the argument sits at slot 1. It returns the
	/// pooled instance equal to a1, adding a1 to the pool if none exists yet; a null a1 makes
	/// Intern throw ArgumentNullException, which the catch reports.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Intern_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=System.String.Intern(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Returns the pooled instance if a string equal to a1 is already interned, otherwise null,
	/// which is pushed as the second result. Unlike Intern_s, this never adds to the pool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsInterned_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=System.String.IsInterned(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Dispatches among the String.Compare overloads, trying branches top to bottom so the first
	/// hit wins. Counts that only one overload uses (2 and 5) are selected by argc alone. Counts
	/// shared by two overloads (3, 4, 6 and 7) are told apart by matchType, which checks the Lua
	/// values from slot 1 against the listed .NET types.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Compare_s(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				System.String a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				// The result is negative, zero or positive, and the comparison is
				// culture-sensitive. For example, Compare("apple","banana") is below zero. Its
				// order can differ from CompareOrdinal_s for letters of different case or for
				// accented text.
				var ret=System.String.Compare(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.String),typeof(System.String),typeof(System.Boolean))){
				System.String a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				System.Boolean a3;
				checkType(l,3,out a3);
				// a3 true ignores case, so Compare("ABC","abc",true) returns 0.
				var ret=System.String.Compare(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.String),typeof(System.String),typeof(System.StringComparison))){
				System.String a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				System.StringComparison a3;
				// Enum-typed arguments are read with checkEnum rather than checkType throughout
				// this class.
				checkEnum(l,3,out a3);
				var ret=System.String.Compare(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.String),typeof(System.String),typeof(System.Globalization.CultureInfo),typeof(System.Globalization.CompareOptions))){
				System.String a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				System.Globalization.CultureInfo a3;
				checkType(l,3,out a3);
				System.Globalization.CompareOptions a4;
				checkEnum(l,4,out a4);
				// CompareOptions such as IgnoreCase or IgnoreNonSpace refine the comparison under
				// the culture given in a3.
				var ret=System.String.Compare(a1,a2,a3,a4);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.String),typeof(System.String),typeof(System.Boolean),typeof(System.Globalization.CultureInfo))){
				System.String a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				System.Boolean a3;
				checkType(l,3,out a3);
				System.Globalization.CultureInfo a4;
				checkType(l,4,out a4);
				var ret=System.String.Compare(a1,a2,a3,a4);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==5){
				System.String a1;
				checkType(l,1,out a1);
				System.Int32 a2;
				checkType(l,2,out a2);
				System.String a3;
				checkType(l,3,out a3);
				System.Int32 a4;
				checkType(l,4,out a4);
				System.Int32 a5;
				checkType(l,5,out a5);
				var ret=System.String.Compare(a1,a2,a3,a4,a5);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.String),typeof(System.Int32),typeof(System.String),typeof(System.Int32),typeof(System.Int32),typeof(System.Boolean))){
				System.String a1;
				checkType(l,1,out a1);
				System.Int32 a2;
				checkType(l,2,out a2);
				System.String a3;
				checkType(l,3,out a3);
				System.Int32 a4;
				checkType(l,4,out a4);
				System.Int32 a5;
				checkType(l,5,out a5);
				System.Boolean a6;
				checkType(l,6,out a6);
				var ret=System.String.Compare(a1,a2,a3,a4,a5,a6);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.String),typeof(System.Int32),typeof(System.String),typeof(System.Int32),typeof(System.Int32),typeof(System.Boolean),typeof(System.Globalization.CultureInfo))){
				System.String a1;
				checkType(l,1,out a1);
				System.Int32 a2;
				checkType(l,2,out a2);
				System.String a3;
				checkType(l,3,out a3);
				System.Int32 a4;
				checkType(l,4,out a4);
				System.Int32 a5;
				checkType(l,5,out a5);
				System.Boolean a6;
				checkType(l,6,out a6);
				System.Globalization.CultureInfo a7;
				checkType(l,7,out a7);
				var ret=System.String.Compare(a1,a2,a3,a4,a5,a6,a7);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.String),typeof(System.Int32),typeof(System.String),typeof(System.Int32),typeof(System.Int32),typeof(System.Globalization.CultureInfo),typeof(System.Globalization.CompareOptions))){
				System.String a1;
				checkType(l,1,out a1);
				System.Int32 a2;
				checkType(l,2,out a2);
				System.String a3;
				checkType(l,3,out a3);
				System.Int32 a4;
				checkType(l,4,out a4);
				System.Int32 a5;
				checkType(l,5,out a5);
				System.Globalization.CultureInfo a6;
				checkType(l,6,out a6);
				System.Globalization.CompareOptions a7;
				checkEnum(l,7,out a7);
				var ret=System.String.Compare(a1,a2,a3,a4,a5,a6,a7);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.String),typeof(System.Int32),typeof(System.String),typeof(System.Int32),typeof(System.Int32),typeof(System.StringComparison))){
				System.String a1;
				checkType(l,1,out a1);
				System.Int32 a2;
				checkType(l,2,out a2);
				System.String a3;
				checkType(l,3,out a3);
				System.Int32 a4;
				checkType(l,4,out a4);
				System.Int32 a5;
				checkType(l,5,out a5);
				System.StringComparison a6;
				checkEnum(l,6,out a6);
				var ret=System.String.Compare(a1,a2,a3,a4,a5,a6);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Reached when no shape fits, for example three values whose third matches neither the
			// Boolean nor the StringComparison check, or a count such as 1 or 8.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Compare to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Ordinal comparison looks only at UTF-16 code unit values and ignores culture rules, so
	/// CompareOrdinal("a","B") is positive because 'a' (97) is above 'B' (66). Only the 2- and
	/// 5-value forms exist, so argc alone selects the overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CompareOrdinal_s(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				System.String a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				var ret=System.String.CompareOrdinal(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==5){
				System.String a1;
				checkType(l,1,out a1);
				System.Int32 a2;
				checkType(l,2,out a2);
				System.String a3;
				checkType(l,3,out a3);
				System.Int32 a4;
				checkType(l,4,out a4);
				System.Int32 a5;
				checkType(l,5,out a5);
				// Same window layout as the five-value Compare: (strA, indexA, strB, indexB,
				// length), compared ordinally.
				var ret=System.String.CompareOrdinal(a1,a2,a3,a4,a5);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function CompareOrdinal to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Instance method: checkSelf reads the receiving string from slot 1, which is why matchType is
	/// given 2 as the first argument slot. The Object overload is tested first, so any argument
	/// that passes the Object check goes through CompareTo(object). That overload throws
	/// ArgumentException for a non-string and returns 1 for null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CompareTo(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(System.Object))){
				System.String self=(System.String)checkSelf(l);
				System.Object a1;
				checkType(l,2,out a1);
				var ret=self.CompareTo(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.String))){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				var ret=self.CompareTo(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function CompareTo to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Overload choice: two values pick the string or char form by type, with the string test tried
	/// first and the char test last. Three values mean a StringComparison, and four mean ignoreCase
	/// plus a CultureInfo. Example: "report.txt" ends with ".txt" gives true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int EndsWith(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(System.String))){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				var ret=self.EndsWith(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==3){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.StringComparison a2;
				checkEnum(l,3,out a2);
				// With StringComparison.OrdinalIgnoreCase, "REPORT.TXT" ends with ".txt" is true,
				// whereas the plain string form compares using the current culture and case.
				var ret=self.EndsWith(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==4){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Boolean a2;
				checkType(l,3,out a2);
				System.Globalization.CultureInfo a3;
				checkType(l,4,out a3);
				var ret=self.EndsWith(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Char))){
				System.String self=(System.String)checkSelf(l);
				System.Char a1;
				checkType(l,2,out a1);
				var ret=self.EndsWith(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function EndsWith to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Equals(object) is tried before Equals(string). For an argument that is not a string, the
	/// object form returns false instead of throwing. Three values select Equals(string,
	/// StringComparison); for example, "Abc" against "aBC" with OrdinalIgnoreCase gives true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Equals(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(System.Object))){
				System.String self=(System.String)checkSelf(l);
				System.Object a1;
				checkType(l,2,out a1);
				var ret=self.Equals(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.String))){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				var ret=self.Equals(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==3){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.StringComparison a2;
				checkEnum(l,3,out a2);
				var ret=self.Equals(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Equals to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The static form takes both strings from slots 1 and 2, so either one may be null:
	/// Equals(null, null) is true and Equals("a", null) is false. The instance Equals above always
	/// needs a receiving string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Equals_s(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				System.String a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				var ret=System.String.Equals(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==3){
				System.String a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				System.StringComparison a3;
				checkEnum(l,3,out a3);
				var ret=System.String.Equals(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Equals to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The one-value call hashes the string as-is. With a StringComparison in slot 2, strings that
	/// compare equal under that rule hash equally, so "ABC" and "abc" under OrdinalIgnoreCase get
	/// the same value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetHashCode(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				System.String self=(System.String)checkSelf(l);
				var ret=self.GetHashCode();
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==2){
				System.String self=(System.String)checkSelf(l);
				System.StringComparison a1;
				checkEnum(l,2,out a1);
				var ret=self.GetHashCode(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function GetHashCode to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Mirrors EndsWith: two values choose string or char by type, three add a StringComparison,
	/// and four add ignoreCase and a CultureInfo. Example: "config.json" starting with "conf" gives
	/// true, and every string starts with "".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int StartsWith(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(System.String))){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				var ret=self.StartsWith(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==3){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.StringComparison a2;
				checkEnum(l,3,out a2);
				var ret=self.StartsWith(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==4){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Boolean a2;
				checkType(l,3,out a2);
				System.Globalization.CultureInfo a3;
				checkType(l,4,out a3);
				var ret=self.StartsWith(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Char))){
				System.String self=(System.String)checkSelf(l);
				System.Char a1;
				checkType(l,2,out a1);
				var ret=self.StartsWith(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function StartsWith to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// String.Clone returns the same string instance, typed as object, so this pushes the receiving
	/// text back rather than a new string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Clone(IntPtr l) {
		try {
			System.String self=(System.String)checkSelf(l);
			var ret=self.Clone();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Copies a4 characters of self, starting at a1, into array a2 from position a3. Only true is
	/// returned: a2 is the .NET array produced by checkArray and is not pushed back. Example:
	/// "hello" with (1, buf, 0, 3) writes 'e','l','l' into buf[0..2]. A range past either end
	/// throws into the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CopyTo(IntPtr l) {
		try {
			System.String self=(System.String)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Char[] a2;
			checkArray(l,3,out a2);
			System.Int32 a3;
			checkType(l,4,out a3);
			System.Int32 a4;
			checkType(l,5,out a4);
			self.CopyTo(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// One value returns every character, and three values give (startIndex, length): "hello" with
	/// 1, 3 gives {'e','l','l'}. A negative value or a range past the end throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ToCharArray(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				System.String self=(System.String)checkSelf(l);
				var ret=self.ToCharArray();
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==3){
				System.String self=(System.String)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				var ret=self.ToCharArray(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function ToCharArray to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// True for null or "", false for any other string, including " ".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsNullOrEmpty_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=System.String.IsNullOrEmpty(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Also true for strings made only of whitespace, such as " \t\n", where IsNullOrEmpty_s would
	/// be false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsNullOrWhiteSpace_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=System.String.IsNullOrWhiteSpace(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Both forms return the same text. The IFormatProvider in slot 2 is accepted, but
	/// String.ToString(provider) does not change the result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ToString(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				System.String self=(System.String)checkSelf(l);
				var ret=self.ToString();
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==2){
				System.String self=(System.String)checkSelf(l);
				System.IFormatProvider a1;
				checkType(l,2,out a1);
				var ret=self.ToString(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function ToString to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the CharEnumerator as an object value, not as a Lua iterator function, so it cannot
	/// be used directly in a Lua for loop.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetEnumerator(IntPtr l) {
		try {
			System.String self=(System.String)checkSelf(l);
			var ret=self.GetEnumerator();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Enumerates Unicode scalar values as Rune items. A character outside the Basic Multilingual
	/// Plane, stored as a surrogate pair, is one Rune, while Length counts it as 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int EnumerateRunes(IntPtr l) {
		try {
			System.String self=(System.String)checkSelf(l);
			var ret=self.EnumerateRunes();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// pushEnum pushes the enum's integer value, so Lua receives the number for TypeCode.String
	/// instead of an enum object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTypeCode(IntPtr l) {
		try {
			System.String self=(System.String)checkSelf(l);
			var ret=self.GetTypeCode();
			pushValue(l,true);
			pushEnum(l,(int)ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Without an argument the check uses Unicode Normalization Form C; slot 2 can name another
	/// NormalizationForm. Example: 'e' followed by a combining acute accent is not in Form C but is
	/// in Form D.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsNormalized(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				System.String self=(System.String)checkSelf(l);
				var ret=self.IsNormalized();
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==2){
				System.String self=(System.String)checkSelf(l);
				System.Text.NormalizationForm a1;
				checkEnum(l,2,out a1);
				var ret=self.IsNormalized(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function IsNormalized to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Normalize returns the text rewritten into the requested form, Form C by default. For
	/// example, 'e' plus a combining acute accent becomes the single precomposed 'é', so Length
	/// drops from 2 to 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Normalize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				System.String self=(System.String)checkSelf(l);
				var ret=self.Normalize();
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==2){
				System.String self=(System.String)checkSelf(l);
				System.Text.NormalizationForm a1;
				checkEnum(l,2,out a1);
				var ret=self.Normalize(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Normalize to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Fixed shapes are tried first, with object overloads before string ones of the same count.
	/// The branch at argc &gt;= 0 then takes every remaining call, because lua_gettop never returns
	/// a negative count. String.Concat converts each object with ToString and treats null as empty,
	/// so Concat(1, "a", true) yields "1aTrue".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Concat_s(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,1,typeof(System.Object))){
				System.Object a1;
				checkType(l,1,out a1);
				var ret=System.String.Concat(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.Object),typeof(System.Object))){
				System.Object a1;
				checkType(l,1,out a1);
				System.Object a2;
				checkType(l,2,out a2);
				var ret=System.String.Concat(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.Object),typeof(System.Object),typeof(System.Object))){
				System.Object a1;
				checkType(l,1,out a1);
				System.Object a2;
				checkType(l,2,out a2);
				System.Object a3;
				checkType(l,3,out a3);
				var ret=System.String.Concat(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.Collections.Generic.IEnumerable<System.String>))){
				System.Collections.Generic.IEnumerable<System.String> a1;
				checkType(l,1,out a1);
				var ret=System.String.Concat(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.String),typeof(System.String))){
				System.String a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				var ret=System.String.Concat(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.String),typeof(System.String),typeof(System.String))){
				System.String a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				System.String a3;
				checkType(l,3,out a3);
				var ret=System.String.Concat(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.String),typeof(System.String),typeof(System.String),typeof(System.String))){
				System.String a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				System.String a3;
				checkType(l,3,out a3);
				System.String a4;
				checkType(l,4,out a4);
				var ret=System.String.Concat(a1,a2,a3,a4);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc>=0){
				System.Object[] a1;
				checkParams(l,1,out a1);
				var ret=System.String.Concat(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc>=0){
				System.String[] a1;
				checkParams(l,1,out a1);
				var ret=System.String.Concat(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Concat to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Fixed shapes come first: a format string with one to three objects, then an IFormatProvider,
	/// a format and one to three objects. Any other call with at least one value reaches the params
	/// branch. Example: Format("{0}-{1}", 7, "x") gives "7-x", while a placeholder such as {2} with
	/// only two arguments raises FormatException, which the catch reports.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Format_s(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,1,typeof(System.String),typeof(System.Object))){
				System.String a1;
				checkType(l,1,out a1);
				System.Object a2;
				checkType(l,2,out a2);
				var ret=System.String.Format(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.String),typeof(System.Object),typeof(System.Object))){
				System.String a1;
				checkType(l,1,out a1);
				System.Object a2;
				checkType(l,2,out a2);
				System.Object a3;
				checkType(l,3,out a3);
				var ret=System.String.Format(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.String),typeof(System.Object),typeof(System.Object),typeof(System.Object))){
				System.String a1;
				checkType(l,1,out a1);
				System.Object a2;
				checkType(l,2,out a2);
				System.Object a3;
				checkType(l,3,out a3);
				System.Object a4;
				checkType(l,4,out a4);
				var ret=System.String.Format(a1,a2,a3,a4);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.IFormatProvider),typeof(System.String),typeof(System.Object))){
				System.IFormatProvider a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				System.Object a3;
				checkType(l,3,out a3);
				var ret=System.String.Format(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.IFormatProvider),typeof(System.String),typeof(System.Object),typeof(System.Object))){
				System.IFormatProvider a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				System.Object a3;
				checkType(l,3,out a3);
				System.Object a4;
				checkType(l,4,out a4);
				var ret=System.String.Format(a1,a2,a3,a4);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.IFormatProvider),typeof(System.String),typeof(System.Object),typeof(System.Object),typeof(System.Object))){
				System.IFormatProvider a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				System.Object a3;
				checkType(l,3,out a3);
				System.Object a4;
				checkType(l,4,out a4);
				System.Object a5;
				checkType(l,5,out a5);
				var ret=System.String.Format(a1,a2,a3,a4,a5);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc>=1){
				System.String a1;
				checkType(l,1,out a1);
				System.Object[] a2;
				checkParams(l,2,out a2);
				var ret=System.String.Format(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc>=2){
				System.IFormatProvider a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				System.Object[] a3;
				checkParams(l,3,out a3);
				var ret=System.String.Format(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc>=2){
				System.IFormatProvider a1;
				checkType(l,1,out a1);
				System.Text.CompositeFormat a2;
				checkType(l,2,out a2);
				System.Object[] a3;
				checkParams(l,3,out a3);
				var ret=System.String.Format(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Format to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Example: "abcd" with 2 and "XY" gives "abXYcd". a1 must lie between 0 and Length inclusive,
	/// and a null a2 throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Insert(IntPtr l) {
		try {
			System.String self=(System.String)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			var ret=self.Insert(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The (separator, array, startIndex, count) forms are checked first, with a char separator
	/// before a string separator, then a string separator with a string sequence. Anything else
	/// with at least one value reaches the params branch. Example: Join(",", {"a","b","c"}, 1, 2)
	/// joins elements 1 and 2 into "b,c", and a startIndex plus count past the array end throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Join_s(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,1,typeof(System.Char),typeof(System.String[]),typeof(System.Int32),typeof(System.Int32))){
				System.Char a1;
				checkType(l,1,out a1);
				System.String[] a2;
				checkArray(l,2,out a2);
				System.Int32 a3;
				checkType(l,3,out a3);
				System.Int32 a4;
				checkType(l,4,out a4);
				var ret=System.String.Join(a1,a2,a3,a4);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.String),typeof(System.String[]),typeof(System.Int32),typeof(System.Int32))){
				System.String a1;
				checkType(l,1,out a1);
				System.String[] a2;
				checkArray(l,2,out a2);
				System.Int32 a3;
				checkType(l,3,out a3);
				System.Int32 a4;
				checkType(l,4,out a4);
				var ret=System.String.Join(a1,a2,a3,a4);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.String),typeof(System.Collections.Generic.IEnumerable<System.String>))){
				System.String a1;
				checkType(l,1,out a1);
				System.Collections.Generic.IEnumerable<System.String> a2;
				checkType(l,2,out a2);
				var ret=System.String.Join(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc>=1){
				System.Char a1;
				checkType(l,1,out a1);
				System.String[] a2;
				checkParams(l,2,out a2);
				var ret=System.String.Join(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc>=1){
				System.String a1;
				checkType(l,1,out a1);
				System.String[] a2;
				checkParams(l,2,out a2);
				var ret=System.String.Join(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc>=1){
				System.Char a1;
				checkType(l,1,out a1);
				System.Object[] a2;
				checkParams(l,2,out a2);
				var ret=System.String.Join(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc>=1){
				System.String a1;
				checkType(l,1,out a1);
				System.Object[] a2;
				checkParams(l,2,out a2);
				var ret=System.String.Join(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Join to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pads on the left up to a total width of a1, using spaces or the char in slot 3: "42" with 5
	/// and '0' gives "00042". A width at or below Length returns the text unchanged, and a negative
	/// width throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int PadLeft(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				System.String self=(System.String)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				var ret=self.PadLeft(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==3){
				System.String self=(System.String)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Char a2;
				checkType(l,3,out a2);
				var ret=self.PadLeft(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function PadLeft to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pads on the right up to a total width of a1: "ab" with 4 and '.' gives "ab..". The same
	/// width rules as PadLeft apply.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int PadRight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				System.String self=(System.String)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				var ret=self.PadRight(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==3){
				System.String self=(System.String)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Char a2;
				checkType(l,3,out a2);
				var ret=self.PadRight(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function PadRight to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Three values remove a2 characters starting at a1, so "abcdef" with 1, 2 gives "adef". Two
	/// values drop everything from a1 onward, so "abcdef" with 3 gives "abc". Positions outside the
	/// string throw.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Remove(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				System.String self=(System.String)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				var ret=self.Remove(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==2){
				System.String self=(System.String)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				var ret=self.Remove(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Remove to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Five and four values pick the culture form and the StringComparison form by count. Three
	/// values are split by type, trying the char pair before the string pair. Example: "a-b-c" with
	/// '-' and '+' gives "a+b+c".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Replace(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==5){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				System.Boolean a3;
				checkType(l,4,out a3);
				System.Globalization.CultureInfo a4;
				checkType(l,5,out a4);
				var ret=self.Replace(a1,a2,a3,a4);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==4){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				System.StringComparison a3;
				checkEnum(l,4,out a3);
				var ret=self.Replace(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Char),typeof(System.Char))){
				System.String self=(System.String)checkSelf(l);
				System.Char a1;
				checkType(l,2,out a1);
				System.Char a2;
				checkType(l,3,out a2);
				var ret=self.Replace(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.String))){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				// A null or empty a2 removes every occurrence of a1, for example "a-b" with "-"
				// and "" gives "ab", while an empty a1 throws ArgumentException.
				var ret=self.Replace(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Replace to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Without an argument, each newline sequence (CRLF, CR, LF and other Unicode line breaks)
	/// becomes Environment.NewLine. With a1, they become a1: "a\r\nb\nc" with "|" gives "a|b|c".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ReplaceLineEndings(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				System.String self=(System.String)checkSelf(l);
				var ret=self.ReplaceLineEndings();
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==2){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				var ret=self.ReplaceLineEndings(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function ReplaceLineEndings to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Typed shapes are tried in order: a char, a char array, a string, then a string array as
	/// separator, each with an optional count and StringSplitOptions. Anything else with at least
	/// one value falls to the params branch. The result is a string array pushed as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Split(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(System.Char),typeof(System.StringSplitOptions))){
				System.String self=(System.String)checkSelf(l);
				System.Char a1;
				checkType(l,2,out a1);
				System.StringSplitOptions a2;
				checkEnum(l,3,out a2);
				var ret=self.Split(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Char),typeof(System.Int32),typeof(System.StringSplitOptions))){
				System.String self=(System.String)checkSelf(l);
				System.Char a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.StringSplitOptions a3;
				checkEnum(l,4,out a3);
				// The count caps how many pieces are produced, and the last piece keeps the rest:
				// "a,b,c" split on ',' with count 2 gives {"a","b,c"}.
				var ret=self.Split(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Char[]),typeof(System.Int32))){
				System.String self=(System.String)checkSelf(l);
				System.Char[] a1;
				checkArray(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				var ret=self.Split(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Char[]),typeof(System.StringSplitOptions))){
				System.String self=(System.String)checkSelf(l);
				System.Char[] a1;
				checkArray(l,2,out a1);
				System.StringSplitOptions a2;
				checkEnum(l,3,out a2);
				var ret=self.Split(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Char[]),typeof(System.Int32),typeof(System.StringSplitOptions))){
				System.String self=(System.String)checkSelf(l);
				System.Char[] a1;
				checkArray(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.StringSplitOptions a3;
				checkEnum(l,4,out a3);
				var ret=self.Split(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.StringSplitOptions))){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.StringSplitOptions a2;
				checkEnum(l,3,out a2);
				// RemoveEmptyEntries drops zero-length pieces, so "a,,b" with "," gives {"a","b"}
				// instead of {"a","","b"}. TrimEntries, when given, also trims each piece.
				var ret=self.Split(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Int32),typeof(System.StringSplitOptions))){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.StringSplitOptions a3;
				checkEnum(l,4,out a3);
				var ret=self.Split(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.String[]),typeof(System.StringSplitOptions))){
				System.String self=(System.String)checkSelf(l);
				System.String[] a1;
				checkArray(l,2,out a1);
				System.StringSplitOptions a2;
				checkEnum(l,3,out a2);
				var ret=self.Split(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.String[]),typeof(System.Int32),typeof(System.StringSplitOptions))){
				System.String self=(System.String)checkSelf(l);
				System.String[] a1;
				checkArray(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.StringSplitOptions a3;
				checkEnum(l,4,out a3);
				var ret=self.Split(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc>=1){
				System.String self=(System.String)checkSelf(l);
				System.Char[] a1;
				checkParams(l,2,out a1);
				var ret=self.Split(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Split to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Example: "abcdef" with 2 gives "cdef", and with 2, 3 gives "cde". A start index past Length,
	/// or a start plus length beyond it, throws into the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Substring(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				System.String self=(System.String)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				var ret=self.Substring(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==3){
				System.String self=(System.String)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				var ret=self.Substring(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Substring to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// One value uses the current culture and two values use the supplied CultureInfo. Results
	/// differ between cultures: under Turkish rules 'I' lowers to the dotless 'ı', not 'i'.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ToLower(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				System.String self=(System.String)checkSelf(l);
				var ret=self.ToLower();
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==2){
				System.String self=(System.String)checkSelf(l);
				System.Globalization.CultureInfo a1;
				checkType(l,2,out a1);
				var ret=self.ToLower(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function ToLower to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Uses the invariant culture, so 'I' always lowers to 'i' whatever the current culture is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ToLowerInvariant(IntPtr l) {
		try {
			System.String self=(System.String)checkSelf(l);
			var ret=self.ToLowerInvariant();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Mirrors ToLower: under Turkish rules 'i' uppercases to 'İ', while most cultures give 'I'.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ToUpper(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				System.String self=(System.String)checkSelf(l);
				var ret=self.ToUpper();
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==2){
				System.String self=(System.String)checkSelf(l);
				System.Globalization.CultureInfo a1;
				checkType(l,2,out a1);
				var ret=self.ToUpper(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function ToUpper to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Invariant uppercasing, the same on every machine regardless of culture settings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ToUpperInvariant(IntPtr l) {
		try {
			System.String self=(System.String)checkSelf(l);
			var ret=self.ToUpperInvariant();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// One value trims whitespace from both ends, and a single char value trims only that char, so
	/// "--a--" with '-' gives "a". Anything else with at least one value reaches the params branch,
	/// which gathers chars from slot 2 onward; an empty set there again trims whitespace.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Trim(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				System.String self=(System.String)checkSelf(l);
				var ret=self.Trim();
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Char))){
				System.String self=(System.String)checkSelf(l);
				System.Char a1;
				checkType(l,2,out a1);
				var ret=self.Trim(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc>=1){
				System.String self=(System.String)checkSelf(l);
				System.Char[] a1;
				checkParams(l,2,out a1);
				var ret=self.Trim(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Trim to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Same dispatch as Trim, but only the start is trimmed: "xxaxx" with 'x' gives "axx".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int TrimStart(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				System.String self=(System.String)checkSelf(l);
				var ret=self.TrimStart();
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Char))){
				System.String self=(System.String)checkSelf(l);
				System.Char a1;
				checkType(l,2,out a1);
				var ret=self.TrimStart(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc>=1){
				System.String self=(System.String)checkSelf(l);
				System.Char[] a1;
				checkParams(l,2,out a1);
				var ret=self.TrimStart(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function TrimStart to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Same dispatch as Trim, but only the end is trimmed: "xxaxx" with 'x' gives "xxa".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int TrimEnd(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				System.String self=(System.String)checkSelf(l);
				var ret=self.TrimEnd();
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Char))){
				System.String self=(System.String)checkSelf(l);
				System.Char a1;
				checkType(l,2,out a1);
				var ret=self.TrimEnd(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc>=1){
				System.String self=(System.String)checkSelf(l);
				System.Char[] a1;
				checkParams(l,2,out a1);
				var ret=self.TrimEnd(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function TrimEnd to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// String forms are tested before char forms, and each plain form before its StringComparison
	/// variant. "hello world" contains "WORLD" under OrdinalIgnoreCase, and any string contains "".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Contains(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(System.String))){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				var ret=self.Contains(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.StringComparison))){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.StringComparison a2;
				checkEnum(l,3,out a2);
				var ret=self.Contains(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Char))){
				System.String self=(System.String)checkSelf(l);
				System.Char a1;
				checkType(l,2,out a1);
				var ret=self.Contains(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Char),typeof(System.StringComparison))){
				System.String self=(System.String)checkSelf(l);
				System.Char a1;
				checkType(l,2,out a1);
				System.StringComparison a2;
				checkEnum(l,3,out a2);
				var ret=self.Contains(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Contains to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Char forms are tested before string forms, and each result is a zero-based position or -1
	/// when nothing is found. In "banana", 'a' is at 1, 'a' searched from 2 is at 3, and "na" is at
	/// 2. String forms without a StringComparison use the current culture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IndexOf(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(System.Char))){
				System.String self=(System.String)checkSelf(l);
				System.Char a1;
				checkType(l,2,out a1);
				var ret=self.IndexOf(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Char),typeof(System.Int32))){
				System.String self=(System.String)checkSelf(l);
				System.Char a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				var ret=self.IndexOf(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Char),typeof(System.StringComparison))){
				System.String self=(System.String)checkSelf(l);
				System.Char a1;
				checkType(l,2,out a1);
				System.StringComparison a2;
				checkEnum(l,3,out a2);
				var ret=self.IndexOf(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Char),typeof(System.Int32),typeof(System.Int32))){
				System.String self=(System.String)checkSelf(l);
				System.Char a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Int32 a3;
				checkType(l,4,out a3);
				var ret=self.IndexOf(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.String))){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				var ret=self.IndexOf(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Int32))){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				var ret=self.IndexOf(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Int32),typeof(System.Int32))){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Int32 a3;
				checkType(l,4,out a3);
				var ret=self.IndexOf(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.StringComparison))){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.StringComparison a2;
				checkEnum(l,3,out a2);
				var ret=self.IndexOf(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Int32),typeof(System.StringComparison))){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.StringComparison a3;
				checkEnum(l,4,out a3);
				var ret=self.IndexOf(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==5){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Int32 a3;
				checkType(l,4,out a3);
				System.StringComparison a4;
				checkEnum(l,5,out a4);
				var ret=self.IndexOf(a1,a2,a3,a4);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function IndexOf to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Returns the first position holding any char of a1: "hello" with {'l','o'} gives 2. Three
	/// values start at a2, so start 3 gives 3, and four values also limit the count. An empty a1
	/// gives -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IndexOfAny(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				System.String self=(System.String)checkSelf(l);
				System.Char[] a1;
				checkArray(l,2,out a1);
				var ret=self.IndexOfAny(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==3){
				System.String self=(System.String)checkSelf(l);
				System.Char[] a1;
				checkArray(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				var ret=self.IndexOfAny(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==4){
				System.String self=(System.String)checkSelf(l);
				System.Char[] a1;
				checkArray(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Int32 a3;
				checkType(l,4,out a3);
				var ret=self.IndexOfAny(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function IndexOfAny to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Searches backward, and startIndex is where the backward search begins. In "banana", 'a'
	/// gives 5, 'a' from 4 gives 3, and ('a', 4, 1) examines only index 4, which holds 'n', so it
	/// returns -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LastIndexOf(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(System.Char))){
				System.String self=(System.String)checkSelf(l);
				System.Char a1;
				checkType(l,2,out a1);
				var ret=self.LastIndexOf(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Char),typeof(System.Int32))){
				System.String self=(System.String)checkSelf(l);
				System.Char a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				var ret=self.LastIndexOf(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Char),typeof(System.Int32),typeof(System.Int32))){
				System.String self=(System.String)checkSelf(l);
				System.Char a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Int32 a3;
				checkType(l,4,out a3);
				var ret=self.LastIndexOf(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.String))){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				var ret=self.LastIndexOf(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Int32))){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				var ret=self.LastIndexOf(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Int32),typeof(System.Int32))){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Int32 a3;
				checkType(l,4,out a3);
				var ret=self.LastIndexOf(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.StringComparison))){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.StringComparison a2;
				checkEnum(l,3,out a2);
				var ret=self.LastIndexOf(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Int32),typeof(System.StringComparison))){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.StringComparison a3;
				checkEnum(l,4,out a3);
				var ret=self.LastIndexOf(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==5){
				System.String self=(System.String)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Int32 a3;
				checkType(l,4,out a3);
				System.StringComparison a4;
				checkEnum(l,5,out a4);
				var ret=self.LastIndexOf(a1,a2,a3,a4);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function LastIndexOf to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Backward counterpart of IndexOfAny: "hello" with {'l'} gives 3, and a start index limits the
	/// search to positions at or before it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LastIndexOfAny(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				System.String self=(System.String)checkSelf(l);
				System.Char[] a1;
				checkArray(l,2,out a1);
				var ret=self.LastIndexOfAny(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==3){
				System.String self=(System.String)checkSelf(l);
				System.Char[] a1;
				checkArray(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				var ret=self.LastIndexOfAny(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==4){
				System.String self=(System.String)checkSelf(l);
				System.Char[] a1;
				checkArray(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Int32 a3;
				checkType(l,4,out a3);
				var ret=self.LastIndexOfAny(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function LastIndexOfAny to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for the static Empty property. It reads nothing from the stack and always pushes "".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Empty(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,System.String.Empty);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Length counts UTF-16 code units, so "héllo" (precomposed é) is 5 and a single character
	/// outside the Basic Multilingual Plane adds 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Length(IntPtr l) {
		try {
			System.String self=(System.String)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Length);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Indexer getter: v is zero-based, so "abc" with 1 gives 'b'. A v below 0 or at or above
	/// Length throws IndexOutOfRangeException, which is reported through error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getItem(IntPtr l) {
		try {
			System.String self=(System.String)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			var ret = self[v];
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Registers the class with Lua. getTypeTable runs before any addMember call, and
	/// createTypeMetatable runs after all of them, receiving the constructor callback and the .NET
	/// type.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.String");
		addMember(l,Intern_s);
		addMember(l,IsInterned_s);
		addMember(l,Compare_s);
		addMember(l,CompareOrdinal_s);
		addMember(l,CompareTo);
		addMember(l,EndsWith);
		addMember(l,Equals);
		addMember(l,Equals_s);
		addMember(l,GetHashCode);
		addMember(l,StartsWith);
		addMember(l,Clone);
		addMember(l,CopyTo);
		addMember(l,ToCharArray);
		addMember(l,IsNullOrEmpty_s);
		addMember(l,IsNullOrWhiteSpace_s);
		addMember(l,ToString);
		addMember(l,GetEnumerator);
		addMember(l,EnumerateRunes);
		addMember(l,GetTypeCode);
		addMember(l,IsNormalized);
		addMember(l,Normalize);
		addMember(l,Concat_s);
		addMember(l,Format_s);
		addMember(l,Insert);
		addMember(l,Join_s);
		addMember(l,PadLeft);
		addMember(l,PadRight);
		addMember(l,Remove);
		addMember(l,Replace);
		addMember(l,ReplaceLineEndings);
		addMember(l,Split);
		addMember(l,Substring);
		addMember(l,ToLower);
		addMember(l,ToLowerInvariant);
		addMember(l,ToUpper);
		addMember(l,ToUpperInvariant);
		addMember(l,Trim);
		addMember(l,TrimStart);
		addMember(l,TrimEnd);
		addMember(l,Contains);
		addMember(l,IndexOf);
		addMember(l,IndexOfAny);
		addMember(l,LastIndexOf);
		addMember(l,LastIndexOfAny);
		// Properties are added by name with a getter and no setter. The final flag is false for
		// Empty, whose getter reads no receiving string, and true for Length, whose getter calls
		// checkSelf.
		addMember(l,"Empty",get_Empty,null,false);
		addMember(l,"Length",get_Length,null,true);
		// The indexer getter is registered without a name, unlike the two properties above.
		addMember(l,getItem);
		createTypeMetatable(l,constructor, typeof(System.String));
	}
}
