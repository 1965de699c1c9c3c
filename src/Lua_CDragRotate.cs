/*
 * Gives Lua access to a CDragRotate component through one method, StopRotationTween, and two
 * read-write float instance properties, speed and limtInertiaSpeed. The method and both setters
 * push only the success flag, while the getters push the flag and then the value.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CDragRotate : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int StopRotationTween(IntPtr l) {
        try {
            CDragRotate self=(CDragRotate)checkSelf(l);
            // StopRotationTween takes nothing beyond the receiver in slot 1, so any extra
            // arguments from Lua are not read.
            self.StopRotationTween();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int get_speed(IntPtr l) {
        try {
            CDragRotate self=(CDragRotate)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.speed);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int set_speed(IntPtr l) {
        try {
            CDragRotate self=(CDragRotate)checkSelf(l);
            System.Single v;
            // The float is read from slot 2 before the assignment, so a failed read reports an
            // error and speed keeps its previous value.
            checkType(l,2,out v);
			self.speed=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int get_limtInertiaSpeed(IntPtr l) {
        try {
            CDragRotate self=(CDragRotate)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.limtInertiaSpeed);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
    static public int set_limtInertiaSpeed(IntPtr l) {
        try {
            CDragRotate self=(CDragRotate)checkSelf(l);
            System.Single v;
            // limtInertiaSpeed follows the same order: read from slot 2 first, then assign.
            checkType(l,2,out v);
			self.limtInertiaSpeed=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l,"CDragRotate");
        addMember(l,StopRotationTween);
        addMember(l,"speed",get_speed,set_speed,true);
        // Both properties are registered with true, so they belong to component instances rather
        // than to the type table.
        addMember(l,"limtInertiaSpeed",get_limtInertiaSpeed,set_limtInertiaSpeed,true);
        createTypeMetatable(l,null, typeof(CDragRotate),typeof(UnityEngine.MonoBehaviour));
    }
}
