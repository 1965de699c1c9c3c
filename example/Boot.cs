// The start: does the Unity player's part and no more. It opens the login scene (CLogin), lays the boot
// objects that the Main scene holds when CLogin loads it, adds CCamera and CMainwork there, and runs
// frames until the game quits or the frame count runs out.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Boot
{
	// The login scene, whose CLogin loads "Main"; Main's objects are laid when it loads.
	public static CLogin OpenLogin()
	{
		SceneManager.sceneLoaded += (scene, mode) =>
		{
			if (scene.name == "Main")
			{
				CreateMain();
			}
		};
		return new GameObject("Login").AddComponent<CLogin>();
	}

	public static void CreateMain()
	{
		Host.executionOrder[typeof(COnClick)] = 100; // the project's script execution order: after CUpdatework and CRayCastManager
		GameObject mainCamera = new GameObject("Main Camera", typeof(Camera), typeof(Animator));
		mainCamera.tag = "MainCamera";
		mainCamera.GetComponent<Animator>().Play("empty"); // its controller's default state, CamCtrl.animDefault
		new GameObject("Head Camera", typeof(Camera));
		new GameObject("Camera_hj", typeof(Camera));
		new GameObject("Directional light", typeof(Light));
		GameObject uiRoot = new GameObject("UI Root", typeof(UIRoot));
		GameObject uiCamera = new GameObject("Camera", typeof(Camera), typeof(UICamera));
		uiCamera.GetComponent<Camera>().orthographic = true; // NGUI's UI camera
		uiCamera.transform.SetParent(uiRoot.transform, false);
		new GameObject("Camera_Front", typeof(Camera)).transform.SetParent(uiRoot.transform, false);
		new GameObject("Camera_Blood_Huanjing", typeof(Camera)).transform.SetParent(uiRoot.transform, false);
		new GameObject("Container_Game", typeof(UIPanel)).transform.SetParent(uiRoot.transform, false); // the head UI's panels sit above it
		foreach (string name in new[] { "Container_Main", "Container_Alert", "Container_Float", "Container_Mask" })
		{
			new GameObject(name).transform.SetParent(uiRoot.transform, false);
		}
		mainCamera.AddComponent<CCamera>();
		mainCamera.AddComponent<CMainwork>();
		mainCamera.AddComponent<COnClick>();
	}

	// Example -- [frames] [root folder]
	public static int Main(string[] args)
	{
		int frames = args.Length > 0 ? int.Parse(args[0]) : int.MaxValue;
		string root = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "game-run");
		Host.Reset(Path.GetFullPath(root));
		OpenLogin();
		int frame = 0;
		while (frame < frames && Host.RunFrame(1f / 30))
		{
			if (++frame % 30 == 0)
			{
				Console.WriteLine("[host] frame " + Time.frameCount + ", time " + Time.time.ToString("F1") + "s");
			}
		}
		return 0;
	}
}
