/*
 * Keeps one lazily created voice manager that SLua exposes to Lua, with entry points for login,
 * recording, playback and speech. SpeechStart reports back by calling the Lua function
 * voice_mgr.OnSpeechSucc.
 */
using UnityEngine;
using DG.Tweening;

[SLua.CustomLuaClassAttribute]
public class CVoiceManager
{
    private static CVoiceManager m_instance;
    /// <summary>
    /// Built once when the instance is created, as a folder under Unity's persistent data path
    /// ending in a slash so file names can be appended.
    /// </summary>
    private string pathVoice = Application.persistentDataPath + "/voice/";
    private string voiceFilePath = "";
    private string voiceKey = "";
    private uint App_id = 0u; // placeholder voice service app id
    private string speechText = "";
    private long startRecordTime = 0;
    /// <summary>
    /// Creates the instance on the first call and returns that same instance afterwards.
    /// </summary>
    public static CVoiceManager getInstance ()
    {
        if (m_instance == null)
        {
            m_instance = new CVoiceManager ();
        }
        return m_instance;
    }

    public void Init ()
    {
    }

    public void Login (string strNickname, string strServerID, string strToken)
    {
    }

    private void LoginCb (object obj)
    {
    }

    public void Logout ()
    {
    }

    public void RecordStart ()
    {
    }

    public void RecordStop (bool pBool)
    {
    }

    public void RecordStartPlay (string strFilePath)
    {
    }

    public void RecordStopPlay ()
    {
    }

    public void SpeechSet ()
    {
    }

    public void SpeechStart (string strFileId, string strFilePath)
    {
        // Lua receives the file id and the stored speechText; strFilePath is not passed on.
        CLuaManager.getInstance().callFunction("voice_mgr.OnSpeechSucc", new object[] { strFileId, speechText });
    }
}
