/*
 * These tests build the parts of a day-night scene by hand, then check the hour, light blend, post
 * volumes, rain, thunder, weather, black-and-white mode, depth of field and blur. Changes come
 * either through CDayNightManager calls or through the components' own per-frame updates, so most
 * tests step at least one frame before asserting. day is the fraction of 24 hours that DayNightMgr
 * holds; the fog reads it as time_24 and the lightmap scenario as its blend factor.
 */
using System.Reflection;
using MagicLightmapSwitcher;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using Xunit;

public class EnvironmentTests
{
	// What a scene with a day cycle holds, found by name: "dayNight" with its fog and rain rig, the
	// day and night post volumes, the lightmap switcher and the sky ("Skyboxcontroller").
	static DayNightMgr Scene(out StoredLightingScenario scenario)
	{
		// The MainCamera tag lets Camera.main find this camera.
		new GameObject("cam") { tag = "MainCamera" }.AddComponent<Camera>();
		var mgr = new GameObject("dayNight").AddComponent<DayNightMgr>();
		// Each side gets the path side/Post/post, with its volume two levels below the side
		// object.
		foreach (string side in new[] { "day", "night" })
		{
			var post = new GameObject("Post").transform;
			post.SetParent(new GameObject(side).transform);
			new GameObject("post").AddComponent<PostProcessVolume>().transform.SetParent(post);
		}
		scenario = new StoredLightingScenario { targetScene = "Main" };
		// The switcher holds the scenario returned to the caller, so the test can read the blend
		// factor that the day cycle writes.
		new GameObject("Magic Tools").AddComponent<MagicLightmapSwitcher.MagicLightmapSwitcher>().currentLightmapScenario = scenario;
		var rain = mgr.rainCtrl = new GameObject("rain").AddComponent<RainningController>();
		rain.LowRain = new GameObject("low");
		rain.MidRain = new GameObject("mid");
		rain.HeavyRain = new GameObject("heavy");
		// The depth camera carries a DepthFollowCamera, and PlayRain points it at the player.
		rain.depthCam = new GameObject("depth").AddComponent<Camera>();
		rain.depthCam.gameObject.AddComponent<DepthFollowCamera>();
		var fog = mgr.fog = new GameObject("fog").AddComponent<FogController>();
		// Empty gradients and curves give the fog and sky something to evaluate each frame.
		fog.FogColor = fog.RainFogColor = fog.ThunderRainColor = new Gradient();
		fog.CloudThunderRange = fog.CloudThunderIntensity = new AnimationCurve();
		var sky = mgr.sbox = new GameObject("Skyboxcontroller").AddComponent<SkyBox>();
		sky._SkyUpperColor = sky._SkyMidColor = sky._SkyUnderColor = sky._ColudColor_1 = sky._ColudColor_2 = new Gradient();
		sky.ShowStar = new AnimationCurve();
		sky._SkyBox = new Material(Shader.Find("Skybox"));
		return mgr;
	}

	[Fact]
	public void PlayToTimeRunsTheDayToTheHourAndBlendsTheLight()
	{
		TestRoot.StartGame();
		DayNightMgr mgr = Scene(out StoredLightingScenario scenario);
		mgr.day = 0.25f;
		TestRoot.Frames(1);
		CDayNightManager.getInstance().ResetDayNight();
		CDayNightManager.getInstance().PlayToTime(18, 0, 1f);
		TestRoot.Frames(45);
		// 0.25 is 06:00 and 18:00 is 0.75, which time_24 shows as 18 and the lightmap blend
		// copies; the night volume weighs 0.5 at that hour.
		Assert.Equal(0.75f, mgr.day, 4);
		Assert.Equal(0.75f, scenario.globalBlendFactor, 4);
		Assert.Equal(18f, mgr.fog.time_24, 3);
		Assert.Equal(0.5f, mgr.post_night.weight, 4);
	}

