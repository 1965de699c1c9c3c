/*
 * Exposes a WaterWaveEffect component's shader, its five float tuning fields and its _Material to
 * Lua scripts through SLua. Each getter casts the value in stack slot 1 to the component, pushes
 * true followed by the field, and returns 2. Each setter reads the new value from slot 2, assigns
 * it, and returns 1 with only the true flag. Any exception, including a failed cast or type check,
 * is handed to error. reg opens the type table so the addMember calls can fill it, then
 * createTypeMetatable completes it with MonoBehaviour as the parent type.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_WaterWaveEffect : LuaObject {

	//will throw in set when use error
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_shader(IntPtr l) {
		try {
			// checkSelf takes the instance from stack slot 1; if that value is not a
			// WaterWaveEffect the cast throws and the catch passes the exception to error.
			WaterWaveEffect self=(WaterWaveEffect)checkSelf(l);
			// The leading true is a success flag pushed before the value, which is why the getter
			// returns a count of 2 and not 1.
			pushValue(l,true);
			pushValue(l,self.shader);
			return 2;
		}
		catch(Exception e) {
			// The value error returns becomes this callback's result count.
			return error(l,e);
		}
	}

	//will throw in set when use error
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_shader(IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)checkSelf(l);
			UnityEngine.Shader v;
			// The assigned value sits in slot 2 because slot 1 holds the instance; if checkType
			// cannot convert the value, it throws before the field is touched, so the old shader
			// stays in place.
			checkType(l,2,out v);
			self.shader=v;
			pushValue(l,true);
			// A setter returns only the success flag and leaves no value for Lua.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	//will throw in set when use error
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_distanceFactor(IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.distanceFactor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	//will throw in set when use error
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_distanceFactor(IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)checkSelf(l);
			System.Single v;
			// For example, a Lua assignment of 0.5 to distanceFactor arrives as a number in slot 2
			// and is stored as the float 0.5.
			checkType(l,2,out v);
			self.distanceFactor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	//will throw in set when use error
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_timeFactor(IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.timeFactor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	//will throw in set when use error
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_timeFactor(IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.timeFactor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	//will throw in set when use error
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_totalFactor(IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.totalFactor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	//will throw in set when use error
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_totalFactor(IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.totalFactor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	//will throw in set when use error
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_waveWidth(IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.waveWidth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	//will throw in set when use error
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_waveWidth(IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.waveWidth=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	//will throw in set when use error
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_waveSpeed(IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.waveSpeed);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	//will throw in set when use error
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_waveSpeed(IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.waveSpeed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	//will throw in set when use error
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get__Material(IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)checkSelf(l);
			pushValue(l,true);
			// _Material can only be read here, because reg registers no setter for it.
			pushValue(l,self._Material);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"WaterWaveEffect");
		// The final true registers each property as an instance member, matching accessors that
		// find their target through checkSelf.
		addMember(l,"shader",get_shader,set_shader,true);
		addMember(l,"distanceFactor",get_distanceFactor,set_distanceFactor,true);
		addMember(l,"timeFactor",get_timeFactor,set_timeFactor,true);
		addMember(l,"totalFactor",get_totalFactor,set_totalFactor,true);
		addMember(l,"waveWidth",get_waveWidth,set_waveWidth,true);
		addMember(l,"waveSpeed",get_waveSpeed,set_waveSpeed,true);
		// Passing null as the setter makes _Material read-only from Lua.
		addMember(l,"_Material",get__Material,null,true);
		// A null constructor gives Lua no way to create a WaterWaveEffect itself, and the last
		// argument links this binding under MonoBehaviour.
		createTypeMetatable(l,null, typeof(WaterWaveEffect),typeof(UnityEngine.MonoBehaviour));
	}
}
