using System;
using System.IO;
using SLua;
using UnityEngine;

/// <summary>
/// The Lua bridge: owns the game's Lua state, finds chunks by module name and calls Lua by dotted name.
/// A Lua error is logged and the call gives null, as SLua does.
/// </summary>
[CustomLuaClass]
public class CLuaManager
{
    public static CLuaManager g_instance;

    public LuaState m_LuaState;

    private LuaSvr m_luaSvr;

    // Folder of the Lua text assets in Resources.
    private const string RESOURCES_LUA = "lua/";

    // Global Lua function that onUpdate calls each frame with Time.deltaTime, when the scripts define it.
    private const string UPDATE_FUNC = "update";

    public static CLuaManager getInstance()
    {
        if (g_instance == null)
        {
            g_instance = new CLuaManager();
        }
        return g_instance;
    }

    /// <summary>
    /// Starts the state: registers the binders, routes require through LuaLoader, runs the main chunk
    /// and then its global function main, if it defines one.
    /// </summary>
    public void initLua(string main)
    {
        LuaState.loaderDelegate = LuaLoader;
        m_luaSvr = new LuaSvr();
        m_LuaState = m_luaSvr.luaState;
        m_luaSvr.init(null, () =>
        {
            try
            {
                m_luaSvr.start(main);
            }
            catch (Exception e)
            {
                Debug.LogError("lua start " + main + " failed: " + e.Message);
            }
        });
    }

    /// <summary>
    /// The chunk of a module ("a.b" is a/b): first the hot-fixed file GlobalPath.PATH_LUA/a/b.lua, then the
    /// Resources text asset lua/a/b. err gets the chunk's path, or why it was not found (null is returned).
    /// </summary>
    public byte[] LuaLoader(string name, ref string err)
    {
        string path = name.EndsWith(GlobalPath.Extension_Lua) ? name.Substring(0, name.Length - GlobalPath.Extension_Lua.Length) : name;
        path = path.Replace('.', '/');
        string file = GlobalPath.PATH_LUA + path + GlobalPath.Extension_Lua;
        if (File.Exists(file))
        {
            err = file;
            return File.ReadAllBytes(file);
        }
        TextAsset asset = Resources.Load<TextAsset>(RESOURCES_LUA + path);
        if (asset != null)
        {
            err = RESOURCES_LUA + path;
            return asset.bytes;
        }
        err = "no file " + file + " nor resource " + RESOURCES_LUA + path;
        return null;
    }

    /// <summary>
    /// Calls the Lua function at a dotted global path ("mod.func") with the arguments; its result, or
    /// null when Lua is not started, the function is missing or fails.
    /// </summary>
    public object callFunction(string name, params object[] args)
    {
        if (m_LuaState == null)
        {
            return null;
        }
        try
        {
            LuaFunction func = m_LuaState.getFunction(name);
            if (func == null)
            {
                Debug.LogWarning("lua function not found: " + name);
                return null;
            }
            return func.call(args);
        }
        catch (Exception e)
        {
            Debug.LogError("lua call " + name + " failed: " + e.Message);
            return null;
        }
    }

    /// <summary>
    /// Sends an event to the Lua function named by the event id: an object[] arg is its argument
    /// list, any other arg (null too) its one argument.
    /// </summary>
    public object callLuaFunc(string eventId, object arg)
    {
        return callFunction(eventId, arg as object[] ?? new object[] { arg });
    }

    public object callFunctionByName(string name)
    {
        return callFunction(name);
    }

    /// <summary>
    /// Ticks the scripts: the global function update(deltaTime), if they define one.
    /// </summary>
    public void onUpdate()
    {
        if (m_LuaState == null)
        {
            return;
        }
        try
        {
            LuaFunction func = m_LuaState.getFunction(UPDATE_FUNC);
            if (func != null)
            {
                func.call(Time.deltaTime);
            }
        }
        catch (Exception e)
        {
            Debug.LogError("lua " + UPDATE_FUNC + " failed: " + e.Message);
        }
    }

    /// <summary>
    /// Memory the Lua state uses, in KB.
    /// </summary>
    public int GetMemory()
    {
        return m_LuaState == null ? 0 : Convert.ToInt32(m_LuaState.doString("return collectgarbage('count')"));
    }

    public void GCAll()
    {
        if (m_LuaState != null)
        {
            m_LuaState.doString("collectgarbage('collect')");
        }
    }
}
