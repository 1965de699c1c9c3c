/*
 * Tests the program's start and what follows it: the path from the login scene through CMainwork
 * to Lua's main, the Android package that waits for its SDK, frames, pause and focus passed into
 * Lua, relogin, the camera registry and localization. Most tests begin with TestRoot.StartGame,
 * which gathers the log lines. The Lua globals "started" and "frames" are read back to show that
 * the script side ran.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class StartTests
{
	static object Lua(string code)
	{
		return CLuaManager.getInstance().m_LuaState.doString(code);
	}

	[Fact]
	public void StartRunsFromLoginThroughLuaMain()
	{
		var log = TestRoot.StartGame();
		string[] steps = { "CMainwork.Awake", "CMainwork.Start", "CMainwork.LoadFileFinish", "CMainwork.InitGame", "CMainwork.InitGameReal" };
		// log.Where(steps.Contains) keeps only the step lines, in log order, so this checks both
		// that each step ran and their order; other log output does not count.
		Assert.Equal(steps, log.Where(steps.Contains));
		Assert.Equal("Main", SceneManager.GetActiveScene().name);
		Assert.NotNull(Object.FindObjectOfType<CUpdatework>());
		Assert.True(Directory.Exists(GlobalPath.PATH_LUA) && Directory.Exists(GlobalPath.PATH_ASSETBUNDLE));
		Assert.True(GlobalPath.isInitedGame);
		Assert.Equal(true, Lua("return started"));
	}

	[Fact]
	public void AndroidPackageWaitsForTheSdkThenCopiesAndDownloads()
	{
		TestRoot.Fresh();
		Host.platform = RuntimePlatform.Android;
		// The game data file is written with packgeType changed from "1" to "4"; the steps checked
		// below show that this start takes the SDK and hotfix path.
		File.WriteAllText(GlobalPath.PATH_GAME_DATA_ROOT, File.ReadAllText(Host.resourcesFolder + "/txt/data_game.txt").Replace("\"packgeType\":\"1\"", "\"packgeType\":\"4\""));
		FieldInfo packageType = typeof(GlobalPath).GetField("m_package_type", BindingFlags.NonPublic | BindingFlags.Static);
		// m_package_type is private and static. It is set to 0 before the run and again in
		// finally, so the changed type does not carry over into later tests.
		packageType.SetValue(null, 0);
		var log = new List<string>();
		Application.logMessageReceived += (condition, stack, type) => log.Add(condition);
		try
		{
			CLogin login = Boot.OpenLogin();
			// Ten frames leave the program in the Boot scene: it goes on only once OnInitSuccess
			// is called.
			TestRoot.Frames(10);
			Assert.Equal("Boot", SceneManager.GetActiveScene().name);
			login.OnInitSuccess("");
			TestRoot.UntilStarted();
		}
		finally
		{
			File.Delete(GlobalPath.PATH_GAME_DATA_ROOT);
			packageType.SetValue(null, 0);
		}
		string[] steps = { "CMainwork.LoadFileFinish", "CMainwork.InitSDK", "CMainwork.CheckHotfix", "CMainwork.InitGame", "CMainwork.InitGameReal" };
		Assert.Equal(steps, log.Where(steps.Contains));
		Assert.NotNull(Object.FindObjectOfType<WindowsInput>());
		Assert.Equal(true, Lua("return started"));
	}

	[Fact]
	public void FramesTickLuaAndPauseAndFocusReachIt()
	{
		TestRoot.StartGame();
		// frames counts the ticks Lua gets, so five frames must add exactly five.
		long before = (long)Lua("return frames");
		TestRoot.Frames(5);
		Assert.Equal(before + 5, (long)Lua("return frames"));

		// Pause reaches Lua's ui_layout_mgr and also sets GlobalPath.isBackground; focus reaches
		// the same Lua table.
		Host.Pause(true);
		Assert.Equal(true, Lua("return ui_layout_mgr.paused"));
		Assert.True(GlobalPath.isBackground);
		Host.Focus(false);
		Assert.Equal(false, Lua("return ui_layout_mgr.focused"));

		// A 0.5 s wait: five frames, about 0.17 s, are too few, and fifteen more, about 0.67 s in
		// all, are enough.
		Lua("CMainwork.getInstance():Coroutine('WaitForSeconds', function() coroutineDone = true end, 0.5)");
		TestRoot.Frames(5);
		Assert.Null(Lua("return coroutineDone"));
		TestRoot.Frames(15);
		Assert.Equal(true, Lua("return coroutineDone"));
	}

	[Fact]
	public void ReloginDropsTheSessionAndLoadsMainAgain()
	{
		TestRoot.StartGame();
		CLuaManager oldLua = CLuaManager.getInstance();
		Camera oldCamera = CCamera.getInstance().mainCamera;
		// With isReLogin set, a new CLogin destroys the old main camera, makes a new CLuaManager,
		// runs main again and clears the flag.
		GlobalPath.isReLogin = true;
		new GameObject("Login").AddComponent<CLogin>();
		TestRoot.Frames(2);
		TestRoot.UntilStarted();
		Assert.True(oldCamera == null);
		Assert.NotSame(oldLua, CLuaManager.getInstance());
		Assert.Equal(true, Lua("return started"));
		Assert.False(GlobalPath.isReLogin);
	}

	[Fact]
	public void CameraRegistryFindsTheBootObjects()
	{
		TestRoot.StartGame();
		CCamera cameras = CCamera.getInstance();
		Assert.Equal("Main Camera", cameras.mainCamera.name);
		Assert.Equal("UI Root", cameras.uiRoot.name);
		Assert.NotNull(cameras.uiRootComp);
		// These cameras are found at the start, yet left inactive.
		Assert.False(cameras.huanjingCamera.gameObject.activeSelf);
		Assert.False(cameras.uiCameraFront.gameObject.activeSelf);
		Assert.Equal("Container_Mask", cameras.uiMask.name);
		Assert.NotNull(cameras.mLight);
	}

	[Fact]
	public void LocalizationReadsTheTableAndAHotfixedOneWins()
	{
		TestRoot.StartGame();
		Assert.Equal("Downloading resources", CLocalization.getInstance().Translate("资源下载中"));
		Assert.Equal("no entry", CLocalization.getInstance().Translate("no entry"));

		string file = GlobalPath.PATH_LUA + "common/LocalizationText.lua";
		Directory.CreateDirectory(Path.GetDirectoryName(file));
		// "@@@@@" splits the key "a" from its value "b", and the line without it adds nothing. The
		// hotfixed table replaces the loaded one, so the old key then comes back untranslated, as
		// an unknown key does.
		File.WriteAllText(file, "a@@@@@b\nno marker\n");
		bool done = false;
		CLocalization.getInstance().LoadWords(() => done = true);
		TestRoot.Frames(1);
		File.Delete(file);
		Assert.True(done);
		Assert.Equal("b", CLocalization.getInstance().Translate("a"));
		Assert.Equal("资源下载中", CLocalization.getInstance().Translate("资源下载中"));
	}
}
