/*
 * Exposes TMPro.TMP_Sprite to Lua through SLua: a constructor plus a getter and a setter for each
 * of name, hashCode, unicode, pivot and sprite, all wired into the type table by reg. Every
 * callback follows one stack convention: it pushes true, then any result, and returns how many
 * values it pushed, or on an exception returns whatever error(l, e) yields. reg has to run before
 * Lua code can reach any of these members.
 */
using System;
using SLua;
using UnityEngine.Scripting;
using TMPro;
/// <summary>
/// Preserve keeps Unity's code stripping from removing this class, whose methods are referenced
/// only as delegates handed to the Lua registration in reg.
/// </summary>
[Preserve]
public class Lua_TMPro_TMP_Sprite : LuaObject
{
	/// <summary>
	/// Takes no Lua arguments and returns 2, so a Lua caller gets the success flag true and then
	/// the new TMP_Sprite.
	/// </summary>
	[PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			var v = new TMPro.TMP_Sprite();
			pushValue(l, true);
			pushValue(l, v);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(System.IntPtr l)
	{
		try
		{
			// checkSelf reads the instance from stack slot 1, the object the property was accessed
			// on; if it is some other type the cast throws InvalidCastException, which the catch
			// turns into an error result.
			TMPro.TMP_Sprite self = (TMPro.TMP_Sprite)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.name);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(System.IntPtr l)
	{
		try
		{
			TMPro.TMP_Sprite self = (TMPro.TMP_Sprite)checkSelf(l);
			System.String v;
			// The new value is the second Lua argument, slot 2, right after the instance, and
			// checkType converts it to a string before the field is written.
			checkType(l, 2, out v);
			self.name = v;
			pushValue(l, true);
			// Setters return 1, the success flag alone, because an assignment yields no value back
			// to Lua.
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_hashCode(System.IntPtr l)
	{
		try
		{
			TMPro.TMP_Sprite self = (TMPro.TMP_Sprite)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.hashCode);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_hashCode(System.IntPtr l)
	{
		try
		{
			TMPro.TMP_Sprite self = (TMPro.TMP_Sprite)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.hashCode = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_unicode(System.IntPtr l)
	{
		try
		{
			TMPro.TMP_Sprite self = (TMPro.TMP_Sprite)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.unicode);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_unicode(System.IntPtr l)
	{
		try
		{
			TMPro.TMP_Sprite self = (TMPro.TMP_Sprite)checkSelf(l);
			System.Int32 v;
			// unicode is bound as Int32 here, while TMP_SpriteAsset.GetSpriteIndexFromUnicode
			// takes its code point as UInt32.
			checkType(l, 2, out v);
			self.unicode = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_pivot(System.IntPtr l)
	{
		try
		{
			TMPro.TMP_Sprite self = (TMPro.TMP_Sprite)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.pivot);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_pivot(System.IntPtr l)
	{
		try
		{
			TMPro.TMP_Sprite self = (TMPro.TMP_Sprite)checkSelf(l);
			UnityEngine.Vector2 v;
			// The Lua value has to convert to a Vector2; the struct is then stored into the pivot
			// field of self.
			checkType(l, 2, out v);
			self.pivot = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sprite(System.IntPtr l)
	{
		try
		{
			TMPro.TMP_Sprite self = (TMPro.TMP_Sprite)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.sprite);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[PreserveAttribute, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sprite(System.IntPtr l)
	{
		try
		{
			TMPro.TMP_Sprite self = (TMPro.TMP_Sprite)checkSelf(l);
			UnityEngine.Sprite v;
			checkType(l, 2, out v);
			self.sprite = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Builds the Lua type table for TMP_Sprite, so every property is both readable and writable
	/// from Lua, and names TMP_TextElement_Legacy as the parent type when the metatable is created
	/// with constructor.
	/// </summary>
	static public void reg(IntPtr l)
	{
		getTypeTable(l, "TMPro.TMP_Sprite");
		addMember(l, "name", get_name, set_name, true);
		addMember(l, "hashCode", get_hashCode, set_hashCode, true);
		addMember(l, "unicode", get_unicode, set_unicode, true);
		addMember(l, "pivot", get_pivot, set_pivot, true);
		addMember(l, "sprite", get_sprite, set_sprite, true);
		createTypeMetatable(l, constructor, typeof(TMPro.TMP_Sprite), typeof(TMPro.TMP_TextElement_Legacy));
	}
}
