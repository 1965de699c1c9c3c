/*
 * Describes a one-shot clip event: the Lua function to call, a trigger ratio and string
 * parameters. Nothing here compares the ratio. CallEvent sends the uid and parameters to Lua at
 * most once, until reset clears the flag.
 */
using UnityEngine;

using SLua;

[System.Serializable]
public class CClipEvent
{
    public string m_strEventID;
    public float m_fRateTrigger;
    public string[] m_strParamSet;

    private bool m_bIsTriggered = false; 

    [HideInInspector]
    public string m_strName = "event";
    public bool IsTriggered{get{return m_bIsTriggered;} }

    public CClipEvent(string strName,string strEventID, float fTriggerRatio)
    {
        m_strName = strName;
        m_strEventID = strEventID;
        m_fRateTrigger = fTriggerRatio;

        // A negative ratio is clamped to 0; there is no upper bound here.
        if (m_fRateTrigger < 0.0f)
        {
            m_fRateTrigger = 0.0f;
        }
    }

    [DoNotToLua]
    public void CallEvent(uint pUid)
    {
        if (!m_bIsTriggered)
        {
            ClipSata tempSata = new ClipSata();

            tempSata.uid = pUid;
            tempSata.ParamSe = m_strParamSet;
            CLuaManager.getInstance().callLuaFunc(m_strEventID, tempSata);

            // The flag is set after the call, so every call before reset does nothing.
            m_bIsTriggered = true; 
        }
    }

    [DoNotToLua]
    public void reset()
    {       
        m_bIsTriggered = false;
    }

    [CustomLuaClass]
    public class ClipSata
    {
        public uint uid;
        public string[] ParamSe;
    }
}
