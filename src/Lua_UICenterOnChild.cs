/*
 * Exposes the UICenterOnChild component to Lua scripts through SLua. Each static function takes
 * the Lua state and gets the target component from stack slot 1 with checkSelf; setters and
 * CenterOn also read an argument from slot 2. Every function pushes true as a success flag first,
 * then any result, and returns how many values it pushed. A thrown exception is passed to error
 * instead. reg must run once to build the type table, attach the methods and property accessors,
 * and close the table with a metatable tied to MonoBehaviour.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.Scripting;
using Object = UnityEngine.Object;

[Preserve]
public class Lua_UICenterOnChild : LuaObject
{
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	[Preserve]
	public static int Recenter(IntPtr l)
	{
		try
		{
			// The cast throws if slot 1 holds some other type, and the catch below reports that
			// back to Lua.
			UICenterOnChild uiCenterOnChild = (UICenterOnChild) checkSelf(l);
		    uiCenterOnChild.Recenter();
			// Recenter has no result, so only the success flag is returned, giving a count of 1.
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			// Whatever error returns becomes this function's result count, so the exception does
			// not leave the callback.
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	[Preserve]
	public static int CenterOn(IntPtr l)
	{
		try
		{
			UICenterOnChild uiCenterOnChild = (UICenterOnChild) checkSelf(l);
			Transform centerObj;
			// Slot 2 holds the Transform to center on, because slot 1 is the component itself.
			checkType(l, 2, out centerObj);
			uiCenterOnChild.CenterOn(centerObj);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	[Preserve]
	public static int get_springStrength(IntPtr l)
	{
		try
		{
			UICenterOnChild uiCenterOnChild = (UICenterOnChild) checkSelf(l);


			// Getters return two values, the true flag and then the field, so a Lua caller finds
			// the value second.
			pushValue(l, true);
			pushValue(l, uiCenterOnChild.springStrength);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	[Preserve]
	public static int set_springStrength(IntPtr l)
	{
		try
		{
			UICenterOnChild uiCenterOnChild = (UICenterOnChild) checkSelf(l);
			float springStrength;
			// If checkType fails, the assignment below is skipped, the field keeps its old value,
			// and the catch reports the error.
			checkType(l, 2, out springStrength);
			uiCenterOnChild.springStrength = springStrength;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	[Preserve]
	public static int get_nextPageThreshold(IntPtr l)
	{
		try
		{
			UICenterOnChild uiCenterOnChild = (UICenterOnChild) checkSelf(l);


			pushValue(l, true);
			pushValue(l, uiCenterOnChild.nextPageThreshold);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	[Preserve]
	public static int set_nextPageThreshold(IntPtr l)
	{
		try
		{
			UICenterOnChild uiCenterOnChild = (UICenterOnChild) checkSelf(l);
			float nextPageThreshold;
			// Read as a float like springStrength and stored unchanged, with no range check.
			checkType(l, 2, out nextPageThreshold);
			uiCenterOnChild.nextPageThreshold = nextPageThreshold;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	[Preserve]
	public static int set_onFinished(IntPtr l)
	{
		try
		{
			UICenterOnChild uiCenterOnChild = (UICenterOnChild) checkSelf(l);
			SpringPanel.OnFinished onFinished;
			// checkDelegate's code says how to apply the handler: 0 replaces the whole delegate, 1
			// adds it, and 2 removes it. Any other code changes nothing but still reports success.
			int op = checkDelegate(l, 2, out onFinished);
			if (op == 0)
				uiCenterOnChild.onFinished = onFinished;
			else if (op == 1)
				uiCenterOnChild.onFinished += onFinished;
			else if (op == 2)
				uiCenterOnChild.onFinished -= onFinished;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	[Preserve]
	public static int set_onCenter(IntPtr l)
	{
		try
		{
			UICenterOnChild uiCenterOnChild = (UICenterOnChild) checkSelf(l);
			UICenterOnChild.OnCenterCallback onCenter;
			// Uses the same 0, 1 and 2 codes as onFinished, here applied to the onCenter callback.
			int op = checkDelegate(l, 2, out onCenter);
			if (op == 0)
				uiCenterOnChild.onCenter = onCenter;
			else if (op == 1)
				uiCenterOnChild.onCenter += onCenter;
			else if (op == 2)
				uiCenterOnChild.onCenter -= onCenter;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	[Preserve]
	public static int get_btnKey(IntPtr l)
	{
		try
		{
			UICenterOnChild uiCenterOnChild = (UICenterOnChild) checkSelf(l);


			pushValue(l, true);
			pushValue(l, uiCenterOnChild.btnKey);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	[Preserve]
	public static int set_btnKey(IntPtr l)
	{
		try
		{
			UICenterOnChild uiCenterOnChild = (UICenterOnChild) checkSelf(l);
			string btnKey;
			// The Lua string in slot 2 is stored in btnKey exactly as it is given.
			checkType(l, 2, out btnKey);
			uiCenterOnChild.btnKey = btnKey;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	[Preserve]
	public static int get_eventID(IntPtr l)
	{
		try
		{
			UICenterOnChild uiCenterOnChild = (UICenterOnChild) checkSelf(l);


			pushValue(l, true);
			pushValue(l, uiCenterOnChild.eventID);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	[Preserve]
	public static int set_eventID(IntPtr l)
	{
		try
		{
			UICenterOnChild uiCenterOnChild = (UICenterOnChild) checkSelf(l);
			string eventID;
			checkType(l, 2, out eventID);
			uiCenterOnChild.eventID = eventID;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	[Preserve]
	public static int get_offsetdis(IntPtr l)
	{
		try
		{
			UICenterOnChild uiCenterOnChild = (UICenterOnChild) checkSelf(l);


			pushValue(l, true);
			pushValue(l, uiCenterOnChild.offsetdis);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	[Preserve]
	public static int set_offsetdis(IntPtr l)
	{
		try
		{
			UICenterOnChild uiCenterOnChild = (UICenterOnChild) checkSelf(l);
			float offsetdis;
			checkType(l, 2, out offsetdis);
			uiCenterOnChild.offsetdis = offsetdis;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	[Preserve]
	public static int get_isToggle(IntPtr l)
	{
		try
		{
			UICenterOnChild uiCenterOnChild = (UICenterOnChild) checkSelf(l);


			pushValue(l, true);
			pushValue(l, uiCenterOnChild.isToggle);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	[Preserve]
	public static int set_isToggle(IntPtr l)
	{
		try
		{
			UICenterOnChild uiCenterOnChild = (UICenterOnChild) checkSelf(l);
			bool isToggle;
			// Read as a bool, unlike the float and string fields around it.
			checkType(l, 2, out isToggle);
			uiCenterOnChild.isToggle = isToggle;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	[Preserve]
	public static int get_centeredObject(IntPtr l)
	{
		try
		{
			UICenterOnChild uiCenterOnChild = (UICenterOnChild) checkSelf(l);
			pushValue(l, true);
			// The value is pushed as it is, and reg registers no setter for it.
			pushValue(l, uiCenterOnChild.centeredObject);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[Preserve]
	public static void reg(IntPtr l)
	{
		// Opens the table that the addMember calls below fill. createTypeMetatable at the end
		// completes it, so it must stay last.
		getTypeTable(l, "UICenterOnChild");
		// Methods are added without a name string, unlike the properties that follow.
		addMember(l, Recenter);
		addMember(l, CenterOn);
		addMember(l, "springStrength", get_springStrength, set_springStrength, true);
		addMember(l, "nextPageThreshold", get_nextPageThreshold, set_nextPageThreshold, true);
		// The two callbacks get a null getter, so Lua can assign, add or remove handlers but
		// cannot read them back.
		addMember(l, "onFinished", null, set_onFinished, true);
		addMember(l, "onCenter", null, set_onCenter, true);
		addMember(l, "btnKey", get_btnKey, set_btnKey, true);
		addMember(l, "eventID", get_eventID, set_eventID, true);
		addMember(l, "offsetdis", get_offsetdis, set_offsetdis, true);
		addMember(l, "isToggle", get_isToggle, set_isToggle, true);
		// With a null setter, centeredObject can only be read from Lua.
		addMember(l, "centeredObject", get_centeredObject, null, true);
		// Binds the table to UICenterOnChild and records MonoBehaviour as its parent type.
		createTypeMetatable(l, null, typeof (UICenterOnChild), typeof (MonoBehaviour));
	}
}
