/*
 * Exposes the ShakeData class to Lua scripts through SLua: a constructor, the reset method, and a
 * getter and setter for each of fifteen fields. reg builds a Lua type table named "ShakeData",
 * attaches each callback under its field name, and finishes by creating the metatable with the
 * constructor. Each accessor and reset takes the instance from Lua stack slot 1, works on one
 * member, pushes a leading true and then any value, and returns how many values it pushed. Any
 * exception is caught and handed to error, so none propagates out of a callback.
 */
using System;
using SLua;

/// <summary>
/// Preserve stops Unity's code stripping from removing this class and its members, which are handed
/// to Lua as delegates in reg rather than called directly from C#.
/// </summary>
[UnityEngine.Scripting.Preserve()]
public class Lua_ShakeData : LuaObject
{
	/// <summary>
	/// Lua calls this to build a new ShakeData and any arguments on the stack are ignored. It
	/// returns 2: the success flag true, then the new object. MonoPInvokeCallback lets the native
	/// Lua runtime call this static method under ahead-of-time compilation.
	/// </summary>
	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		// The try keeps an exception from crossing back into native Lua code; the catch returns
		// whatever error reports instead.
		try
		{
			object o = new ShakeData();
			// The flag goes first and the object second, so the Lua side reads the status before
			// the value; returning 2 tells Lua both values are on the stack.
			pushValue(l, true);
			pushValue(l, o);
			result = 2;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	/// <summary>
	/// Calls reset on the instance and returns 1, so Lua receives only the success flag.
	/// </summary>
	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int reset(IntPtr l)
	{
		int result;
		try
		{
			// checkSelf reads the instance from stack slot 1, which holds the Lua self argument; a
			// failed lookup or cast ends up in the catch below.
			ShakeData self=(ShakeData)checkSelf(l);
			self.reset();
			pushValue(l,true);
			result = 1;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	/// <summary>
	/// Getter pattern shared by every get_ method below: push true, push the field's current value,
	/// return 2.
	/// </summary>
	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isShake(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isShake);
			result = 2;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	/// <summary>
	/// Setter pattern shared by every set_ method below: slot 1 holds the instance and slot 2 the
	/// new value, and it returns 1, so a Lua assignment gets back only the success flag.
	/// </summary>
	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isShake(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			bool v;
			// If checkType throws on slot 2, the assignment on the next line never runs and the
			// field keeps its old value.
			checkType(l,2,out v);
			self.isShake=v;
			pushValue(l,true);
			result = 1;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_shakeTimes(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shakeTimes);
			result = 2;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_shakeTimes(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			// shakeTimes is read as a float, while the per-axis Times fields (shakeXTimes,
			// shakeYTimes, shakeZTimes) are read as int.
			float v;
			checkType(l,2,out v);
			self.shakeTimes=v;
			pushValue(l,true);
			result = 1;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_shakeX(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shakeX);
			result = 2;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_shakeX(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			float v;
			// shakeX is read as a float, the same as shakeY and shakeZ.
			checkType(l,2,out v);
			self.shakeX=v;
			pushValue(l,true);
			result = 1;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_shakeXTimes(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shakeXTimes);
			result = 2;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_shakeXTimes(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			// shakeXTimes is an int, so the Lua number in slot 2 is converted by checkType into an
			// int before the assignment.
			int v;
			checkType(l,2,out v);
			self.shakeXTimes=v;
			pushValue(l,true);
			result = 1;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_shakeXLife(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shakeXLife);
			result = 2;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_shakeXLife(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			// shakeXLife is also an int. Each axis has the same three fields: a float amount, an
			// int Times and an int Life.
			int v;
			checkType(l,2,out v);
			self.shakeXLife=v;
			pushValue(l,true);
			result = 1;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_shakeY(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shakeY);
			result = 2;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_shakeY(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			float v;
			// Same float read as set_shakeX, applied to the Y axis.
			checkType(l,2,out v);
			self.shakeY=v;
			pushValue(l,true);
			result = 1;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_shakeYTimes(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shakeYTimes);
			result = 2;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_shakeYTimes(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			int v;
			// Same int read as set_shakeXTimes, applied to the Y axis.
			checkType(l,2,out v);
			self.shakeYTimes=v;
			pushValue(l,true);
			result = 1;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_shakeYLife(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shakeYLife);
			result = 2;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_shakeYLife(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			int v;
			// Same int read as set_shakeXLife, applied to the Y axis.
			checkType(l,2,out v);
			self.shakeYLife=v;
			pushValue(l,true);
			result = 1;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_shakeZ(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shakeZ);
			result = 2;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_shakeZ(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			float v;
			// Same float read as set_shakeX, applied to the Z axis.
			checkType(l,2,out v);
			self.shakeZ=v;
			pushValue(l,true);
			result = 1;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_shakeZTimes(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shakeZTimes);
			result = 2;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_shakeZTimes(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			int v;
			// Same int read as set_shakeXTimes, applied to the Z axis.
			checkType(l,2,out v);
			self.shakeZTimes=v;
			pushValue(l,true);
			result = 1;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_shakeZLife(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shakeZLife);
			result = 2;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_shakeZLife(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			int v;
			// Same int read as set_shakeXLife, applied to the Z axis.
			checkType(l,2,out v);
			self.shakeZLife=v;
			pushValue(l,true);
			result = 1;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_directionX(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.directionX);
			result = 2;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_directionX(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			int v;
			// directionX, directionY and directionZ are all ints, separate from the float shakeX,
			// shakeY and shakeZ amounts.
			checkType(l,2,out v);
			self.directionX=v;
			pushValue(l,true);
			result = 1;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_directionY(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.directionY);
			result = 2;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_directionY(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			int v;
			// Same int read as set_directionX, applied to the Y component.
			checkType(l,2,out v);
			self.directionY=v;
			pushValue(l,true);
			result = 1;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_directionZ(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.directionZ);
			result = 2;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_directionZ(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			int v;
			// Same int read as set_directionX, applied to the Z component.
			checkType(l,2,out v);
			self.directionZ=v;
			pushValue(l,true);
			result = 1;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_delay(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			pushValue(l,true);
			// delay is pushed as a float, the same type set_delay reads.
			pushValue(l,self.delay);
			result = 2;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve()]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_delay(IntPtr l)
	{
		int result;
		try
		{
			ShakeData self=(ShakeData)checkSelf(l);
			float v;
			// delay is read as a float, so fractional Lua numbers are accepted here, unlike in the
			// int fields.
			checkType(l,2,out v);
			self.delay=v;
			pushValue(l,true);
			result = 1;
		}
		catch(Exception e)
		{
			result = error(l,e);
		}
		return result;
	}

	/// <summary>
	/// Registers everything with Lua, and the order matters: getTypeTable opens the "ShakeData"
	/// table that the addMember calls fill, and createTypeMetatable must come last to close it. The
	/// new modifier hides the reg inherited from LuaObject.
	/// </summary>
	[UnityEngine.Scripting.Preserve()]
	 new public static void reg(IntPtr l)
	{
		getTypeTable(l,"ShakeData");
		// reset is added as a method without an explicit name string, unlike the properties below,
		// which each pass their Lua name.
		addMember(l,reset);
		// Each property passes its Lua name, getter, setter and true. The name strings must match
		// what scripts use, because a mismatch leaves that field unreachable from Lua.
		addMember(l,"isShake",get_isShake,set_isShake,true);
		addMember(l,"shakeTimes",get_shakeTimes,set_shakeTimes,true);
		addMember(l,"shakeX",get_shakeX,set_shakeX,true);
		addMember(l,"shakeXTimes",get_shakeXTimes,set_shakeXTimes,true);
		addMember(l,"shakeXLife",get_shakeXLife,set_shakeXLife,true);
		addMember(l,"shakeY",get_shakeY,set_shakeY,true);
		addMember(l,"shakeYTimes",get_shakeYTimes,set_shakeYTimes,true);
		addMember(l,"shakeYLife",get_shakeYLife,set_shakeYLife,true);
		addMember(l,"shakeZ",get_shakeZ,set_shakeZ,true);
		addMember(l,"shakeZTimes",get_shakeZTimes,set_shakeZTimes,true);
		addMember(l,"shakeZLife",get_shakeZLife,set_shakeZLife,true);
		// The three direction properties follow the same getter and setter form as the shake
		// fields.
		addMember(l,"directionX",get_directionX,set_directionX,true);
		addMember(l,"directionY",get_directionY,set_directionY,true);
		addMember(l,"directionZ",get_directionZ,set_directionZ,true);
		// delay is the last property added before the metatable is created.
		addMember(l,"delay",get_delay,set_delay,true);
		// Binds the constructor above as the Lua-side creator and ties the table to
		// typeof(ShakeData), so checkSelf can match instances passed back from Lua.
		createTypeMetatable(l,constructor, typeof(ShakeData));
	}
}