	// The hour span runs forward past midnight, back within the same hour, or forward within the day.
	[Theory]
	[InlineData(0.75f, 2, 0, 120)]
	[InlineData(0.5f, 12, 30, 750)]
	[InlineData(0.5f, 11, 40, 700)]
	public void PlayToTimeFindsTheSpanFromTheHourNow(float day, int hour, int minute, int minutes)
	{
		TestRoot.Fresh();
		DayNightMgr mgr = Scene(out _);
		mgr.day = day;
		CDayNightManager.getInstance().ResetDayNight();
		CDayNightManager.getInstance().PlayToTime(hour, minute, 0);
		TestRoot.Frames(8);
		// The expected day is the target time in minutes over 1440: 02:00 is 120, 12:30 is 750 and
		// 11:40 is 700, reached within 8 frames with duration 0.
		Assert.Equal(minutes / 1440f, mgr.day, 4);
	}

	// Morning fades the day volume in, afternoon and evening fade it out; past 1 the day starts again.
	[Theory]
	[InlineData(0.2f, 0f, 0.4f, 0.6f)]
	[InlineData(0.6f, 0f, 0.8f, 0.2f)]
	[InlineData(0.9f, 0f, 0.2f, 0.8f)]
	[InlineData(0.99f, 1f, 0f, 1f)]
	public void TheHourSetsThePostVolumeWeights(float day, float speed, float dayWeight, float nightWeight)
	{
		TestRoot.Fresh();
		DayNightMgr mgr = Scene(out _);
		mgr.day = day;
		mgr.speed = speed;
		TestRoot.Frames(1);
		// The weights fit 1 - |2·day - 1| for the day volume, with the night volume taking the
		// rest: 0.2 gives 0.4, 0.6 gives 0.8 and 0.9 gives 0.2. In the last case, speed 1 carries
		// day past 1 within the frame and the day weight is 0.
		Assert.Equal(dayWeight, mgr.post_day.weight, 4);
		Assert.Equal(nightWeight, mgr.post_night.weight, 4);
		// The day volume is switched off whenever its weight is 0.
		Assert.Equal(dayWeight != 0, mgr.post_day.enabled);
	}

	[Fact]
	public void EnteringTheTriggerSwitchesTheLightmap()
	{
		TestRoot.Fresh();
		var call = new GameObject("zone").AddComponent<CallLightmapsSwitching>();
		call.lightingScenario = new StoredLightingScenario();
		call.lightmapIndex = 2;
		TestRoot.Frames(1);
		// OnTriggerEnter is sent by name, as physics would send it, with the entering collider as
		// its argument.
		call.SendMessage("OnTriggerEnter", new GameObject("player").AddComponent<BoxCollider>());
		Assert.Equal(2, call.lightingScenario.currentLightmapIndex);
	}

	// Each rain level turns on its own rain objects; only heavy rain brings thunder. Stopping turns all off.
	[Theory]
	[InlineData(1, true, false, false)]
	[InlineData(2, false, true, false)]
	[InlineData(3, false, true, true)]
	public void PlayRainSetsUpTheRainOfItsLevel(int level, bool low, bool mid, bool heavy)
	{
		TestRoot.StartGame();
		DayNightMgr mgr = Scene(out _);
		TestRoot.Frames(1);
		var player = new GameObject("player").transform;
		CDayNightManager.getInstance().ResetDayNight();
		CDayNightManager.getInstance().PlayRain(true, player, level);
		TestRoot.Frames(1);
		RainningController rain = mgr.rainCtrl;
		// The fourth value is the fog's thunder flag, which follows the heavy-rain column.
		Assert.Equal(new[] { low, mid, heavy, heavy }, new[] { rain.LowRain.activeSelf, rain.MidRain.activeSelf, rain.HeavyRain.activeSelf, mgr.fog._thunder });
		Assert.True(mgr.fog._Rainning && rain.gameObject.activeSelf);
		// PlayRain hands the player to the depth camera's follower.
		Assert.Same(player.gameObject, rain.depthCam.GetComponent<DepthFollowCamera>().player);

		CDayNightManager.getInstance().PlayRain(false, player, level);
		// After 30 frames, stopping must have turned every rain object and flag off and
		// deactivated the rain object.
		TestRoot.Frames(30);
		Assert.False(rain.LowRain.activeSelf || rain.MidRain.activeSelf || rain.HeavyRain.activeSelf || mgr.fog._thunder || mgr.fog._Rainning);
		Assert.False(rain.gameObject.activeSelf);
	}

