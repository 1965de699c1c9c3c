using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class TestRoot
{
	// One root folder for the engine's paths a test run: GlobalPath reads them once.
	static readonly string root = Path.Combine(Path.GetTempPath(), "gametest", Path.GetRandomFileName());

	// A clean engine: no objects, time 0, the platform of a plain player, no saved game data.
	public static string Fresh()
	{
		Host.platform = RuntimePlatform.LinuxPlayer;
		Host.Reset(root);
		File.Delete(GlobalPath.PATH_GAME_DATA_ROOT);
		return root;
	}

	public static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
		{
			Host.RunFrame(1f / 30);
		}
	}

	// Runs frames until the start has added CUpdatework, 300 at the most.
	public static void UntilStarted()
	{
		for (int i = 0; i < 300 && Object.FindObjectOfType<CUpdatework>() == null; i++)
		{
			Host.RunFrame(1f / 30);
		}
	}

	// The program's start: the login scene, then Main, until CUpdatework ticks; the log lines it gave.
	public static List<string> StartGame()
	{
		Fresh();
		var log = new List<string>();
		Application.logMessageReceived += (condition, stack, type) => log.Add(condition);
		Boot.OpenLogin();
		UntilStarted();
		return log;
	}
}
