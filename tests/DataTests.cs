/*
 * These tests check the game's saved settings, its path and link building, the quality tier and
 * screen scaling, the log file and the frame and time scheduler. Most tests begin from
 * TestRoot.Fresh, whose return value is the root folder. Some set static state (Host.platform,
 * DB.IsActive, schedules) that later code reads.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class DataTests
{
	[Fact]
	public void GameDataSavesToItsFileAndALocalFileWins()
	{
		TestRoot.Fresh();
		GameData data = GameData.getInstance();
		data.Init(null);
		Assert.Equal("1", data.GetSourceValue(GameData.key_bigVersion));
		// Save writes to disk at once: the file holds "key":5, and a new Init reads it back as the
		// string "5".
		data.Save("key", 5);
		data.Init(null);
		Assert.Equal("5", data.GetLocalValue("key"));
		Assert.Contains("\"key\":5", File.ReadAllText(GlobalPath.PATH_GAME_DATA_ROOT));
		data.Delete("key");
		Assert.Null(data.GetLocalValue("key"));
		Assert.DoesNotContain("\"key\"", File.ReadAllText(GlobalPath.PATH_GAME_DATA_ROOT));

		// A file written outside GameData is read on the next Init. Its bigVersion becomes the
		// local value while the source value stays "1", and the checks after the file is deleted
		// show both were kept in memory.
		File.WriteAllText(GlobalPath.PATH_GAME_DATA_ROOT, "{\"bigVersion\":\"2\"}");
		data.Init(null);
		File.Delete(GlobalPath.PATH_GAME_DATA_ROOT);
		Assert.Equal("2", data.GetLocalValue(GameData.key_bigVersion));
		Assert.Equal("1", data.GetSourceValue(GameData.key_bigVersion));
	}

	[Fact]
	public void GlobalPathBuildsTheInternalPackagesLinks()
	{
		// Backslashes are turned into slashes because PATH_LUA is built with forward slashes.
		string root = TestRoot.Fresh().Replace('\\', '/');
		GameData.getInstance().Init(null);
		Assert.Equal(1, GlobalPath.package_type);
		Assert.Equal(root + "/luaScript/", GlobalPath.PATH_LUA);
		Assert.Equal("http://dev.studio.example/cq/version?plat=a", GlobalPath.HotfixUrl);
		Assert.Equal("http://dev.studio.example/data/assets/a/", GlobalPath.AssetsUrl);
		Assert.Equal("http://dev.studio.example/cq/serverNew2/mark?mark=1&chid=", GlobalPath.ApplyHotfixUrl);
		Assert.Equal("http://dev.studio.example/cq/notice/login_notice?t=2&p=c&s=s", GlobalPath.NoticeListLink("c", "s"));
		Assert.Equal("http://dev.studio.example/api/register.php?", GlobalPath.GetStatisticsLink(2));
		// A statistics type with no link gives an empty string rather than null.
		Assert.Equal("", GlobalPath.GetStatisticsLink(9));
	}

	[Theory]
	[InlineData(RuntimePlatform.WindowsPlayer, 1920, 1080)]
	[InlineData(RuntimePlatform.Android, 1800, 1012)]
	public void QualityTierAndAndroidScaling(RuntimePlatform platform, int width, int height)
	{
		TestRoot.Fresh();
		Host.platform = platform;
		Screen.SetResolution(1920, 1080, true);
		CMainwork.SetMobileQuality();
		// Android gets tier 2 with fewer than 6 cores or under 6 GB (6 × 1024 MB); every other
		// case gets tier 1.
		int expected = platform == RuntimePlatform.Android && (SystemInfo.processorCount < 6 || SystemInfo.systemMemorySize < 6 * 1024) ? 2 : 1;
		Assert.Equal(expected, GlobalPath.mobileQuality);
		// On Android, 1920 × 1080 scales to width 1800 and height 1080 · 1800 / 1920 = 1012.5,
		// kept as 1012; on Windows the size is unchanged.
		CMainwork.SetMyContentScale(2);
		Assert.Equal(width, Screen.width);
		Assert.Equal(height, Screen.height);
	}

	[Fact]
	public void DbWritesTheLogFileAndErrorsEvenWhenInactive()
	{
		TestRoot.StartGame();
		string file = Application.persistentDataPath + "/output_log.txt";
		File.Delete(file);
		DB.IsActive = true;
		DB.getInstance();
		TestRoot.Frames(1);
		DB.Log("first line");
		// With DB off, ordinary logs are dropped, but errors are still written, as the file checks
		// below show.
		DB.IsActive = false;
		Debug.Log("dropped line");
		Debug.LogError("error line");
		// IsActive is static, so it is restored before any assert can fail and leave it off.
		DB.IsActive = true;
		string text = File.ReadAllText(file);
		Assert.Contains("Log: first line", text);
		Assert.DoesNotContain("dropped line", text);
		Assert.Contains("Error error line", text);
	}

	[Fact]
	public void SchedulerRunsFrameAndTimeCallbacksUntilRemoved()
	{
		TestRoot.Fresh();
		var calls = new List<object>();
		TimeManager.RunAfterFrame(2, args => calls.Add("frame"));
		int every = TimeManager.RunTimeEvery(0.5f, args => calls.Add(args), "tick");
		// A negative delay runs the callback inside the call and returns 0 instead of an id. The
		// repeating schedule has already ticked once, since "tick" comes before "past".
		Assert.Equal(0, TimeManager.RunAfterTime(-1, args => calls.Add("past"), null));
		Assert.Equal(new object[] { "tick", "past" }, calls);
		TestRoot.Frames(1);
		Assert.DoesNotContain("frame", calls);
		TestRoot.Frames(44);
		Assert.Single(calls, "frame");
		Assert.Single(calls, "past");
		// 46 frames so far give three ticks at the half-second interval.
		Assert.Equal(3, calls.FindAll(c => (string)c == "tick").Count);
		Assert.True(TimeManager.RemoveSchedule(every));
		TestRoot.Frames(30);
		Assert.Equal(3, calls.FindAll(c => (string)c == "tick").Count);
		Assert.False(TimeManager.RemoveSchedule(every));
		// A start frame that has already passed also gives 0.
		Assert.Equal(0, TimeManager.ScheduleFrame(Time.frameCount - 1, 1, 1, args => calls.Add("late"), null));
	}
}