	[Fact]
	public void HeavyRainFlashesThunderOnceAnInterval()
	{
		TestRoot.Fresh();
		DayNightMgr mgr = Scene(out _);
		TestRoot.Frames(1);
		mgr.sbox.IsRainyDay = true;
		mgr.sbox.rainLevel = 3;
		int flashes = 0;
		FogController.ThunderOnAction count = () => flashes++;
		// OnThundered is static, so the handler is removed in finally; otherwise it would keep
		// counting in later tests.
		FogController.OnThundered += count;
		try
		{
			// 450 frames are 15 seconds at 30 a second, and heavy rain thunders twice in that
			// time.
			TestRoot.Frames(30 * 15);
		}
		finally
		{
			FogController.OnThundered -= count;
		}
		Assert.Equal(2, flashes);
		// The sky material's _ThunderSize follows the skybox's _LightingScale.
		Assert.Equal(mgr.sbox._LightingScale, mgr.sbox._SkyBox.GetFloat("_ThunderSize"), 3);
	}

	// Black-and-white needs the depth texture; turning it off gives the depth back unless it rains.
	[Theory]
	[InlineData(false, DepthTextureMode.None)]
	[InlineData(true, DepthTextureMode.Depth)]
	public void WhiteBlackSceneTurnsTheDarkPassOnAndOff(bool rainy, DepthTextureMode after)
	{
		TestRoot.Fresh();
		FogController fog = Scene(out _).fog;
		TestRoot.Frames(1);
		fog._whiteBack = true;
		TestRoot.Frames(1);
		// One frame after _whiteBack is set, the camera renders depth and the dark material's
		// _whiteScence is 1.
		Assert.Equal(DepthTextureMode.Depth, fog._Camera.depthTextureMode);
		Assert.Equal(1f, fog.DarkMat.GetFloat("_whiteScence"));
		// The sky is found by name, as the scene code names it, to set the rain flag that decides
		// whether depth is kept.
		GameObject.Find("Skyboxcontroller").GetComponent<SkyBox>().IsRainyDay = rainy;
		fog._whiteBack = false;
		TestRoot.Frames(1);
		Assert.Equal(0f, fog.DarkMat.GetFloat("_whiteScence"));
		Assert.Equal(after, fog._Camera.depthTextureMode);
	}

	// Each weather sets its fog end colour and leaves only its own particles on.
	[Theory]
	[InlineData("Sun", -1)]
	[InlineData("Rain", 0)]
	[InlineData("Snow", 1)]
	[InlineData("Sakura", 2)]
	[InlineData("ShaBao", 3)]
	[InlineData("YunShi", 4)]
	public void WeatherSetsItsFogColourAndParticles(string weather, int shown)
	{
		TestRoot.Fresh();
		(RainSnowCtrl ctrl, GameObject[] parts) = Weather();
		ctrl.SendMessage(weather);
		// Index shown + 1 picks the colour, so Sun (-1) maps to black, the first entry.
		Assert.Equal(new[] { Color.black, Color.red, Color.green, Color.blue, Color.cyan, Color.yellow }[shown + 1], ctrl._HeightFogCtrl.fogColorEnd);
		for (int i = 0; i < 5; i++)
		{
			Assert.Equal(i == shown, parts[i].activeSelf);
		}
	}

	// The test rig's buttons switch the weather when the mouse is released on them (GUI's y runs down the screen).
	[Fact]
	public void TestRigButtonSwitchesTheWeatherOnRelease()
	{
		TestRoot.Fresh();
		(RainSnowCtrl ctrl, GameObject[] parts) = Weather();
		new GameObject("scene").AddComponent<SceneTest>();
		ctrl.Sun();
		foreach (float x in new[] { 100f, 35f })
		{
			// GUI counts y from the top, so a button 85 pixels down is at Screen.height - 85 in
			// mouse coordinates. The press at x 35 hits the rain button; the press at x 100 does
			// not.
			Host.mousePosition = new Vector3(x, Screen.height - 85, 0);
			Host.mouseButtons[0] = true;
			TestRoot.Frames(1);
			Assert.False(parts[0].activeSelf);
			Host.mouseButtons[0] = false;
			TestRoot.Frames(1);
			Assert.Equal(x == 35f, parts[0].activeSelf);
		}
	}

