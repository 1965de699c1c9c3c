/*
 * Exposes a Unity camera-data component to Lua scripts through SLua. Each static method is a
 * native callback that takes the Lua state, reads the target object from stack slot 1 and any
 * argument from slot 2, forwards the call or property access to the component, and pushes results
 * back. Every callback follows one convention: it pushes true first, then any return value, and
 * returns how many values it pushed. Any .NET exception is handed to error instead. The reg method
 * binds the callbacks to Lua names, pairing getters and setters into properties, and must run
 * before Lua code can reach any of these members.
 */
using System;
using SLua;
using UnityEngine.Rendering.Universal;
using UnityEngine.Rendering;
using UnityEngine;
/// <summary>
/// Preserve keeps Unity's managed code stripping from removing the class and its callbacks, since
/// they are called from Lua through the delegates registered in reg rather than directly from C#.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Rendering_Universal_UniversalAdditionalCameraData : LuaObject {
    /// <summary>
    /// MonoPInvokeCallback lets an ahead-of-time build emit a native entry point, so Lua can call
    /// this static method through the LuaCSFunction delegate; every callback in the class carries
    /// it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetRenderer(IntPtr l) {
        try {
            // checkSelf reads slot 1, and the cast assumes it wraps this component type; any other
            // object makes the cast throw InvalidCastException, which the catch below reports to
            // Lua.
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            System.Int32 a1;
            // checkType converts slot 2 into the out variable, so a Lua number 1 reaches
            // SetRenderer as the int 1.
            checkType(l,2,out a1);
            self.SetRenderer(a1);
            // Only the success flag is pushed, so the count is 1: SetRenderer hands nothing back
            // to Lua.
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            // error reports the exception to the Lua side, and its result becomes this callback's
            // return count, so the catch never picks a count of its own.
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int OnBeforeSerialize(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            self.OnBeforeSerialize();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int OnAfterDeserialize(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            self.OnAfterDeserialize();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int OnDrawGizmos(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            self.OnDrawGizmos();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_version(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            // The flag goes first because Lua receives returned values in push order, and the
            // convention puts the flag ahead of the value.
            pushValue(l,true);
            pushValue(l,self.version);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_renderShadows(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.renderShadows);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_renderShadows(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            System.Boolean v;
            // If checkType throws on slot 2, the assignment below is skipped and renderShadows
            // keeps its previous value.
            checkType(l,2,out v);
            self.renderShadows=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_requiresDepthOption(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            pushValue(l,true);
            // The int cast gives pushEnum the raw value: a member whose value is 2 reaches Lua as
            // 2.
            pushEnum(l,(int)self.requiresDepthOption);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_requiresDepthOption(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            // luaL_checkinteger reads slot 2 as a Lua integer and the cast keeps that number as
            // is, so 1 becomes (CameraOverrideOption)1; a C# enum cast accepts any int, including
            // one that no member names.
            CameraOverrideOption v=(CameraOverrideOption)LuaDLL.luaL_checkinteger(l,2);
            self.requiresDepthOption=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_requiresColorOption(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            pushValue(l,true);
            // Same integer export as requiresDepthOption, so reads and writes of this property use
            // one numeric form.
            pushEnum(l,(int)self.requiresColorOption);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_requiresColorOption(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            // Same integer-to-enum path as requiresDepthOption: slot 2 must be a number, not a
            // name string.
            CameraOverrideOption v=(CameraOverrideOption)LuaDLL.luaL_checkinteger(l,2);
            self.requiresColorOption=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_renderType(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            pushValue(l,true);
            // renderType goes out as its integer value, matching set_renderType, which reads an
            // integer back.
            pushEnum(l,(int)self.renderType);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_renderType(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            // Because both directions use the underlying int, a value read as 1 and written back
            // stays 1.
            CameraRenderType v=(CameraRenderType)LuaDLL.luaL_checkinteger(l,2);
            self.renderType=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_cameraStack(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.cameraStack);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_clearDepth(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            pushValue(l,true);
            // clearDepth follows the boolean getter pattern: flag first, then the current bool.
            pushValue(l,self.clearDepth);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_clearDepth(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            System.Boolean v;
            // clearDepth follows the boolean setter pattern: slot 2 is read as a bool and
            // assigned, then only the flag is returned.
            checkType(l,2,out v);
            self.clearDepth=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_requiresDepthTexture(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            pushValue(l,true);
            // Returns the flag and the current requiresDepthTexture bool.
            pushValue(l,self.requiresDepthTexture);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_requiresDepthTexture(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            System.Boolean v;
            checkType(l,2,out v);
            // Assigned only after slot 2 reads as a bool; the return count of 1 covers just the
            // flag.
            self.requiresDepthTexture=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_requiresColorTexture(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            pushValue(l,true);
            // Returns the flag and the current requiresColorTexture bool.
            pushValue(l,self.requiresColorTexture);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_requiresColorTexture(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            System.Boolean v;
            checkType(l,2,out v);
            // Same bool setter pattern as requiresDepthTexture, applied to the color texture
            // property.
            self.requiresColorTexture=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_scriptableRenderer(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.scriptableRenderer);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_volumeLayerMask(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            pushValue(l,true);
            // LayerMask converts to int through its implicit operator, so Lua gets the raw bit
            // mask; with layers 0 and 3 set it receives 1 + 8 = 9.
            pushValue(l,(int)self.volumeLayerMask);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_volumeLayerMask(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            LayerMask v;
            // The setter reads slot 2 through checkValueType as a LayerMask, while the getter
            // hands out a plain int, so the two directions use different conversions.
            checkValueType(l,2,out v);
            self.volumeLayerMask=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_volumeTrigger(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            pushValue(l,true);
            // volumeTrigger is a Transform and is pushed to Lua as an object, not as a position.
            pushValue(l,self.volumeTrigger);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_volumeTrigger(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            Transform v;
            // checkType reads slot 2 as a Transform, so Lua must pass a Transform object here.
            checkType(l,2,out v);
            self.volumeTrigger=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_requiresVolumeFrameworkUpdate(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            pushValue(l,true);
            // requiresVolumeFrameworkUpdate has no setter in reg, so Lua can only read this bool.
            pushValue(l,self.requiresVolumeFrameworkUpdate);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_volumeStack(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            pushValue(l,true);
            // The getter pushes the component's VolumeStack object after the flag.
            pushValue(l,self.volumeStack);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_volumeStack(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            VolumeStack v;
            // set_volumeStack takes a VolumeStack object from slot 2, so Lua must pass an object
            // of that type, such as one read back through the getter.
            checkType(l,2,out v);
            self.volumeStack=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_renderPostProcessing(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            pushValue(l,true);
            // Returns the flag and the current renderPostProcessing bool.
            pushValue(l,self.renderPostProcessing);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_renderPostProcessing(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            System.Boolean v;
            checkType(l,2,out v);
            // Same bool setter pattern: the assignment happens only once slot 2 has been read.
            self.renderPostProcessing=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_antialiasing(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            pushValue(l,true);
            // antialiasing leaves as its underlying integer, like the other enum getters.
            pushEnum(l,(int)self.antialiasing);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_antialiasing(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            // Same integer cast as the other enum setters: the number in slot 2 is stored as an
            // AntialiasingMode without a name lookup.
            AntialiasingMode v=(AntialiasingMode)LuaDLL.luaL_checkinteger(l,2);
            self.antialiasing=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_antialiasingQuality(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            pushValue(l,true);
            // antialiasingQuality also leaves as its underlying integer.
            pushEnum(l,(int)self.antialiasingQuality);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_antialiasingQuality(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            // Slot 2 must be a number; it is cast straight to AntialiasingQuality.
            AntialiasingQuality v=(AntialiasingQuality)LuaDLL.luaL_checkinteger(l,2);
            self.antialiasingQuality=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_stopNaN(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            pushValue(l,true);
            // Returns the flag and the current stopNaN bool.
            pushValue(l,self.stopNaN);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_stopNaN(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            System.Boolean v;
            checkType(l,2,out v);
            // stopNaN takes a bool from slot 2 and returns only the flag.
            self.stopNaN=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_dithering(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            pushValue(l,true);
            // Returns the flag and the current dithering bool.
            pushValue(l,self.dithering);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_dithering(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            System.Boolean v;
            checkType(l,2,out v);
            // dithering takes a bool from slot 2 and returns only the flag.
            self.dithering=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_allowXRRendering(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            pushValue(l,true);
            // Returns the flag and the current allowXRRendering bool.
            pushValue(l,self.allowXRRendering);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_allowXRRendering(IntPtr l) {
        try {
            UniversalAdditionalCameraData self=(UniversalAdditionalCameraData)checkSelf(l);
            System.Boolean v;
            checkType(l,2,out v);
            // allowXRRendering takes a bool from slot 2 and returns only the flag, like the other
            // bool setters.
            self.allowXRRendering=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l,"UnityEngine.Rendering.Universal.UniversalAdditionalCameraData");
        // Methods are added by delegate alone with no name string, unlike the properties below,
        // which pass their Lua name explicitly.
        addMember(l,SetRenderer);
        addMember(l,OnBeforeSerialize);
        addMember(l,OnAfterDeserialize);
        addMember(l,OnDrawGizmos);
        // Each property entry pairs a getter and a setter under one Lua name; version,
        // cameraStack, scriptableRenderer and requiresVolumeFrameworkUpdate pass null as the
        // setter, leaving those four without a write path.
        addMember(l,"version",get_version,null,true);
        addMember(l,"renderShadows",get_renderShadows,set_renderShadows,true);
        addMember(l,"requiresDepthOption",get_requiresDepthOption,set_requiresDepthOption,true);
        addMember(l,"requiresColorOption",get_requiresColorOption,set_requiresColorOption,true);
        addMember(l,"renderType",get_renderType,set_renderType,true);
        addMember(l,"cameraStack",get_cameraStack,null,true);
        addMember(l,"clearDepth",get_clearDepth,set_clearDepth,true);
        addMember(l,"requiresDepthTexture",get_requiresDepthTexture,set_requiresDepthTexture,true);
        addMember(l,"requiresColorTexture",get_requiresColorTexture,set_requiresColorTexture,true);
        addMember(l,"scriptableRenderer",get_scriptableRenderer,null,true);
        addMember(l,"volumeLayerMask",get_volumeLayerMask,set_volumeLayerMask,true);
        addMember(l,"volumeTrigger",get_volumeTrigger,set_volumeTrigger,true);
        addMember(l,"requiresVolumeFrameworkUpdate",get_requiresVolumeFrameworkUpdate,null,true);
        addMember(l,"volumeStack",get_volumeStack,set_volumeStack,true);
        addMember(l,"renderPostProcessing",get_renderPostProcessing,set_renderPostProcessing,true);
        addMember(l,"antialiasing",get_antialiasing,set_antialiasing,true);
        addMember(l,"antialiasingQuality",get_antialiasingQuality,set_antialiasingQuality,true);
        addMember(l,"stopNaN",get_stopNaN,set_stopNaN,true);
        addMember(l,"dithering",get_dithering,set_dithering,true);
        addMember(l,"allowXRRendering",get_allowXRRendering,set_allowXRRendering,true);
        // The null first argument supplies no constructor function, and MonoBehaviour is named as
        // the parent type, so inherited members resolve through the parent's bindings rather than
        // being listed here.
        createTypeMetatable(l,null, typeof(UniversalAdditionalCameraData),typeof(MonoBehaviour));
    }
}
