/*
 * Exposes a CAvatarModel component to Lua scripts through SLua. Each static function here is a
 * Lua-callable entry point: it takes the target instance from stack slot 1 with checkSelf, reads
 * the remaining arguments by position, forwards the call to the component, and pushes true
 * followed by any result. reg must be called with a Lua state to build the CAvatarModel type
 * table, attach every entry point and property accessor to it, and create the metatable with
 * MonoBehaviour as its parent. An exception thrown during argument conversion or inside the
 * component is caught and handed to error, so it does not escape the callback.
 */
using System;
using SLua;
using Object = UnityEngine.Object;
/// <summary>
/// Preserve keeps the class and its static entry points from being stripped, since nothing in C#
/// calls them directly and they are reached only through the delegates registered in reg.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_CAvatarModel : LuaObject {
    /// <summary>
    /// Reads a float from slot 2 and passes it to SetSize. The returned count of 1 covers only the
    /// pushed success flag, so Lua gets no other value back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetSize(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            System.Single a1;
            // checkType throws if slot 2 cannot be converted to a float, and the catch below turns
            // that into a Lua error before SetSize is reached.
            checkType(l,2,out a1);
            self.SetSize(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Reads only slot 1, so any extra Lua arguments are ignored.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int ResetSize(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            self.ResetSize();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Takes a string from slot 2 and a delegate from slot 3. Unlike set_callback, the operation
    /// code returned by checkDelegate is discarded here, so the converted EVENT_ELEMENT is handed
    /// to Play as is.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Play(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            EVENT_ELEMENT a2;
            checkDelegate(l,3,out a2);
            self.Play(a1,a2);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Returns two values to Lua, the success flag and the result of getCavatar, which is why the
    /// count is 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int getCavatar(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            var ret=self.getCavatar();
            // The flag is pushed before the result so that Lua sees it as the first return value.
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Slot 2 must convert to a GameObject and slot 3 to an Int32. A failure on either one raises a
    /// Lua error before SetGuangHunRenderQueue runs.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetGuangHunRenderQueue(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            UnityEngine.GameObject a1;
            checkType(l,2,out a1);
            System.Int32 a2;
            checkType(l,3,out a2);
            self.SetGuangHunRenderQueue(a1,a2);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// The layer in slot 3 arrives as a string, not as a numeric layer index, and is passed to
    /// SetGameObjectLayer unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetGameObjectLayer(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            UnityEngine.GameObject a1;
            checkType(l,2,out a1);
            System.String a2;
            checkType(l,3,out a2);
            self.SetGameObjectLayer(a1,a2);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// A single string from slot 2 is forwarded to SetMaterialShader, and nothing is returned
    /// beyond the flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetMaterialShader(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            self.SetMaterialShader(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Both strings are read before the call, in slot order 2 then 3, and are passed in that same
    /// order to SetPlayerShader.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetPlayerShader(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            System.String a2;
            checkType(l,3,out a2);
            self.SetPlayerShader(a1,a2);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Like ResetSize, this takes no arguments beyond self and returns only the flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int ClearModel(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            self.ClearModel();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Property getters push the flag and then the current value, and return 2. Setters read the
    /// new value from slot 2, because slot 1 holds the instance, and return 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_isActive(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.isActive);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_isActive(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            bool v;
            checkType(l,2,out v);
            self.isActive=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// speedRoate is a float. Its setter stores whatever number Lua passes, with no range check in
    /// this binding.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_speedRoate(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.speedRoate);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_speedRoate(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            float v;
            checkType(l,2,out v);
            self.speedRoate=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Returns initAssetName as stored, which is a string or nil when unset.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_initAssetName(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.initAssetName);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_initAssetName(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            string v;
            checkType(l,2,out v);
            self.initAssetName=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_canRotate(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.canRotate);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_canRotate(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            bool v;
            checkType(l,2,out v);
            self.canRotate=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_canClick(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.canClick);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_canClick(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            bool v;
            checkType(l,2,out v);
            self.canClick=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// targetKey and eventID are plain string properties with the same getter and setter layout as
    /// initAssetName.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_targetKey(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.targetKey);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_targetKey(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            string v;
            checkType(l,2,out v);
            self.targetKey=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_eventID(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.eventID);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_eventID(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            string v;
            checkType(l,2,out v);
            self.eventID=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// checkDelegate reports how Lua wants the delegate applied: 0 replaces callback, 1 adds v to
    /// its invocation list, and 2 removes it. Any other code leaves callback unchanged but still
    /// reports success.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_callback(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            EVENT_ELEMENT v;
            int op=checkDelegate(l,2,out v);
            if(op==0) self.callback=v;
            else if(op==1) self.callback+=v;
            else if(op==2) self.callback-=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_efxRenderQueue(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.efxRenderQueue);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Stores the integer from slot 2 in efxRenderQueue with no clamping here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_efxRenderQueue(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            int v;
            checkType(l,2,out v);
            self.efxRenderQueue=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// UpdateElement has a setter only, so Lua can assign a CAvatarElementData but cannot read it
    /// back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_UpdateElement(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            CAvatarElementData v;
            checkType(l,2,out v);
            self.UpdateElement=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_assetName(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            string v;
            checkType(l,2,out v);
            self.assetName=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_aniName(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            string v;
            checkType(l,2,out v);
            self.aniName=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_layerName(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.layerName);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_layerName(IntPtr l) {
        try {
            CAvatarModel self=(CAvatarModel)checkSelf(l);
            string v;
            checkType(l,2,out v);
            self.layerName=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// getTypeTable must run first to open the table for CAvatarModel, and createTypeMetatable must
    /// run last, after every member is attached. The trailing true on each property registration
    /// marks it as an instance member.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l,"CAvatarModel");
        addMember(l,SetSize);
        addMember(l,ResetSize);
        addMember(l,Play);
        addMember(l,getCavatar);
        addMember(l,SetGuangHunRenderQueue);
        addMember(l,SetGameObjectLayer);
        addMember(l,SetMaterialShader);
        addMember(l,SetPlayerShader);
        addMember(l,ClearModel);
        addMember(l,"isActive",get_isActive,set_isActive,true);
        addMember(l,"speedRoate",get_speedRoate,set_speedRoate,true);
        addMember(l,"initAssetName",get_initAssetName,set_initAssetName,true);
        addMember(l,"canRotate",get_canRotate,set_canRotate,true);
        addMember(l,"canClick",get_canClick,set_canClick,true);
        addMember(l,"targetKey",get_targetKey,set_targetKey,true);
        addMember(l,"eventID",get_eventID,set_eventID,true);
        // A null getter makes callback write-only from Lua. The same holds for UpdateElement,
        // assetName and aniName.
        addMember(l,"callback",null,set_callback,true);
        addMember(l,"efxRenderQueue",get_efxRenderQueue,set_efxRenderQueue,true);
        addMember(l,"UpdateElement",null,set_UpdateElement,true);
        addMember(l,"assetName",null,set_assetName,true);
        addMember(l,"aniName",null,set_aniName,true);
        addMember(l,"layerName",get_layerName,set_layerName,true);
        // Passing null as the constructor means Lua cannot create a CAvatarModel by calling the
        // type, so instances have to come from C#. MonoBehaviour is named as the parent type.
        createTypeMetatable(l,null, typeof(CAvatarModel),typeof(UnityEngine.MonoBehaviour));
    }
}
