/*
 * Runs the login scene. It resets global state left from a previous session, then moves on to the
 * "Main" scene. Start waits one frame end, clears static manager instances, destroys named root
 * objects that outlived the last scene, forces garbage collection and initializes GameData. The
 * Main scene loads only once both isStarted and isInited are true. When an SDK initialization is
 * still pending, OnInitSuccess supplies isInited later and retries GotoMain. The gotoMain latch
 * keeps the scene load to a single call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SLua;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[CustomLuaClass]
public class CLogin : MonoBehaviour
{
	private IEnumerator Start()
	{
		CMainwork.SetMobileQuality();
		yield return new WaitForEndOfFrame();
		this.ClearData();
		foreach (GameObject gameObject in this.GetDontDestroyOnLoadGameObjects())
		{
			// Only these named roots are destroyed, so other root objects stay alive.
			if (gameObject.name == "Directional light" || gameObject.name == "Main Camera" || gameObject.name == "Head Camera" || gameObject.name == "Camera_hj" || gameObject.name == "UI Root" || gameObject.name == "LuaSvrProxy")
			{
				UnityEngine.Object.DestroyImmediate(gameObject);
			}
		}
		GC.Collect();
		GameData.getInstance().Init(null);
		if (!GlobalPath.isReLogin)
		{
			if (!GlobalPath.IsInternalNotSDK && !GlobalPath.external_test)
			{
				this.isStarted = true;
				// On the SDK path on other platforms, isInited stays false here, so GotoMain waits
				// for OnInitSuccess.
				if (Application.platform == RuntimePlatform.WindowsPlayer)
				{
					this.isInited = true;
				}
			}
			else
			{
				this.isStarted = true;
				this.isInited = true;
			}
		}
		else
		{
			this.isStarted = true;
			this.isInited = true;
		}
		this.GotoMain();
		yield break;
	}

	public void OnInitSuccess(string msg)
	{
		Debug.Log("渠道初始化SDK完成");
		this.isInited = true;
		this.GotoMain();
	}

	public void GotoMain()
	{
		// The latch makes later calls from Start or OnInitSuccess harmless once the load has
		// begun.
		if (this.gotoMain)
		{
			return;
		}
		if (this.isStarted && this.isInited)
		{
			this.gotoMain = true;
			SceneManager.LoadScene("Main");
		}
	}

	private GameObject[] GetDontDestroyOnLoadGameObjects()
	{
		// Passing true includes inactive objects. The backward loop removes every object that has
		// a parent, leaving only root objects, and walking backward keeps the remaining indices
		// valid while it removes.
		List<GameObject> list = new List<GameObject>(UnityEngine.Object.FindObjectsOfType<GameObject>(true));
		int index = list.Count;
		while (--index >= 0)
		{
			if (list[index].transform.parent != null)
			{
				list.RemoveAt(index);
			}
		}
		return list.ToArray();
	}

	private void ClearData()
	{
		// The network monitor is released before its static reference is dropped, so it is not
		// simply abandoned while still holding connections.
		if (CNetMonitor.g_instance != null)
		{
			CNetMonitor.getInstance().Release();
		}
		// Clearing these static references keeps the managers of the previous session from being
		// reached through them after the scene change.
		CNetMonitor.g_instance = null;
		CMonUIManager.g_instance = null;
		CLuaManager.g_instance = null;
		CAvatarManager.g_instance = null;
		CBattleManager.g_instance = null;
		CPlayerStep.g_instance = null;
		CSoundsManager.g_instance = null;
		CBadWordChecker.g_instance = null;
		CLocalization.g_instance = null;
		TELVATROCallback.g_instance = null;
		CEfxManager.g_instance = null;
		CSceneManager.g_instance = null;
		CJoySystem.g_instance = null;
		COnClick.g_Instance = null;
		CRayCastManager.g_instance = null;
		CamCtrl.g_instance = null;
		CGray.g_instance = null;
		CByteBufferPool.m_instance = null;
		CSubPackageManager.m_instance = null;
		CDefaultAssetManager.m_instance = null;
		CLoaderManager.m_instance = null;
		CDependenceManager.g_instance = null;
		CTimelineManager.m_instance = null;
	}

	public bool isStarted;

	public bool isInited;

	public bool gotoMain;
}
