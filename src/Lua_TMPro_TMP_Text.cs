/*
 * Exposes a TextMeshPro TMP_Text component to Lua through SLua. Each callback reads the component
 * from stack slot 1 with checkSelf and takes any further arguments from slot 2 upward. It then
 * calls the matching method or property and pushes results back. Each successful path pushes true
 * first, then the return value if there is one, and returns how many values it pushed. Callbacks
 * that stand for several C# overloads choose one by stack count or matchType, and push false plus
 * a message when none fits. Exceptions are caught in each callback and passed to error. reg then
 * lists every callback for Lua, pairing each property getter with a setter or null.
 */
using System;
using SLua;
using Object = System.Object;

/// <summary>
/// Derives from LuaObject, whose inherited helpers (checkSelf, checkType, checkValueType,
/// checkArray, matchType, pushValue, pushEnum, error, addMember) do all the stack work. The class
/// declares no fields, so each callback depends only on the Lua stack and the component found in
/// slot 1. The Preserve attribute keeps Unity's code stripping from removing the class and its
/// members, which C# code never calls by name.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_TMPro_TMP_Text : LuaObject {
	/// <summary>
	/// Binds ForceMeshUpdate in its two-boolean form only. The flags are read from slots 2 and 3,
	/// so a Lua call such as t:ForceMeshUpdate(true, false) puts self in slot 1 and the flags after
	/// it. MonoPInvokeCallback marks the function as a LuaCSFunction so native Lua can call it
	/// under ahead-of-time compilation. The same pair of attributes sits on every callback in the
	/// class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ForceMeshUpdate(IntPtr l) {
		// The try covers reading the arguments as well as the call itself, so an exception thrown
		// while reading or thrown inside TextMeshPro ends in the same catch.
		try {
			// checkSelf reads slot 1, and the cast throws InvalidCastException if that object is
			// not a TMP_Text. If it is null, the cast succeeds and the call on the next lines
			// throws NullReferenceException instead; both end in the catch.
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			self.ForceMeshUpdate(a1,a2);
			// The C# method returns nothing, so only the true status is pushed, and the returned 1
			// tells Lua that this call leaves one value.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// The exception is handed to the inherited error helper, and its return value becomes
			// this callback's result count; every catch in the class does the same.
			return error(l,e);
		}
	}
	/// <summary>
	/// Binds UpdateGeometry(Mesh, int). Slot 2 must hold a UnityEngine.Mesh, read with the generic
	/// checkType, and slot 3 an int. Both are forwarded unchanged, so any range rule on the integer
	/// belongs to TMP_Text, not to this wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int UpdateGeometry(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			UnityEngine.Mesh a1;
			checkType<UnityEngine.Mesh>(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.UpdateGeometry(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Chooses between the two UpdateVertexData overloads by stack size alone, where the count
	/// includes self: t:UpdateVertexData() gives 1 and t:UpdateVertexData(flags) gives 2. Any other
	/// count, for example 3, skips both branches and gets the false-and-message reply rather than
	/// an exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int UpdateVertexData(IntPtr l) {
		try {
			// lua_gettop returns how many values are on the stack. For a colon call that is the
			// explicit arguments plus one for self.
			int count = LuaDLL.lua_gettop(l);
			if (count==2){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				TMPro.TMP_VertexDataUpdateFlags a1;
				// luaL_checkinteger rejects a slot that does not hold an integer. The number is
				// then cast straight to TMP_VertexDataUpdateFlags. A C# enum cast does not check
				// the value, so an integer that is not a defined member, or that combines member
				// bits, reaches UpdateVertexData as it is.
				a1=(TMPro.TMP_VertexDataUpdateFlags)LuaDLL.luaL_checkinteger(l,2);
				self.UpdateVertexData(a1);
				pushValue(l,true);
				return 1;
			}
			else if (count==1){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				self.UpdateVertexData();
				pushValue(l,true);
				return 1;
			}

			// Reached only when no branch above returned. The reply is two values, false and a
			// message string, with no exception raised, so a Lua caller must check the first
			// result to notice that no overload ran.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function UpdateVertexData to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Forwards a Vector3 array that checkArray builds from slot 2. The whole array goes to
	/// SetVertices in one call, so its length is whatever the Lua side supplied.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetVertices(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			UnityEngine.Vector3[] a1;
			checkArray(l,2,out a1);
			self.SetVertices(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Takes nothing beyond self. Extra arguments on the stack are ignored because only slot 1 is
	/// read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int UpdateMeshPadding(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			self.UpdateMeshPadding();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads four positional arguments: a Color from slot 2, a float from slot 3 and booleans from
	/// slots 4 and 5. They are passed to CrossFadeColor in that order. There is no count check and
	/// no shorter form here, so all four slots are read on every call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CrossFadeColor(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			UnityEngine.Color a1;
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			System.Boolean a3;
			checkType(l,4,out a3);
			System.Boolean a4;
			checkType(l,5,out a4);
			self.CrossFadeColor(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Same shape as CrossFadeColor without the colour. Floats come from slots 2 and 3 and a
	/// boolean from slot 4, passed positionally to CrossFadeAlpha.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CrossFadeAlpha(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			System.Boolean a3;
			checkType(l,4,out a3);
			self.CrossFadeAlpha(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Resolves the SetText overloads by testing branches in order and taking the first that fits.
	/// The first six branches use matchType, which checks the count and the types from slot 2
	/// onward. The last six compare only the stack count, for a string followed by three to eight
	/// floats. Order matters where shapes overlap: a char array with two ints and a string with two
	/// floats both fill four slots, and string-plus-boolean is tried before string-plus-float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetText(IntPtr l) {
		try {
			// count includes self, so a call with n explicit arguments gives n + 1, and matchType
			// is told that the arguments start at slot 2.
			int count = LuaDLL.lua_gettop(l);
			// Taken when exactly one argument follows self and matchType accepts it as a
			// StringBuilder. It is tested before the char[] branch, so a value that passed both
			// checks would go to the StringBuilder overload.
			if (matchType(l,count,2,typeof(System.Text.StringBuilder))){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				System.Text.StringBuilder a1;
				checkType(l,2,out a1);
				self.SetText(a1);
				pushValue(l,true);
				return 1;
			}
			else if (matchType(l,count,2,typeof(char[]))){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				char[] a1;
				checkArray(l,2,out a1);
				self.SetText(a1);
				pushValue(l,true);
				return 1;
			}
			else if (matchType(l,count,2,typeof(char[]),typeof(System.Int32),typeof(System.Int32))){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				char[] a1;
				checkArray(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Int32 a3;
				checkType(l,4,out a3);
				self.SetText(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			else if (matchType(l,count,2,typeof(System.String),typeof(System.Boolean))){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Boolean a2;
				checkType(l,3,out a2);
				self.SetText(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if (matchType(l,count,2,typeof(System.String),typeof(System.Single))){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				self.SetText(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if (matchType(l,count,2,typeof(System.String),typeof(System.Single),typeof(System.Single))){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				self.SetText(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			else if (count==5){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				System.Single a4;
				checkType(l,5,out a4);
				self.SetText(a1,a2,a3,a4);
				pushValue(l,true);
				return 1;
			}
			else if (count==6){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				System.Single a4;
				checkType(l,5,out a4);
				System.Single a5;
				checkType(l,6,out a5);
				self.SetText(a1,a2,a3,a4,a5);
				pushValue(l,true);
				return 1;
			}
			else if (count==7){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				System.Single a4;
				checkType(l,5,out a4);
				System.Single a5;
				checkType(l,6,out a5);
				System.Single a6;
				checkType(l,7,out a6);
				self.SetText(a1,a2,a3,a4,a5,a6);
				pushValue(l,true);
				return 1;
			}
			else if (count==8){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				System.Single a4;
				checkType(l,5,out a4);
				System.Single a5;
				checkType(l,6,out a5);
				System.Single a6;
				checkType(l,7,out a6);
				System.Single a7;
				checkType(l,8,out a7);
				self.SetText(a1,a2,a3,a4,a5,a6,a7);
				pushValue(l,true);
				return 1;
			}
			else if (count==9){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				System.Single a4;
				checkType(l,5,out a4);
				System.Single a5;
				checkType(l,6,out a5);
				System.Single a6;
				checkType(l,7,out a6);
				System.Single a7;
				checkType(l,8,out a7);
				System.Single a8;
				checkType(l,9,out a8);
				self.SetText(a1,a2,a3,a4,a5,a6,a7,a8);
				pushValue(l,true);
				return 1;
			}
			else if (count==10){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				System.Single a4;
				checkType(l,5,out a4);
				System.Single a5;
				checkType(l,6,out a5);
				System.Single a6;
				checkType(l,7,out a6);
				System.Single a7;
				checkType(l,8,out a7);
				System.Single a8;
				checkType(l,9,out a8);
				System.Single a9;
				checkType(l,10,out a9);
				self.SetText(a1,a2,a3,a4,a5,a6,a7,a8,a9);
				pushValue(l,true);
				return 1;
			}

			// Any shape not matched above ends here. Self alone (count 1) is one case, since every
			// branch needs at least one argument. A call that fills eleven or more slots is
			// another. Both give false and the message.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function SetText to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Picks an overload by count alone. Count 2 means the char array only; count 4 means the array
	/// followed by two ints, passed on untouched. Count 3, as in t:SetCharArray(chars, 0), matches
	/// neither branch and returns false with the message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetCharArray(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if (count==2){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				char[] a1;
				// checkArray turns slot 2 into a char[] before SetCharArray receives it.
				checkArray(l,2,out a1);
				self.SetCharArray(a1);
				pushValue(l,true);
				return 1;
			}
			else if (count==4){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				char[] a1;
				checkArray(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Int32 a3;
				checkType(l,4,out a3);
				self.SetCharArray(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}

			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function SetCharArray to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Returns the result of one of four GetPreferredValues overloads, chosen only by count. Count
	/// 1 means no arguments, 2 a string, 3 two floats and 4 a string and two floats. No types are
	/// tested before the choice, so a count-2 call always reads slot 2 as a string and a count-3
	/// call always reads two floats.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetPreferredValues(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if (count==1){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				var ret=self.GetPreferredValues();
				pushValue(l,true);
				// The result is pushed after the true status, so Lua receives two values: the
				// status, then what GetPreferredValues returned. The count of 2 says so.
				pushValue(l,ret);
				return 2;
			}
			else if (count==2){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				var ret=self.GetPreferredValues(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if (count==3){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				System.Single a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				var ret=self.GetPreferredValues(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if (count==4){
				// Count 4 reads the string first and then the two floats, the same order as the C#
				// parameters.
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				var ret=self.GetPreferredValues(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}

			// Counts of 5 or more, or none of the four above, give false and the message instead
			// of a result.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function GetPreferredValues to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Two forms chosen by count: no argument, or one boolean from slot 2. Either way the value
	/// GetRenderedValues returns is pushed second, after true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetRenderedValues(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if (count==1){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				var ret=self.GetRenderedValues();
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if (count==2){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				System.Boolean a1;
				checkType(l,2,out a1);
				var ret=self.GetRenderedValues(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}

			// Any count other than 1 or 2 ends here with false and the message.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function GetRenderedValues to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Passes the string in slot 2 to GetTextInfo and returns its result as the second value. There
	/// is no overload check, so slot 2 is always read as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTextInfo(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.GetTextInfo(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// A call on self alone with only the status as its result. Extra arguments are never read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ComputeMarginSize(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			self.ComputeMarginSize();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Count 1 calls ClearMesh() and count 2 calls ClearMesh(bool) with the boolean from slot 2.
	/// Any other count gets the false-and-message reply.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ClearMesh(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if (count==1){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				self.ClearMesh();
				pushValue(l,true);
				return 1;
			}
			else if (count==2){
				TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
				System.Boolean a1;
				checkType(l,2,out a1);
				self.ClearMesh(a1);
				pushValue(l,true);
				return 1;
			}

			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function ClearMesh to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Returns the string from GetParsedText as the second value. Only slot 1 is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetParsedText(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			var ret=self.GetParsedText();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for the "text" property as registered in reg. Like every property getter here it
	/// returns two values, true and then the current value, so the status always comes before the
	/// data.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_text(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.text);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter paired with get_text. Slot 1 holds the component and slot 2 the new string, which is
	/// assigned directly. The only value returned is the true status, as with every setter here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_text(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.text=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the current ITextPreprocessor object after the status.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_textPreprocessor(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.textPreprocessor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads slot 2 with checkType&lt;ITextPreprocessor&gt;, so the Lua value must be something
	/// checkType accepts for that interface before it replaces the preprocessor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_textPreprocessor(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			TMPro.ITextPreprocessor v;
			checkType<TMPro.ITextPreprocessor>(l,2,out v);
			self.textPreprocessor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports the right-to-left flag to Lua as a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isRightToLeftText(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isRightToLeftText);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores the boolean from slot 2 into isRightToLeftText.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isRightToLeftText(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isRightToLeftText=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the TMP_FontAsset that font currently holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_font(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.font);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Takes a TMP_FontAsset from slot 2 through the generic checkType and assigns it to font.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_font(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			TMPro.TMP_FontAsset v;
			checkType<TMPro.TMP_FontAsset>(l,2,out v);
			self.font=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Returns the Material held by fontSharedMaterial.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fontSharedMaterial(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fontSharedMaterial);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigns the Material read from slot 2 to fontSharedMaterial.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fontSharedMaterial(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			UnityEngine.Material v;
			checkType<UnityEngine.Material>(l,2,out v);
			self.fontSharedMaterial=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the whole fontSharedMaterials array as a single Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fontSharedMaterials(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fontSharedMaterials);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// checkArray builds a Material array from slot 2, which is then assigned to
	/// fontSharedMaterials as one array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fontSharedMaterials(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			UnityEngine.Material[] v;
			checkArray(l,2,out v);
			self.fontSharedMaterials=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Returns the Material that the fontMaterial property gives back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fontMaterial(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fontMaterial);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads a Material from slot 2 and assigns it to fontMaterial, the non-shared counterpart of
	/// set_fontSharedMaterial.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fontMaterial(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			UnityEngine.Material v;
			checkType<UnityEngine.Material>(l,2,out v);
			self.fontMaterial=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the fontMaterials array as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fontMaterials(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fontMaterials);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Builds a Material array from slot 2 with checkArray and assigns it to fontMaterials.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fontMaterials(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			UnityEngine.Material[] v;
			checkArray(l,2,out v);
			self.fontMaterials=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Returns the vertex Color property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_color(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.color);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads a UnityEngine.Color with the non-generic checkType overload. The Color32 setters
	/// further down use checkValueType instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_color(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.color=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes alpha as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_alpha(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.alpha);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Takes a float from slot 2 and assigns it without clamping here, so any range rule belongs to
	/// TMP_Text.alpha.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_alpha(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.alpha=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports whether the vertex gradient is enabled.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_enableVertexGradient(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.enableVertexGradient);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigns the boolean from slot 2 to enableVertexGradient.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_enableVertexGradient(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.enableVertexGradient=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the VertexGradient struct held by colorGradient.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_colorGradient(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.colorGradient);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// VertexGradient is read with checkValueType&lt;VertexGradient&gt; and assigned to
	/// colorGradient in one step.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_colorGradient(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			TMPro.VertexGradient v;
			checkValueType<TMPro.VertexGradient>(l,2,out v);
			self.colorGradient=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Returns the TMP_ColorGradient object set as the preset.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_colorGradientPreset(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.colorGradientPreset);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Takes a TMP_ColorGradient from slot 2 with the generic checkType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_colorGradientPreset(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			TMPro.TMP_ColorGradient v;
			checkType<TMPro.TMP_ColorGradient>(l,2,out v);
			self.colorGradientPreset=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the TMP_SpriteAsset in use.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_spriteAsset(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.spriteAsset);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigns the TMP_SpriteAsset read from slot 2 to spriteAsset.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_spriteAsset(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			TMPro.TMP_SpriteAsset v;
			checkType<TMPro.TMP_SpriteAsset>(l,2,out v);
			self.spriteAsset=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports the tintAllSprites flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_tintAllSprites(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.tintAllSprites);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores the slot 2 boolean in tintAllSprites.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_tintAllSprites(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.tintAllSprites=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Returns the TMP_StyleSheet assigned to the component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_styleSheet(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.styleSheet);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads a TMP_StyleSheet from slot 2 and assigns it to styleSheet.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_styleSheet(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			TMPro.TMP_StyleSheet v;
			checkType<TMPro.TMP_StyleSheet>(l,2,out v);
			self.styleSheet=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the current TMP_Style object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_textStyle(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.textStyle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigns a TMP_Style read with checkType&lt;TMP_Style&gt; to textStyle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_textStyle(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			TMPro.TMP_Style v;
			checkType<TMPro.TMP_Style>(l,2,out v);
			self.textStyle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports overrideColorTags as a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_overrideColorTags(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.overrideColorTags);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Writes the slot 2 boolean into overrideColorTags.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_overrideColorTags(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.overrideColorTags=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes faceColor, a Color32 value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_faceColor(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.faceColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Color32 arrives through checkValueType&lt;Color32&gt;, unlike the Color read in set_color,
	/// and is assigned to faceColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_faceColor(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			UnityEngine.Color32 v;
			checkValueType<UnityEngine.Color32>(l,2,out v);
			self.faceColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Returns outlineColor as a Color32.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_outlineColor(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.outlineColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Same reading path as set_faceColor, but the Color32 goes to outlineColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_outlineColor(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			UnityEngine.Color32 v;
			checkValueType<UnityEngine.Color32>(l,2,out v);
			self.outlineColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes outlineWidth as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_outlineWidth(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.outlineWidth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigns the float from slot 2 to outlineWidth as given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_outlineWidth(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.outlineWidth=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Returns fontSize as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fontSize(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fontSize);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigns the float from slot 2 to fontSize; the wrapper applies no bounds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fontSize(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.fontSize=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Enum getters such as this one call pushEnum with the value cast to int, so Lua receives the
	/// numeric value of the member, not its name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fontWeight(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushEnum(l,(int)self.fontWeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reverses get_fontWeight. luaL_checkinteger reads slot 2 and the number is cast to FontWeight
	/// with no check that it names a defined member. A value taken from get_fontWeight therefore
	/// round-trips unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fontWeight(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			TMPro.FontWeight v;
			v=(TMPro.FontWeight)LuaDLL.luaL_checkinteger(l,2);
			self.fontWeight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Read-only from Lua: reg registers pixelsPerUnit with a null setter, and no set_pixelsPerUnit
	/// exists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_pixelsPerUnit(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.pixelsPerUnit);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports whether auto sizing is on.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_enableAutoSizing(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.enableAutoSizing);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores the slot 2 boolean in enableAutoSizing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_enableAutoSizing(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.enableAutoSizing=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the lower auto-size bound as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fontSizeMin(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fontSizeMin);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigns a float to fontSizeMin without comparing it with fontSizeMax.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fontSizeMin(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.fontSizeMin=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the upper auto-size bound.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fontSizeMax(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fontSizeMax);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigns a float to fontSizeMax, again with no ordering check against fontSizeMin in this
	/// wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fontSizeMax(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.fontSizeMax=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Returns the FontStyles value as an integer through pushEnum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fontStyle(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushEnum(l,(int)self.fontStyle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Casts the integer from slot 2 to FontStyles unchanged, so Lua must pass the same integer the
	/// C# enum value would hold.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fontStyle(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			TMPro.FontStyles v;
			v=(TMPro.FontStyles)LuaDLL.luaL_checkinteger(l,2);
			self.fontStyle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Read-only from Lua; reg gives isUsingBold a null setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isUsingBold(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isUsingBold);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes horizontalAlignment as its integer value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_horizontalAlignment(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushEnum(l,(int)self.horizontalAlignment);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Casts the slot 2 integer to HorizontalAlignmentOptions and assigns it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_horizontalAlignment(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			TMPro.HorizontalAlignmentOptions v;
			v=(TMPro.HorizontalAlignmentOptions)LuaDLL.luaL_checkinteger(l,2);
			self.horizontalAlignment=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes verticalAlignment as its integer value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_verticalAlignment(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushEnum(l,(int)self.verticalAlignment);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Casts the slot 2 integer to VerticalAlignmentOptions and assigns it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_verticalAlignment(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			TMPro.VerticalAlignmentOptions v;
			v=(TMPro.VerticalAlignmentOptions)LuaDLL.luaL_checkinteger(l,2);
			self.verticalAlignment=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Returns the combined alignment property, a TextAlignmentOptions value, as an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_alignment(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushEnum(l,(int)self.alignment);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Casts the slot 2 integer to TextAlignmentOptions. This setter and the separate horizontal
	/// and vertical setters above each write only their own property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_alignment(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			TMPro.TextAlignmentOptions v;
			v=(TMPro.TextAlignmentOptions)LuaDLL.luaL_checkinteger(l,2);
			self.alignment=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes characterSpacing as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_characterSpacing(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.characterSpacing);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigns the float from slot 2 to characterSpacing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_characterSpacing(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.characterSpacing=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes wordSpacing as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_wordSpacing(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.wordSpacing);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigns the float from slot 2 to wordSpacing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_wordSpacing(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.wordSpacing=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes lineSpacing as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_lineSpacing(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.lineSpacing);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigns the float from slot 2 to lineSpacing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_lineSpacing(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.lineSpacing=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Returns lineSpacingAdjustment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_lineSpacingAdjustment(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.lineSpacingAdjustment);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Writes the float from slot 2 into lineSpacingAdjustment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_lineSpacingAdjustment(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.lineSpacingAdjustment=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Returns paragraphSpacing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_paragraphSpacing(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.paragraphSpacing);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Writes the float from slot 2 into paragraphSpacing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_paragraphSpacing(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.paragraphSpacing=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Returns characterWidthAdjustment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_characterWidthAdjustment(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.characterWidthAdjustment);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Writes the float from slot 2 into characterWidthAdjustment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_characterWidthAdjustment(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.characterWidthAdjustment=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports whether word wrapping is enabled.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_enableWordWrapping(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.enableWordWrapping);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores the slot 2 boolean in enableWordWrapping.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_enableWordWrapping(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.enableWordWrapping=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes wordWrappingRatios as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_wordWrappingRatios(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.wordWrappingRatios);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigns the float from slot 2 to wordWrappingRatios with no range check here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_wordWrappingRatios(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.wordWrappingRatios=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Returns overflowMode as the integer of its TextOverflowModes value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_overflowMode(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushEnum(l,(int)self.overflowMode);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Casts the slot 2 integer to TextOverflowModes and assigns it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_overflowMode(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			TMPro.TextOverflowModes v;
			v=(TMPro.TextOverflowModes)LuaDLL.luaL_checkinteger(l,2);
			self.overflowMode=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Read-only from Lua: reports isTextOverflowing, and reg registers no setter for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isTextOverflowing(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isTextOverflowing);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Read-only integer index, pushed as is; reg gives it no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_firstOverflowCharacterIndex(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.firstOverflowCharacterIndex);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the linked TMP_Text, which may be another component wrapped by this same binding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_linkedTextComponent(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.linkedTextComponent);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads slot 2 with checkType&lt;TMP_Text&gt;, the same type this class wraps, so another text
	/// component obtained in Lua can be linked here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_linkedTextComponent(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			TMPro.TMP_Text v;
			checkType<TMPro.TMP_Text>(l,2,out v);
			self.linkedTextComponent=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Read-only flag; reg gives isTextTruncated a null setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isTextTruncated(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isTextTruncated);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports enableKerning.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_enableKerning(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.enableKerning);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores the slot 2 boolean in enableKerning.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_enableKerning(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.enableKerning=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports extraPadding, a boolean property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_extraPadding(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.extraPadding);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigns the slot 2 boolean to extraPadding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_extraPadding(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.extraPadding=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports whether rich text is enabled.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_richText(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.richText);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores the slot 2 boolean in richText.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_richText(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.richText=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports parseCtrlCharacters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_parseCtrlCharacters(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.parseCtrlCharacters);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores the slot 2 boolean in parseCtrlCharacters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_parseCtrlCharacters(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.parseCtrlCharacters=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports isOverlay.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isOverlay(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isOverlay);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores the slot 2 boolean in isOverlay.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isOverlay(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isOverlay=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports isOrthographic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isOrthographic(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isOrthographic);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores the slot 2 boolean in isOrthographic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isOrthographic(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isOrthographic=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports enableCulling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_enableCulling(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.enableCulling);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores the slot 2 boolean in enableCulling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_enableCulling(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.enableCulling=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports ignoreVisibility.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ignoreVisibility(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ignoreVisibility);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores the slot 2 boolean in ignoreVisibility.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ignoreVisibility(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.ignoreVisibility=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes horizontalMapping as the integer of its TextureMappingOptions value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_horizontalMapping(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushEnum(l,(int)self.horizontalMapping);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Casts the slot 2 integer to TextureMappingOptions for horizontalMapping.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_horizontalMapping(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			TMPro.TextureMappingOptions v;
			v=(TMPro.TextureMappingOptions)LuaDLL.luaL_checkinteger(l,2);
			self.horizontalMapping=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// verticalMapping uses the same TextureMappingOptions type as horizontalMapping and is pushed
	/// the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_verticalMapping(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushEnum(l,(int)self.verticalMapping);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Casts the slot 2 integer to TextureMappingOptions for verticalMapping.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_verticalMapping(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			TMPro.TextureMappingOptions v;
			v=(TMPro.TextureMappingOptions)LuaDLL.luaL_checkinteger(l,2);
			self.verticalMapping=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Returns mappingUvLineOffset as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_mappingUvLineOffset(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mappingUvLineOffset);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigns the float from slot 2 to mappingUvLineOffset.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_mappingUvLineOffset(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.mappingUvLineOffset=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes renderMode as the integer of its TextRenderFlags value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_renderMode(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushEnum(l,(int)self.renderMode);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Casts the slot 2 integer to TextRenderFlags, so any bit combination Lua supplies passes
	/// through unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_renderMode(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			TMPro.TextRenderFlags v;
			v=(TMPro.TextRenderFlags)LuaDLL.luaL_checkinteger(l,2);
			self.renderMode=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes geometrySortingOrder as an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_geometrySortingOrder(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushEnum(l,(int)self.geometrySortingOrder);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Casts the slot 2 integer to VertexSortingOrder and assigns it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_geometrySortingOrder(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			TMPro.VertexSortingOrder v;
			v=(TMPro.VertexSortingOrder)LuaDLL.luaL_checkinteger(l,2);
			self.geometrySortingOrder=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports isTextObjectScaleStatic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isTextObjectScaleStatic(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isTextObjectScaleStatic);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores the slot 2 boolean in isTextObjectScaleStatic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isTextObjectScaleStatic(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isTextObjectScaleStatic=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports vertexBufferAutoSizeReduction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_vertexBufferAutoSizeReduction(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.vertexBufferAutoSizeReduction);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores the slot 2 boolean in vertexBufferAutoSizeReduction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_vertexBufferAutoSizeReduction(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.vertexBufferAutoSizeReduction=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes firstVisibleCharacter as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_firstVisibleCharacter(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.firstVisibleCharacter);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads an Int32 from slot 2 and assigns it; negative or oversized values are not checked in
	/// this wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_firstVisibleCharacter(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.firstVisibleCharacter=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes maxVisibleCharacters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_maxVisibleCharacters(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxVisibleCharacters);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigns the Int32 from slot 2 to maxVisibleCharacters unchecked.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_maxVisibleCharacters(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.maxVisibleCharacters=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes maxVisibleWords.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_maxVisibleWords(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxVisibleWords);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigns the Int32 from slot 2 to maxVisibleWords.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_maxVisibleWords(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.maxVisibleWords=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes maxVisibleLines.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_maxVisibleLines(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxVisibleLines);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigns the Int32 from slot 2 to maxVisibleLines.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_maxVisibleLines(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.maxVisibleLines=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports useMaxVisibleDescender.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_useMaxVisibleDescender(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.useMaxVisibleDescender);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores the slot 2 boolean in useMaxVisibleDescender.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_useMaxVisibleDescender(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.useMaxVisibleDescender=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes pageToDisplay as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_pageToDisplay(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.pageToDisplay);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigns the Int32 from slot 2 to pageToDisplay; any limit on page numbers is left to
	/// TMP_Text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_pageToDisplay(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.pageToDisplay=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes margin, a Vector4 value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_margin(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.margin);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads a Vector4 from slot 2 with checkType and assigns it to margin as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_margin(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			UnityEngine.Vector4 v;
			checkType(l,2,out v);
			self.margin=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Read-only from Lua: pushes the textInfo object, and reg registers no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_textInfo(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.textInfo);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports havePropertiesChanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_havePropertiesChanged(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.havePropertiesChanged);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores the slot 2 boolean in havePropertiesChanged, so Lua can set the flag directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_havePropertiesChanged(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.havePropertiesChanged=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports isUsingLegacyAnimationComponent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isUsingLegacyAnimationComponent(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isUsingLegacyAnimationComponent);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores the slot 2 boolean in isUsingLegacyAnimationComponent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isUsingLegacyAnimationComponent(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isUsingLegacyAnimationComponent=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Read-only: pushes the component's Transform.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_transform(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.transform);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Read-only: pushes the RectTransform.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_rectTransform(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.rectTransform);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports autoSizeTextContainer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_autoSizeTextContainer(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.autoSizeTextContainer);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores the slot 2 boolean in autoSizeTextContainer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_autoSizeTextContainer(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.autoSizeTextContainer=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Read-only: pushes the Mesh object from the mesh property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_mesh(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mesh);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reports isVolumetricText.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isVolumetricText(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isVolumetricText);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores the slot 2 boolean in isVolumetricText.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isVolumetricText(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isVolumetricText=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Read-only: pushes the bounds value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_bounds(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.bounds);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Read-only: pushes textBounds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_textBounds(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.textBounds);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// This getter and the ten that follow, down to get_layoutPriority, are all read-only; reg
	/// pairs each with a null setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_flexibleHeight(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.flexibleHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_flexibleWidth(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.flexibleWidth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_minWidth(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.minWidth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_minHeight(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.minHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_maxWidth(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxWidth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_maxHeight(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Read-only: pushes preferredWidth. GetPreferredValues above is the callable form that takes
	/// arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_preferredWidth(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.preferredWidth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_preferredHeight(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.preferredHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Read-only: pushes renderedWidth. GetRenderedValues above is the callable form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_renderedWidth(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.renderedWidth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_renderedHeight(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.renderedHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Last property getter in the class; it pushes layoutPriority.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_layoutPriority(IntPtr l) {
		try {
			TMPro.TMP_Text self=(TMPro.TMP_Text)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.layoutPriority);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Registers every callback under the type name "TMPro.TMP_Text". getTypeTable is called first
	/// and createTypeMetatable last, with all the addMember calls between them. Methods are added
	/// by callback alone. Properties are added by name with a getter and a setter, where null marks
	/// one that Lua can read but not assign. A new callback must also be listed here; writing the
	/// function alone does not add it to this list.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// The name includes its namespace, TMPro.TMP_Text, rather than the bare class name.
		getTypeTable(l,"TMPro.TMP_Text");
		// Methods are added by passing the callback itself. Each overloaded C# method, such as
		// SetText, becomes one entry whose callback picks the overload when it is called.
		addMember(l,ForceMeshUpdate);
		addMember(l,UpdateGeometry);
		addMember(l,UpdateVertexData);
		addMember(l,SetVertices);
		addMember(l,UpdateMeshPadding);
		addMember(l,CrossFadeColor);
		addMember(l,CrossFadeAlpha);
		addMember(l,SetText);
		addMember(l,SetCharArray);
		addMember(l,GetPreferredValues);
		addMember(l,GetRenderedValues);
		addMember(l,GetTextInfo);
		addMember(l,ComputeMarginSize);
		addMember(l,ClearMesh);
		addMember(l,GetParsedText);
		// Property form: Lua name, getter, setter, and a trailing true passed the same way for
		// every property in this list.
		addMember(l,"text",get_text,set_text,true);
		addMember(l,"textPreprocessor",get_textPreprocessor,set_textPreprocessor,true);
		addMember(l,"isRightToLeftText",get_isRightToLeftText,set_isRightToLeftText,true);
		addMember(l,"font",get_font,set_font,true);
		addMember(l,"fontSharedMaterial",get_fontSharedMaterial,set_fontSharedMaterial,true);
		addMember(l,"fontSharedMaterials",get_fontSharedMaterials,set_fontSharedMaterials,true);
		addMember(l,"fontMaterial",get_fontMaterial,set_fontMaterial,true);
		addMember(l,"fontMaterials",get_fontMaterials,set_fontMaterials,true);
		addMember(l,"color",get_color,set_color,true);
		addMember(l,"alpha",get_alpha,set_alpha,true);
		addMember(l,"enableVertexGradient",get_enableVertexGradient,set_enableVertexGradient,true);
		addMember(l,"colorGradient",get_colorGradient,set_colorGradient,true);
		addMember(l,"colorGradientPreset",get_colorGradientPreset,set_colorGradientPreset,true);
		addMember(l,"spriteAsset",get_spriteAsset,set_spriteAsset,true);
		addMember(l,"tintAllSprites",get_tintAllSprites,set_tintAllSprites,true);
		addMember(l,"styleSheet",get_styleSheet,set_styleSheet,true);
		addMember(l,"textStyle",get_textStyle,set_textStyle,true);
		addMember(l,"overrideColorTags",get_overrideColorTags,set_overrideColorTags,true);
		addMember(l,"faceColor",get_faceColor,set_faceColor,true);
		addMember(l,"outlineColor",get_outlineColor,set_outlineColor,true);
		addMember(l,"outlineWidth",get_outlineWidth,set_outlineWidth,true);
		addMember(l,"fontSize",get_fontSize,set_fontSize,true);
		addMember(l,"fontWeight",get_fontWeight,set_fontWeight,true);
		// The null setter here matches the absence of a set_pixelsPerUnit function above.
		addMember(l,"pixelsPerUnit",get_pixelsPerUnit,null,true);
		addMember(l,"enableAutoSizing",get_enableAutoSizing,set_enableAutoSizing,true);
		addMember(l,"fontSizeMin",get_fontSizeMin,set_fontSizeMin,true);
		addMember(l,"fontSizeMax",get_fontSizeMax,set_fontSizeMax,true);
		addMember(l,"fontStyle",get_fontStyle,set_fontStyle,true);
		addMember(l,"isUsingBold",get_isUsingBold,null,true);
		addMember(l,"horizontalAlignment",get_horizontalAlignment,set_horizontalAlignment,true);
		addMember(l,"verticalAlignment",get_verticalAlignment,set_verticalAlignment,true);
		addMember(l,"alignment",get_alignment,set_alignment,true);
		addMember(l,"characterSpacing",get_characterSpacing,set_characterSpacing,true);
		addMember(l,"wordSpacing",get_wordSpacing,set_wordSpacing,true);
		addMember(l,"lineSpacing",get_lineSpacing,set_lineSpacing,true);
		addMember(l,"lineSpacingAdjustment",get_lineSpacingAdjustment,set_lineSpacingAdjustment,true);
		addMember(l,"paragraphSpacing",get_paragraphSpacing,set_paragraphSpacing,true);
		addMember(l,"characterWidthAdjustment",get_characterWidthAdjustment,set_characterWidthAdjustment,true);
		addMember(l,"enableWordWrapping",get_enableWordWrapping,set_enableWordWrapping,true);
		addMember(l,"wordWrappingRatios",get_wordWrappingRatios,set_wordWrappingRatios,true);
		addMember(l,"overflowMode",get_overflowMode,set_overflowMode,true);
		// isTextOverflowing, firstOverflowCharacterIndex and isTextTruncated all have null
		// setters, like the other read-only entries.
		addMember(l,"isTextOverflowing",get_isTextOverflowing,null,true);
		addMember(l,"firstOverflowCharacterIndex",get_firstOverflowCharacterIndex,null,true);
		addMember(l,"linkedTextComponent",get_linkedTextComponent,set_linkedTextComponent,true);
		addMember(l,"isTextTruncated",get_isTextTruncated,null,true);
		addMember(l,"enableKerning",get_enableKerning,set_enableKerning,true);
		addMember(l,"extraPadding",get_extraPadding,set_extraPadding,true);
		addMember(l,"richText",get_richText,set_richText,true);
		addMember(l,"parseCtrlCharacters",get_parseCtrlCharacters,set_parseCtrlCharacters,true);
		addMember(l,"isOverlay",get_isOverlay,set_isOverlay,true);
		addMember(l,"isOrthographic",get_isOrthographic,set_isOrthographic,true);
		addMember(l,"enableCulling",get_enableCulling,set_enableCulling,true);
		addMember(l,"ignoreVisibility",get_ignoreVisibility,set_ignoreVisibility,true);
		addMember(l,"horizontalMapping",get_horizontalMapping,set_horizontalMapping,true);
		addMember(l,"verticalMapping",get_verticalMapping,set_verticalMapping,true);
		addMember(l,"mappingUvLineOffset",get_mappingUvLineOffset,set_mappingUvLineOffset,true);
		addMember(l,"renderMode",get_renderMode,set_renderMode,true);
		addMember(l,"geometrySortingOrder",get_geometrySortingOrder,set_geometrySortingOrder,true);
		addMember(l,"isTextObjectScaleStatic",get_isTextObjectScaleStatic,set_isTextObjectScaleStatic,true);
		addMember(l,"vertexBufferAutoSizeReduction",get_vertexBufferAutoSizeReduction,set_vertexBufferAutoSizeReduction,true);
		addMember(l,"firstVisibleCharacter",get_firstVisibleCharacter,set_firstVisibleCharacter,true);
		addMember(l,"maxVisibleCharacters",get_maxVisibleCharacters,set_maxVisibleCharacters,true);
		addMember(l,"maxVisibleWords",get_maxVisibleWords,set_maxVisibleWords,true);
		addMember(l,"maxVisibleLines",get_maxVisibleLines,set_maxVisibleLines,true);
		addMember(l,"useMaxVisibleDescender",get_useMaxVisibleDescender,set_useMaxVisibleDescender,true);
		addMember(l,"pageToDisplay",get_pageToDisplay,set_pageToDisplay,true);
		addMember(l,"margin",get_margin,set_margin,true);
		// textInfo is registered read-only; its getter returns the object and no setter exists.
		addMember(l,"textInfo",get_textInfo,null,true);
		addMember(l,"havePropertiesChanged",get_havePropertiesChanged,set_havePropertiesChanged,true);
		addMember(l,"isUsingLegacyAnimationComponent",get_isUsingLegacyAnimationComponent,set_isUsingLegacyAnimationComponent,true);
		addMember(l,"transform",get_transform,null,true);
		addMember(l,"rectTransform",get_rectTransform,null,true);
		addMember(l,"autoSizeTextContainer",get_autoSizeTextContainer,set_autoSizeTextContainer,true);
		addMember(l,"mesh",get_mesh,null,true);
		addMember(l,"isVolumetricText",get_isVolumetricText,set_isVolumetricText,true);
		// From bounds down to layoutPriority every entry has a null setter, matching the
		// getter-only functions above.
		addMember(l,"bounds",get_bounds,null,true);
		addMember(l,"textBounds",get_textBounds,null,true);
		addMember(l,"flexibleHeight",get_flexibleHeight,null,true);
		addMember(l,"flexibleWidth",get_flexibleWidth,null,true);
		addMember(l,"minWidth",get_minWidth,null,true);
		addMember(l,"minHeight",get_minHeight,null,true);
		addMember(l,"maxWidth",get_maxWidth,null,true);
		addMember(l,"maxHeight",get_maxHeight,null,true);
		addMember(l,"preferredWidth",get_preferredWidth,null,true);
		addMember(l,"preferredHeight",get_preferredHeight,null,true);
		addMember(l,"renderedWidth",get_renderedWidth,null,true);
		addMember(l,"renderedHeight",get_renderedHeight,null,true);
		addMember(l,"layoutPriority",get_layoutPriority,null,true);
		// Called once after every member has been added. It names TMP_Text as the wrapped type and
		// UnityEngine.UI.MaskableGraphic as its base type; the second argument is null.
		createTypeMetatable(l,null, typeof(TMPro.TMP_Text),typeof(UnityEngine.UI.MaskableGraphic));
	}
}
