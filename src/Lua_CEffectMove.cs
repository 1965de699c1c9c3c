/*
 * Exposes CEffectMove to Lua. SetData, PlayLine and PlayCurve are bound as instance methods, and
 * efxTransform, listEffect, DisableOnFinish and moveData as read-write fields. Every call follows
 * the shared SLua pattern: the receiver comes from slot 1 and any argument from slot 2, the
 * success flag is pushed first and exceptions become Lua errors. SetData and the moveData setter
 * both accept an EffectMoveData from slot 2, and the bindings do not link the two, so any
 * relationship between them lives in CEffectMove. PlayLine and PlayCurve take no arguments from
 * Lua.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CEffectMove : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int SetData(IntPtr l) {
        try {
            CEffectMove self=(CEffectMove)checkSelf(l);
            EffectMoveData a1;
            // The EffectMoveData is read before SetData runs, so if the conversion fails, SetData
            // is never called and the component is left untouched.
            checkType(l,2,out a1);
            self.SetData(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int PlayLine(IntPtr l) {
        try {
            CEffectMove self=(CEffectMove)checkSelf(l);
            // Only the receiver is read, so any extra values Lua passes are ignored.
            self.PlayLine();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int PlayCurve(IntPtr l) {
        try {
            CEffectMove self=(CEffectMove)checkSelf(l);
            self.PlayCurve();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int get_efxTransform(IntPtr l) {
        try {
            CEffectMove self=(CEffectMove)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.efxTransform);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int set_efxTransform(IntPtr l) {
        try {
            CEffectMove self=(CEffectMove)checkSelf(l);
            UnityEngine.Transform v;
            // The Transform comes from slot 2 and is assigned only after the read succeeds.
            checkType(l,2,out v);
			self.efxTransform=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int get_listEffect(IntPtr l) {
        try {
            CEffectMove self=(CEffectMove)checkSelf(l);
            pushValue(l,true);
			// The getter pushes the EffectNum array as the second result, after the success flag.
			pushValue(l,self.listEffect);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int set_listEffect(IntPtr l) {
        try {
            CEffectMove self=(CEffectMove)checkSelf(l);
            EffectNum[] v;
            // checkArray is used instead of checkType because the field is an EffectNum array. The
            // Lua value in slot 2 becomes an EffectNum[] that replaces the field as a whole, and
            // there is no accessor for single elements.
            checkArray(l,2,out v);
			self.listEffect=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int get_DisableOnFinish(IntPtr l) {
        try {
            CEffectMove self=(CEffectMove)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.DisableOnFinish);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int set_DisableOnFinish(IntPtr l) {
        try {
            CEffectMove self=(CEffectMove)checkSelf(l);
            System.Boolean v;
            checkType(l,2,out v);
			self.DisableOnFinish=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int get_moveData(IntPtr l) {
        try {
            CEffectMove self=(CEffectMove)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.moveData);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int set_moveData(IntPtr l) {
        try {
            CEffectMove self=(CEffectMove)checkSelf(l);
            EffectMoveData v;
            // moveData is assigned directly from slot 2 without going through SetData, so any
            // extra work SetData does is not performed here.
            checkType(l,2,out v);
			self.moveData=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l,"CEffectMove");
        addMember(l,SetData);
        addMember(l,PlayLine);
        addMember(l,PlayCurve);
        addMember(l,"efxTransform",get_efxTransform,set_efxTransform,true);
        addMember(l,"listEffect",get_listEffect,set_listEffect,true);
        addMember(l,"DisableOnFinish",get_DisableOnFinish,set_DisableOnFinish,true);
        // All four fields are registered with true, making them instance properties reached
        // through a component object.
        addMember(l,"moveData",get_moveData,set_moveData,true);
        // The metatable is parented on MonoBehaviour, so lookups that this table cannot answer can
        // continue along that type's bindings.
        createTypeMetatable(l,null, typeof(CEffectMove),typeof(UnityEngine.MonoBehaviour));
    }
}
