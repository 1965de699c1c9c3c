/*
 * Runs per-frame work once InitGameReal attaches it. Start caches the manager instances; Update
 * runs input, network and avatar updates; LateUpdate then runs Lua, player step and scene updates,
 * so these see the state left by every Update call that frame.
 */
using UnityEngine;
using SLua;

public class CUpdatework : MonoBehaviour
{
    private CNetMonitor     m_netMonitor;
    private CAvatarManager  m_avatarManager;
	private CLuaManager     m_luaManager;
	private CPlayerStep     m_playerStep;
	private CSceneManager   m_sceneManager;

    // Use this for initialization
    void Start()
    {
        m_netMonitor = CNetMonitor.getInstance();
        m_luaManager = CLuaManager.getInstance();
        m_avatarManager = CAvatarManager.getInstance();
		m_playerStep = CPlayerStep.getInstance();
		m_sceneManager = CSceneManager.getInstance();
    }

    // Update is called once per frame
    void Update()
    {
        InputMotion.Update();
        m_netMonitor.onUpdate();
        m_avatarManager.onUpdate();
    }

    void LateUpdate()
    {
        m_luaManager.onUpdate();
        m_playerStep.onUpdate();
        m_sceneManager.onUpdate();
	}
}
