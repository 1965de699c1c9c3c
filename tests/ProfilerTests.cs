/*
 * Tests GameProfiler and ProfilerStats: frame-rate samples that call Lua's HandleEvent, quality
 * setters that reach QualitySettings and the URP asset, the overlay's opening, clicks and closing,
 * and the formatting of byte counts. Each test starts from TestRoot.Fresh. The first two bring Lua
 * up with initLua("main") before the profiler is made, because events and table arguments go
 * through that state.
 */
using System.Collections.Generic;
using SLua;
using UnityEngine;
using UnityEngine.Rendering.Universal;
using Xunit;

public class ProfilerTests
{
	static object Lua(string code)
	{
		return CLuaManager.getInstance().m_LuaState.doString(code);
	}

	[Fact]
	public void LowFrameRateSamplesRaiseHandleEvent()
	{
		TestRoot.Fresh();
		CLuaManager.getInstance().initLua("main");
		Lua("events = '' function HandleEvent(e) events = events .. e .. ',' end");
		var profiler = new GameObject("profiler").AddComponent<GameProfiler>();
		profiler.isStartListener = true;
		profiler.FPS_LIMIT_FIRST = 2;
		profiler.FPS_LIMIT_SECOND = 1;
		profiler.FPS_LIMIT_FIRST_TIME = profiler.FPS_LIMIT_SECOND_TIME = 2;
		// One short frame before the samples, so the sampling starts from a known time.
		Host.RunFrame(0.01f);
		// One sample each: 0 good (3.3 fps), 1 under the first limit (1.7 fps), 2 under the second (0.7 fps).
		foreach (int kind in new[] { 0, 1, 0, 1, 1, 2, 2 })
		{
			// Each kind runs its own number of frames, 4 × 0.3 s, 2 × 0.6 s or 1 × 1.5 s, so each
			// sample spans about 1.2 to 1.5 seconds. With both limit times at 2, the expected
			// string shows each event raised only once over the whole sequence.
			for (int i = 0; i < new[] { 4, 2, 1 }[kind]; i++)
			{
				Host.RunFrame(new[] { 0.3f, 0.6f, 1.5f }[kind]);
			}
		}
		Assert.Equal("EVT_LESS_FPS_FIRST,EVT_LESS_FPS_SECOND,", Lua("return events"));
	}

	[Fact]
	public void QualitySwitchesReachTheEngineAndTheUrpAsset()
	{
		TestRoot.Fresh();
		CLuaManager.getInstance().initLua("main");
		// A new URP asset is installed so the setters below write into it; JsonUtility then
		// serializes its fields for the checks.
		QualitySettings.renderPipeline = new UniversalRenderPipelineAsset();
		var profiler = new GameObject("profiler").AddComponent<GameProfiler>();
		profiler.SetFrameLimit(45);
		profiler.OpenAntiAlasing(4);
		profiler.SetRenderScale(0.5f);
		// Modify takes a Lua table whose keys are the asset's own field names.
		CUniversalRP.Modify((LuaTable)Lua("return { m_ShadowDistance = 20, m_SupportsHDR = false }"));

		Assert.Equal(45, Application.targetFrameRate);
		string asset = JsonUtility.ToJson(QualitySettings.renderPipeline);
		foreach (string field in new[] { "\"m_SupportsHDR\":false", "\"m_MSAA\":4", "\"m_RenderScale\":0.5", "\"m_ShadowDistance\":20" })
		{
			Assert.Contains(field, asset);
		}

		// Turning bloom off leaves blur on. The HJ feature is looked up by renderer type and
		// feature type name, and turning bloom back on reports VeryGoodBloom as active.
		profiler.SetVolumBloom(false);
		profiler.SetVolumHJRender(false);
		Assert.False(profiler.GetVolumBloom());
		Assert.True(profiler.GetVolumBlur());
		Assert.False(profiler.FeaturesActiveGet(ForwardRendererType.HuanJing, typeof(HJRenderFeature).FullName));
		profiler.SetVolumBloom(true);
		Assert.True(profiler.FeaturesActiveGet(ForwardRendererType.HuanJing, typeof(VeryGoodBloom).FullName));
	}

	[Fact]
	public void ProfilerOverlayOpensSamplesAndCloses()
	{
		TestRoot.Fresh();
		var problems = new List<string>();
		// Any warning or error logged while the overlay runs is collected, and there must be none
		// by the end.
		Application.logMessageReceived += (condition, stack, type) => { if (type != LogType.Log) problems.Add(condition); };
		ProfilerStats.OpenOrClose();
		for (int i = 0; i < 40; i++)
		{
			Host.RunFrame(1f / 30);
		}
		GameObject overlay = GameObject.Find("ProfilerStats");
		// debugAreaCollapsed is private, so it is read by reflection after each click.
		var collapsed = typeof(ProfilerStats).GetField("debugAreaCollapsed", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
		// Releases (y up from the bottom) away from it, on the small window, inside the open panel, then on its header line.
		foreach ((float y, bool closed) in new[] { (300f, true), (65f, false), (400f, false), (610f, true) })
		{
			// Each tuple's bool is the collapsed state expected after a press, a release one frame
			// later and two frames for the overlay to handle it.
			Host.mousePosition = new Vector3(20, y, 0);
			Host.mouseButtons[0] = true;
			TestRoot.Frames(1);
			Host.mouseButtons[0] = false;
			TestRoot.Frames(2);
			Assert.Equal(closed, collapsed.GetValue(overlay.GetComponent<ProfilerStats>()));
		}
		ProfilerStats.OpenOrClose();
		Host.RunFrame(1f / 30);
		Assert.Null(GameObject.Find("ProfilerStats"));
		Assert.Empty(string.Join("\n", problems));

		QualitySettings.masterTextureLimit = 1;
		QualitySettings.antiAliasing = 4;
		QualitySettings.vSyncCount = 3;
		// A texture limit of 1 reads "Half Res" and 4 antialiasing samples "x4 Multi Sampling"; a
		// vSync count of 3 has no name and gives "Unknow".
		Assert.Equal(("Half Res", "x4 Multi Sampling", "Unknow"), (ProfilerStats.GetMasterTextureLimit(), ProfilerStats.GetAntiAliasing(), ProfilerStats.GetVSyncCount()));
	}

	[Theory]
	[InlineData(1023L, "1023 Bytes")]
	[InlineData(1536L, "1.50 KB")]
	[InlineData(5L << 20, "5.00 MB")]
	[InlineData(3L << 30, "3.00 GB")]
	[InlineData(1L << 40, "1.00 TB")]
	[InlineData(1L << 50, "1.00 PB")]
	[InlineData(1L << 60, "1.00 EB")]
	public void ToHunmanReadBytesPicksTheUnit(long bytes, string expected)
	{
		Assert.Equal(expected, ProfilerStats.ToHunmanReadBytes(bytes));
	}
}
