/// <summary>
/// Exposes J8Params to Lua scripts run through SLua, so Lua code can build the object and read or
/// write its eighteen members by name. reg builds the Lua type table, ties each member name to a
/// getter and setter pair, and binds constructor as the callable type; it has to run on a Lua state
/// before scripts there can use J8Params. Each callback takes its arguments from the Lua stack at
/// l, pushes a leading true ahead of any result, and returns how many values it pushed. No
/// exception leaves a callback: each catch hands it to SLua.LuaObject.error and returns whatever
/// that call returns.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute()]
public class Lua_J8Params : SLua.LuaObject {
	/// <summary>
	/// MonoPInvokeCallback allows this static method to be handed to native Lua as a function
	/// pointer under ahead-of-time compilation. Preserve stops Unity's code stripping from removing
	/// it, because no C# code calls it directly and it is reached only through the pointer reg
	/// registers.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int constructor(System.IntPtr l) {
		try {
			// Any arguments the Lua call passed are ignored. The object is always built with the
			// parameterless constructor, so every member starts at whatever J8Params itself
			// assigns, and Lua fills it afterwards through the setters.
			var o = new J8Params();
			// The status flag is pushed before the object so the caller reads success first.
			// Returning 2 tells Lua that both values now on top of the stack are results of the
			// call.
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			// An exception from J8Params' constructor or from pushValue ends up here. It is
			// reported to Lua through SLua.LuaObject.error, and that call's return value is passed
			// back as this callback's result count.
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_productId(System.IntPtr l) {
		try {
			// checkSelf fetches the receiver the Lua code used, such as obj in obj.productId. If
			// that value is not a J8Params, the cast throws and the catch below reports it as a
			// Lua error instead of reading a field.
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// A getter always leaves two values, true and then the member's current value. A Lua
			// read such as local id = obj.productId therefore receives the stored string after the
			// flag has been consumed.
			SLua.LuaObject.pushValue(l,self.productId);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_productId(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			string v;
			// In a setter, stack slot 1 holds the object and slot 2 holds the assigned value. For
			// obj.productId = "a1", "a1" sits at slot 2. checkType converts it to a string or
			// throws, and on a throw the field keeps its old value because the assignment below is
			// skipped.
			SLua.LuaObject.checkType(l,2,out v);
			self.productId=v;
			SLua.LuaObject.pushValue(l,true);
			// A setter returns only the status flag, count 1, because a Lua assignment has no
			// value of its own to hand back.
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_productName(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.productName);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_productName(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			string v;
			// productName follows the same slot-2 rule as productId. The assignment runs only
			// after checkType has produced a string, so a failed conversion changes nothing on the
			// object.
			SLua.LuaObject.checkType(l,2,out v);
			self.productName=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_productDesc(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.productDesc);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_productDesc(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.productDesc=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_price(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// price is pushed as a float. Lua receives it widened back to its own number type, so
			// a value stored through set_price can read back slightly different from the literal
			// the script wrote.
			SLua.LuaObject.pushValue(l,self.price);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_price(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			float v;
			// price is read through the float overload. A Lua number such as 0.1 is stored as the
			// nearest float, not the exact value Lua held, and that rounding shows when the getter
			// reads it back.
			SLua.LuaObject.checkType(l,2,out v);
			self.price=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_ratio(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.ratio);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_ratio(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			int v;
			// Unlike price, ratio is read through the int overload of checkType. If that call
			// rejects the Lua value it throws, and ratio keeps its previous value.
			SLua.LuaObject.checkType(l,2,out v);
			self.ratio=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_getNum(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.getNum);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_getNum(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			int v;
			// getNum, like ratio and coinNum, goes through the int overload. A failed conversion
			// reaches the catch before the assignment runs, so the member is never partly updated.
			SLua.LuaObject.checkType(l,2,out v);
			self.getNum=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_coinNum(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.coinNum);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_coinNum(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			int v;
			// coinNum is stored as an int taken from argument slot 2, with the same failure path
			// as the other int setters.
			SLua.LuaObject.checkType(l,2,out v);
			self.coinNum=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_serverId(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.serverId);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_serverId(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			string v;
			// serverId is read as a string from slot 2. It uses the same rule as the other string
			// members: the field changes only when checkType succeeds.
			SLua.LuaObject.checkType(l,2,out v);
			self.serverId=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_serverName(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.serverName);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_serverName(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.serverName=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_roleId(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.roleId);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_roleId(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			// roleId is assigned only after the receiver check and the string conversion have both
			// passed. Either failure sends control to the catch.
			self.roleId=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_roleName(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.roleName);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_roleName(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.roleName=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_roleLevel(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.roleLevel);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_roleLevel(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// roleLevel is numeric, unlike the role's id and name. Lua assigns it as a number and
			// it is stored through the int overload.
			self.roleLevel=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_vip(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.vip);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_vip(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			// vip is stored as a string, not a number. A Lua script must therefore assign a value
			// that checkType accepts as a string.
			self.vip=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_guild(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.guild);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_guild(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			// guild follows the same string setter pattern: slot 1 is the receiver, slot 2 the new
			// value, and one return value.
			self.guild=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_balance(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.balance);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_balance(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			long v;
			// balance is the only member read through the long overload of checkType. Every other
			// numeric member here uses float or int.
			SLua.LuaObject.checkType(l,2,out v);
			self.balance=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_orderID(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// orderID is pushed as a string after the status flag, the same way as the other
			// string members.
			SLua.LuaObject.pushValue(l,self.orderID);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_orderID(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.orderID=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_orderType(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.orderType);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_orderType(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// orderType is an int member, read and written through the int overloads just like
			// ratio and roleLevel.
			self.orderType=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_extension(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.extension);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_extension(System.IntPtr l) {
		try {
			J8Params self=(J8Params)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			// extension is the last member; its setter uses the same slot layout and single return
			// value as every other setter.
			self.extension=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute()]
	static public void reg(System.IntPtr l) {
		// getTypeTable opens the table that the addMember calls below write into, so it must run
		// before any of them.
		SLua.LuaObject.getTypeTable(l,"J8Params");
		// Each addMember ties a Lua-visible name to its getter and setter. The trailing true
		// registers it as an instance member, so obj.productId calls get_productId with obj as the
		// receiver. The string is the exact key Lua scripts use, so renaming it changes the
		// script-facing name.
		SLua.LuaObject.addMember(l,"productId",get_productId,set_productId,true);
		SLua.LuaObject.addMember(l,"productName",get_productName,set_productName,true);
		SLua.LuaObject.addMember(l,"productDesc",get_productDesc,set_productDesc,true);
		// price is the only member registered here whose getter and setter carry a float, and
		// balance further down is the only long. The rest are int or string.
		SLua.LuaObject.addMember(l,"price",get_price,set_price,true);
		SLua.LuaObject.addMember(l,"ratio",get_ratio,set_ratio,true);
		SLua.LuaObject.addMember(l,"getNum",get_getNum,set_getNum,true);
		SLua.LuaObject.addMember(l,"coinNum",get_coinNum,set_coinNum,true);
		SLua.LuaObject.addMember(l,"serverId",get_serverId,set_serverId,true);
		SLua.LuaObject.addMember(l,"serverName",get_serverName,set_serverName,true);
		SLua.LuaObject.addMember(l,"roleId",get_roleId,set_roleId,true);
		SLua.LuaObject.addMember(l,"roleName",get_roleName,set_roleName,true);
		SLua.LuaObject.addMember(l,"roleLevel",get_roleLevel,set_roleLevel,true);
		SLua.LuaObject.addMember(l,"vip",get_vip,set_vip,true);
		SLua.LuaObject.addMember(l,"guild",get_guild,set_guild,true);
		SLua.LuaObject.addMember(l,"balance",get_balance,set_balance,true);
		SLua.LuaObject.addMember(l,"orderID",get_orderID,set_orderID,true);
		SLua.LuaObject.addMember(l,"orderType",get_orderType,set_orderType,true);
		SLua.LuaObject.addMember(l,"extension",get_extension,set_extension,true);
		// createTypeMetatable finishes the table that the addMember calls filled and attaches
		// constructor, so calling J8Params() from Lua runs constructor. It is the last step
		// because it completes the type built above.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(J8Params));
	}
}
