/*
 * Exposes UILabel to Lua as one method, GetUrlAtPosition, plus read-write properties for text,
 * fontSize, spacingX, spacingY, ambigiousFont, useEmojis, colorLast and color. All wrappers share
 * one stack layout: the label is in slot 1, and any argument or new value is in slot 2. Each
 * wrapper returns a leading true, so Lua can tell success from the error path. reg lists each
 * member between opening the type table and building its metatable with UIWidget as parent.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UILabel : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetUrlAtPosition(IntPtr l) {
		try {
			// The label must be in slot 1; anything that is not a UILabel fails the cast and is
			// reported through error.
			UILabel self=(UILabel)checkSelf(l);
			UnityEngine.Vector3 a1;
			checkType(l,2,out a1);
			// GetUrlAtPosition takes a Vector3 from slot 2, and whatever the label returns for
			// that point is pushed after the success flag as the second result.
			var ret=self.GetUrlAtPosition(a1);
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
	static public int get_text(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			pushValue(l,true);
			// The current text is pushed after the success flag, so Lua receives the string as the
			// second return value.
			pushValue(l,self.text);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_text(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_fontSize(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			pushValue(l,true);
			// fontSize is read from the label on each access, so Lua sees changes made on the C#
			// side.
			pushValue(l,self.fontSize);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_fontSize(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// fontSize, spacingX and spacingY are all Int32, so each arrives from Lua through
			// checkType as an integer.
			self.fontSize=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_spacingX(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.spacingX);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_spacingX(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.spacingX=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_spacingY(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.spacingY);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_spacingY(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.spacingY=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ambigiousFont(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			pushValue(l,true);
			// The font is pushed as a general Unity object reference.
			pushValue(l,self.ambigiousFont);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ambigiousFont(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			UnityEngine.Object v;
			// The value is read as UnityEngine.Object, the declared type of ambigiousFont, not as
			// a narrower font class.
			checkType(l,2,out v);
			self.ambigiousFont=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_useEmojis(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.useEmojis);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_useEmojis(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.useEmojis=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_colorLast(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.colorLast);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_colorLast(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			UnityEngine.Color v;
			// Colours cross the boundary as UnityEngine.Color values; colorLast and color use the
			// same conversion.
			checkType(l,2,out v);
			self.colorLast=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_color(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.color);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_color(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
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
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UILabel");
		// The method is added by its delegate alone, while each property below supplies a getter,
		// a setter and true for an instance member.
		addMember(l,GetUrlAtPosition);
		addMember(l,"text",get_text,set_text,true);
		addMember(l,"fontSize",get_fontSize,set_fontSize,true);
		addMember(l,"spacingX",get_spacingX,set_spacingX,true);
		addMember(l,"spacingY",get_spacingY,set_spacingY,true);
		addMember(l,"ambigiousFont",get_ambigiousFont,set_ambigiousFont,true);
		addMember(l,"useEmojis",get_useEmojis,set_useEmojis,true);
		addMember(l,"colorLast",get_colorLast,set_colorLast,true);
		addMember(l,"color",get_color,set_color,true);
		// UIWidget is given as the parent type, so widget members not bound here are looked up
		// through it.
		createTypeMetatable(l,null, typeof(UILabel),typeof(UIWidget));
	}
}