	// The weather controller with its fog, the five particle objects and the player they follow.
	static (RainSnowCtrl, GameObject[]) Weather()
	{
		var ctrl = new GameObject("weather").AddComponent<RainSnowCtrl>();
		ctrl._HeightFogCtrl = ctrl.gameObject.AddComponent<HeightFogCtrl>();
		var parts = new GameObject[5];
		for (int i = 0; i < 5; i++)
		{
			parts[i] = new GameObject("p" + i);
		}
		(ctrl.RainParticle, ctrl.SnowParticle, ctrl.SakuraParticle, ctrl.ShaBaoParticle, ctrl.YunShiParticle) = (parts[0], parts[1], parts[2], parts[3], parts[4]);
		(ctrl.SUN_END_COLOR, ctrl.RAIN_END_COLOR, ctrl.SNOW_END_COLOR, ctrl.SAKURA_END_COLOR, ctrl.SHABAO_END_COLOR, ctrl.YUNSHI_END_COLOR) = (Color.black, Color.red, Color.green, Color.blue, Color.cyan, Color.yellow);
		ctrl.Player = new GameObject("player");
		TestRoot.Frames(1);
		// The first frame parents the YunShi particles (parts[4]) to the player's transform.
		Assert.Same(ctrl.Player.transform, parts[4].transform.parent);
		return (ctrl, parts);
	}

	// The shader's blur type ids: 0 GS, 1 Box, 2 Kawase, 3 Grainy, 4 Radia, 5 Ligh.
	[Theory]
	[InlineData(Example._General_Performance_GS_blur, 0)]
	[InlineData(Example._General_Performance_Box_blur, 1)]
	[InlineData(Example._Good_Performance_Kawase_blur, 2)]
	[InlineData(Example._Best_Performance_Grainy_Blur, 3)]
	[InlineData(Example._General_Performance_Radia_Blur, 4)]
	[InlineData(Example._Bad_Performance_Ligh_Blur, 5)]
	public void DepthOfFieldPicksTheBlurOfItsKind(Example kind, int type)
	{
		TestRoot.Fresh();
		var cam = new GameObject("cam");
		// The object stays inactive until add and example are set, so Unity runs the component's
		// Awake and OnEnable only once they hold their values.
		cam.SetActive(false);
		cam.AddComponent<Camera>();
		var dof = cam.AddComponent<DepthFieldManager>();
		dof.add = Shader.Find("Hidden/Add");
		dof.example = kind;
		cam.SetActive(true);
		var body = new GameObject("body");
		body.AddComponent<SkinnedMeshRenderer>();
		var depth = body.AddComponent<DepthObject>();
		TestRoot.Frames(1);
		// addMat is private, so it is read by reflection; its "type" value is the blur id listed
		// above.
		var mat = (Material)typeof(DepthFieldManager).GetField("addMat", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dof);
		Assert.Equal(type, mat.GetFloat("type"));
		Assert.Equal(DepthTextureMode.Depth, cam.GetComponent<Camera>().depthTextureMode);
		Assert.Contains(depth, dof.renderers);
		body.SetActive(false);
		// Deactivating the body removes its DepthObject from the list at once, without stepping a
		// frame.
		Assert.Empty(dof.renderers);
	}

	// Each pass widens the blur by the spread; no pass leaves the blur size unset.
	[Theory]
	[InlineData(3, 0.6f, 2.2f)]
	[InlineData(0, 0.6f, 0f)]
	public void GaussianBlurWidensEachPass(int iterations, float spread, float lastSize)
	{
		TestRoot.Fresh();
		var blur = new GameObject("cam").AddComponent<GaosiBlur>();
		blur.iterations = iterations;
		blur.blurSpread = spread;
		TestRoot.Frames(1);
		var screen = RenderTexture.GetTemporary(1920, 1080);
		// OnRenderImage is private and is called by reflection, with one texture as both source
		// and destination.
		typeof(GaosiBlur).GetMethod("OnRenderImage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(blur, new object[] { screen, screen });
		var mat = (Material)typeof(GaosiBlur).GetField("gaosiMaterial", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(blur);
		Assert.True(blur.enabled);
		// Three passes with spread 0.6 end at 2.2, which fits 1 + i × spread for i = 0, 1, 2; with
		// no passes the value stays 0.
		Assert.Equal(lastSize, mat.GetFloat("_BlurSize"), 4);
	}
}
