/*
 * Exercises the game's scene-side input and presentation behaviour through its Unity components
 * and the Lua bridge: the joystick, the follow, orbit, shake and effect cameras, the safe-area
 * bar, sound playback, scene loading and preloading, GC intervals, the walkable grid and regions,
 * navigation waypoints, and keyboard and mouse input that ends in Lua calls. Most tests begin with
 * TestRoot.StartGame or TestRoot.Fresh, build GameObjects by hand, advance time with
 * TestRoot.Frames or Host.RunFrame, and then check transforms, component state or Lua globals.
 * Lua-side results are read back through the small Lua and Fn helpers. Input is faked through the
 * Host fields for keys, mouse buttons, mouse position and scroll.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SLua;
using UnityEngine;
using UnityEngine.Rendering.Universal;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class SceneInputTests
{
	/// <summary>
	/// Runs a chunk in the shared Lua state and returns its result. The tests compare Lua integers
	/// with long literals and progress values with doubles.
	/// </summary>
	static object Lua(string code)
	{
		return CLuaManager.getInstance().m_LuaState.doString(code);
	}

	/// <summary>
	/// Looks up a global Lua function by name, so C# code under test can call back into the
	/// callbacks that the tests define.
	/// </summary>
	static LuaFunction Fn(string name)
	{
		return CLuaManager.getInstance().m_LuaState.getFunction(name);
	}

	/// <summary>
	/// Compares positions and angles within 0.01 units, which absorbs float error from rotations
	/// and lerps. The failure message shows both vectors.
	/// </summary>
	static void Near(Vector3 expected, Vector3 actual)
	{
		Assert.True(Vector3.Distance(expected, actual) < 0.01f, expected + " != " + actual);
	}

	[Fact]
	public void JoystickBaseJumpsToThePressInTweenModeAndGoesBackToRest()
	{
		TestRoot.StartGame();
		// The pad carries the UIWidget whose alpha is checked. The arrow is turned to 30 degrees
		// so the test can see that the stick resets it to zero.
		GameObject pad = new GameObject("joy_pad", typeof(UIWidget)), joy = new GameObject("joy"), point = new GameObject("point"), arrow = new GameObject("arrow");
		pad.transform.SetParent(CCamera.getInstance().uiMain.transform, false);
		joy.transform.SetParent(pad.transform, false);
		joy.transform.localPosition = new Vector3(-3, -2, 0);
		point.transform.SetParent(joy.transform, false);
		arrow.transform.SetParent(joy.transform, false);
		arrow.transform.localEulerAngles = new Vector3(0, 0, 30);
		new GameObject("arrow_sprite", typeof(UISprite)).transform.SetParent(arrow.transform, false);
		CJoySystem stick = joy.AddComponent<CJoySystem>();
		stick.m_gJoy = joy;
		stick.m_gJoyPoint = point;
		stick.m_gJoyTween = point.AddComponent<TweenPosition>();
		arrow.AddComponent<CJoyArrow>();
		CJoySystemTween pads = pad.AddComponent<CJoySystemTween>();
		Vector3 rest = joy.transform.position;
		// The test expects the stick hidden after one frame and shown by the third, so these two
		// frame counts are part of what is being tested.
		TestRoot.Frames(1);
		Assert.False(joy.activeSelf);
		TestRoot.Frames(2);
		Assert.True(joy.activeSelf);
		Near(rest, joy.transform.position);
		// At rest the test expects the pad half transparent, the arrow sprite fully transparent,
		// and the arrow's rotation cleared.
		Assert.Equal(0.5f, pad.GetComponent<UIWidget>().alpha);
		Assert.Equal(0f, arrow.GetComponentInChildren<UISprite>().alpha);
		Near(Vector3.zero, arrow.transform.localEulerAngles);

		// No press follows the one NGUI sent, so the stick goes back to rest a few frames later.
		pad.SendMessage("OnPress", true);
		// In tween mode a press moves the stick base straight to the press point: the device input
		// position converted through the UI camera.
		Near(CCamera.getInstance().uiCamera.ScreenToWorldPoint(InputMotion.DeviceInputPosition(0)), joy.transform.position);
		TestRoot.Frames(5);
		// Five frames later the base is still more than one unit from rest, which shows it returns
		// gradually and does not snap back.
		Assert.True(Vector3.Distance(rest, joy.transform.position) > 1);
		TestRoot.Frames(15);
		Near(rest, joy.transform.position);

		// With lock mode on, a press leaves the base at its rest position.
		pads.OpenLockMode();
		pad.SendMessage("OnPress", true);
		Near(rest, joy.transform.position);

		point.transform.localPosition = new Vector3(0.4f, 0, 0);
		// Setting IsActive false makes the inner point ease back to the centre. After one frame x
		// lies strictly between 0.4 and zero; after three more it is exactly zero and the reported
		// direction is zero.
		stick.IsActive = false;
		TestRoot.Frames(1);
		Assert.InRange(point.transform.localPosition.x, 0.01f, 0.39f);
		TestRoot.Frames(3);
		Assert.Equal(Vector3.zero, point.transform.localPosition);
		Assert.Equal(JoyDirection.zero, stick.direction);
	}

	// The main camera following a target with the free set of the RPG camera, settled.
	static CamCtrl Follow(out Transform target)
	{
		TestRoot.StartGame();
		CamCtrl cam = CamCtrl.getInstance();
		Assert.False(cam.enabled);
		target = new GameObject("ava").transform;
		target.position = new Vector3(10, 0, 5);
		target.eulerAngles = new Vector3(0, 90, 0);
		cam.SetTargetTransform(target);
		cam.SetRpgCameraParamFree(new SimpleRpgCameraParam());
		cam.enabled = true;
		TestRoot.Frames(40);
		return cam;
	}

	// Behind the target at the free set's distance and height angle, looking at the point above it.
	static Vector3 Rest(Transform target)
	{
		// Worked example for the target at (10, 0, 5) facing yaw 90: Euler(18, 90, 0) turns
		// back*15 into about (-14.27, 4.64, 0). Adding the 2-unit lift gives a rest point of about
		// (-4.27, 6.64, 5).
		return target.position + Vector3.up * 2 + Quaternion.Euler(18, 90, 0) * Vector3.back * 15;
	}

	[Fact]
	public void CameraFollowsItsTargetUnlessAnAnimationOrFollowOffHoldsIt()
	{
		CamCtrl cam = Follow(out Transform target);
		Near(Rest(target), cam.transform.position);
		// The camera takes the target's yaw of 90 and the free set's pitch of 18.
		Near(new Vector3(18, 90, 0), cam.transform.eulerAngles);

		target.position += new Vector3(0, 0, 10);
		Vector3 held = cam.transform.position;
		// While an animation plays, the follow does not track the target, even though the target
		// has moved 10 units.
		cam.PlayAnimation("shot");
		TestRoot.Frames(5);
		Assert.Equal(held, cam.transform.position);
		cam.StopAnimation();
		TestRoot.Frames(40);
		Near(Rest(target), cam.transform.position);

		cam.IsFollow = false;
		target.position += new Vector3(0, 0, 10);
		TestRoot.Frames(5);
		// With IsFollow off, the camera stays where it was. After the second 10-unit move it is
		// still more than 9 units from the new rest point.
		Assert.True(Vector3.Distance(Rest(target), cam.transform.position) > 9);
	}

	[Fact]
	public void QueuedShakeWaitsItsDelayThenShakesUntilItsTimeIsUp()
	{
		CamCtrl cam = Follow(out Transform target);
		Vector3 rest = cam.transform.position;
		// The first order only shakes along Y, with amplitude 0.5. The second order has a large X
		// amplitude; it is removed before it can run, so a stray swing from it would push the
		// measured peak past the upper bound of 1.
		var order = new ShakeOrder { isShake = true, delay = 0.05f, shakeTimes = 0.3f, shakeY = 0.5f, shakeYTimes = 1 };
		var removed = new ShakeOrder { isShake = true, shakeTimes = 1, shakeX = 5, shakeXTimes = 1 };
		cam.AddShake(order);
		cam.AddShake(removed);
		cam.RemoveShake(removed);
		TestRoot.Frames(2);
		// Two frames in, the 0.05 delay has not yet let the shake move the camera.
		Near(rest, cam.transform.position);
		float most = 0;
		for (int i = 0; i < 10; i++)
		{
			TestRoot.Frames(1);
			most = Mathf.Max(most, Vector3.Distance(rest, cam.transform.position));
		}
		// The largest offset seen over ten frames must reach at least 0.4 of the 0.5 Y amplitude
		// and stay within 1, which rules out any X shake from the removed order.
		Assert.InRange(most, 0.4f, 1f);
		TestRoot.Frames(2);
		// Once its shakeTimes has run out, the controller clears isShake on the order object that
		// was passed in.
		Assert.False(order.isShake);
		TestRoot.Frames(40);
		Near(rest, cam.transform.position);
	}

	[Fact]
	public void ChangeFollowTypeBlendsToTheOtherSetThenHandsBackControl()
	{
		CamCtrl cam = Follow(out Transform target);
		SimpleRpgCameraBase rpg = cam.GetComponent<SimpleRpgCameraBase>();
		// Setting the lock parameters applies their best distance of 25 to the RPG camera at once,
		// before any follow-type change.
		cam.SetRpgCameraParamLock(new SimpleRpgCameraParam { bestDistance = 25, minDistance = 20, maxDistance = 30, originRotation = new Vector2(0, 60), allowRotation = false });
		Assert.Equal(25f, rpg.distance);

		cam.ChangeFollowType((int)CameraFollwType.RpgFollow);
		TestRoot.Frames(1);
		// During the blend the RPG camera is neither controllable nor rotatable, so player input
		// cannot fight the transition.
		Assert.True(cam.isFollwTypeChanging);
		Assert.False(rpg.Controllable || rpg.allowRotation);
		TestRoot.Frames(10);
		Assert.False(cam.isFollwTypeChanging);
		Assert.True(rpg.Controllable && rpg.allowRotation);
		// After the blend the free set's values apply: a minimum of 10 and a wanted distance of
		// 15, taken from a default SimpleRpgCameraParam.
		Assert.Equal(10f, rpg.minDistance, 0.5f);
		Assert.Equal(15f, rpg.GetWantedDistance(), 0.5f);

		cam.ChangeFollowType((int)CameraFollwType.TopDown);
		// FollowFinishNow skips the blend, so the lock set's 20, 30, 25 and (0, 60) are in place
		// without advancing a frame. Rotation stays off because that set disallows it.
		cam.FollowFinishNow();
		Assert.Equal((20f, 30f, 25f, new Vector2(0, 60)), (rpg.minDistance, rpg.maxDistance, rpg.GetWantedDistance(), rpg.originRotation));
		TestRoot.Frames(1);
		Assert.False(cam.isFollwTypeChanging || rpg.allowRotation);
	}

	[Fact]
	public void VisibleRangeKeepsLayerCullDistancesUntilFollowIsTurnedOff()
	{
		TestRoot.StartGame();
		CamCtrl cam = CamCtrl.getInstance();
		Camera camera = CCamera.getInstance().mainCamera;
		cam.SetVisibleRange(40, (LuaTable)Lua("return {[9] = 50, [10] = 80}"));
		// The second call replaces only the layers it names. Layer 9 becomes 60, layer 10 keeps
		// the 80 from the first call, and an unnamed layer such as 0 stays 0.
		cam.SetVisibleRange(30, (LuaTable)Lua("return {[9] = 60}"));
		Assert.Equal((30f, 60f, 80f, 0f), (cam.m_visibleRange, camera.layerCullDistances[9], camera.layerCullDistances[10], camera.layerCullDistances[0]));
		cam.IsFollow = false;
		// Turning follow off zeroes every layer cull distance.
		Assert.All(camera.layerCullDistances, d => Assert.Equal(0f, d));
		cam.SetVisibleRange(30, (LuaTable)Lua("return {[9] = 60}"));
		// With follow off, a later SetVisibleRange does not bring back layer 10's earlier
		// distance.
		Assert.Equal(0f, camera.layerCullDistances[10]);

		cam.SetDistanceAvatar(9);
		// SetDistanceAvatar sets both the avatar and the static-avatar active distances; the test
		// expects 4 for each from an argument of 9.
		Assert.Equal((4f, 4f), (cam.m_activeDisOfAvatar, cam.m_activeDisOfStaticAvatar));
	}

	[Fact]
	public void FollowCameraSitsAtTheClampedDistanceBehindTheTarget()
	{
		TestRoot.Fresh();
		Transform target = new GameObject("target").transform;
		target.position = new Vector3(5, 0, 5);
		CameraFollow follow = new GameObject("cam").AddComponent<CameraFollow>();
		follow.target = target;
		follow.minDistance = 2;
		follow.maxDistance = 8;
		// A distance of 20 above maxDistance 8 is clamped, so the camera sits 8 units out.
		follow.distance = 20;
		follow.targetOffset = new Vector2(0, 1);
		// originRotation is read as (yaw, pitch): (90, 30) gives Euler(30, 90, 0). The camera ends
		// at target + up*1 + that rotation applied to (0, 0, -8).
		follow.originRotation = new Vector2(90, 30);
		TestRoot.Frames(1);
		Near(target.position + Vector3.up + Quaternion.Euler(30, 90, 0) * new Vector3(0, 0, -8), follow.transform.position);
		Near(new Vector3(30, 90, 0), follow.transform.eulerAngles);
	}

	// At rest the camera keeps its view; a notch of the wheel zooms in a step and a left drag of 20 pixels turns it 10 degrees.
	[Fact]
	public void OrbitCameraKeepsItsViewUntilTheWheelZoomsAndADragTurnsIt()
	{
		TestRoot.Fresh();
		Transform pivot = new GameObject("pivot").transform;
		pivot.position = new Vector3(1, 2, 3);
		GameObject go = new GameObject("orbit", typeof(Camera));
		go.transform.eulerAngles = new Vector3(20, 90, 0);
		ChinarCamera orbit = go.AddComponent<ChinarCamera>();
		orbit.pivot = pivot;
		// A Text is attached because ChinarCamera writes a frame rate to its fps field.
		orbit.fps = go.AddComponent<Text>();
		TestRoot.Frames(60);
		Near(new Vector3(20, 90, 0), go.transform.eulerAngles);
		// At rest the camera keeps its starting angles and sits 10 units back from the pivot along
		// its view.
		Near(pivot.position + Quaternion.Euler(20, 90, 0) * new Vector3(0, 0, -10), go.transform.position);

		Host.mouseScroll = 1;
		Host.mouseButtons[0] = true;
		// One frame with the wheel notch and the button down comes before the mouse moves, so the
		// drag is measured from a press that is already held.
		TestRoot.Frames(1);
		Host.mousePosition += new Vector3(20, 0, 0);
		TestRoot.Frames(60);
		Near(new Vector3(20, 100, 0), go.transform.eulerAngles);
		// The wheel notch shortens the distance from 10 to 9. The 20-pixel drag adds 10 degrees of
		// yaw, which is half a degree per pixel.
		Near(pivot.position + Quaternion.Euler(20, 100, 0) * new Vector3(0, 0, -9), go.transform.position);

		// A camera tilted up keeps its tilt.
		Host.mouseButtons[0] = false;
		orbit.transform.eulerAngles = new Vector3(-10, 0, 0);
		ChinarCamera up = go.AddComponent<ChinarCamera>();
		up.pivot = pivot;
		// A second ChinarCamera is added and the first destroyed, so the new one starts from the
		// -10 degree tilt set just before.
		Object.Destroy(orbit);
		TestRoot.Frames(60);
		// eulerAngles reports a tilt of -10 degrees as 350.
		Near(new Vector3(350, 0, 0), go.transform.eulerAngles);
	}

	[Theory]
	[InlineData(100, 0f, 1f)]
	[InlineData(49, 1f, 1f)]
	[InlineData(20, 1f, 0f)]
	public void FpsTextColourByRate(int fps, float red, float green)
	{
		TestRoot.Fresh();
		ExampleCameraShow show = new GameObject("fps").AddComponent<ExampleCameraShow>();
		show.fps = show.gameObject.AddComponent<Text>();
		// Each case runs fps * 0.6 frames of 1/fps seconds, which is 0.6 simulated seconds at the
		// given rate; for 100 fps that is 60 frames of 0.01 s.
		for (int i = 0; i < fps * 0.6f; i++)
		{
			Host.RunFrame(1f / fps);
		}
		// 100 fps gives green, 49 gives yellow (red plus green) and 20 gives red.
		Assert.Equal(new Color(red, green, 0), show.fps.color);
		Assert.StartsWith("FPS:", show.fps.text);
	}

	[Fact]
	public void UiModelCameraLooksDownAtItsTargetFromTheSetAngle()
	{
		TestRoot.Fresh();
		Transform model = new GameObject("model").transform;
		model.position = new Vector3(1, 2, 3);
		UICamCtrl cam = new GameObject("ui_model_cam").AddComponent<UICamCtrl>();
		cam.targetTransform = model;
		TestRoot.Frames(1);
		// The UI model camera sits 8 units from the model at 45 degrees, so each of the height and
		// the back offset is 8·sin45 ≈ 5.657.
		float side = 8 * Mathf.Sin(45 * Mathf.Deg2Rad);
		Near(model.position + new Vector3(0, side, -side), cam.transform.position);
		Near((model.position - cam.transform.position).normalized, cam.transform.forward);
	}

	[Fact]
	public void ShakeCameraJittersForItsDurationThenRestsWhereItWas()
	{
		TestRoot.Fresh();
		GameObject go = new GameObject("cam");
		Vector3 rest = new Vector3(1, 2, 3);
		go.transform.localPosition = rest;
		MyshakeCamera shake = go.AddComponent<MyshakeCamera>();
		shake.shakeDuration = 0.5f;
		shake.decreaseFactor = 2;
		int moved = 0;
		for (int i = 0; i < 5; i++)
		{
			TestRoot.Frames(1);
			// Each jitter stays within 0.7 of the rest position.
			Assert.InRange(Vector3.Distance(rest, go.transform.localPosition), 0f, 0.7f);
			moved += go.transform.localPosition != rest ? 1 : 0;
		}
		Assert.True(moved > 0);
		TestRoot.Frames(4);
		// After nine frames in all, shakeDuration, counted down at decreaseFactor 2, has reached
		// zero. The camera is then put back exactly on its rest local position.
		Assert.Equal(rest, go.transform.localPosition);
		Assert.Equal(0f, shake.shakeDuration);
	}

	static Camera EffectCamera(string name, CameraRenderType type, int layers)
	{
		GameObject go = new GameObject(name, typeof(Camera));
		// The object is inactive while the render type and effect layers are set, so
		// AddEffectCamera's Awake and OnEnable only run on activation, when both values are
		// already in place.
		go.SetActive(false);
		go.GetComponent<Camera>().GetUniversalAdditionalCameraData().renderType = type;
		go.AddComponent<AddEffectCamera>().EffectLayer = layers;
		go.SetActive(true);
		return go.GetComponent<Camera>();
	}

	[Fact]
	public void BaseCameraStacksAnOverlayThatAloneDrawsTheEffectLayers()
	{
		TestRoot.Fresh();
		Camera cam = EffectCamera("scene_cam", CameraRenderType.Base, 1 << 9);
		// The overlay is created as a child named after the base camera.
		Camera fx = cam.transform.Find("scene_cam's Effect Camera").GetComponent<Camera>();
		// The effect layers are removed from the base camera's culling mask and are the only
		// layers the overlay draws.
		Assert.Equal((~(1 << 9), 1 << 9), (cam.cullingMask, fx.cullingMask));
		Assert.Equal(CameraRenderType.Overlay, fx.GetUniversalAdditionalCameraData().renderType);
		Assert.Same(fx, cam.GetUniversalAdditionalCameraData().cameraStack[0]);
		cam.GetComponent<AddEffectCamera>().SetEffectLayerMask(1 << 10);
		TestRoot.Frames(1);
		// After SetEffectLayerMask and one frame, the test expects both layers 9 and 10 out of the
		// base mask and only layer 10 in the overlay's mask.
		Assert.Equal((~(1 << 9 | 1 << 10), 1 << 10), (cam.cullingMask, fx.cullingMask));
	}

	[Fact]
	public void OverlayCameraPutsItsEffectCameraAfterItselfInTheMainStackAgainOnSceneChange()
	{
		TestRoot.StartGame();
		List<Camera> stack = Camera.main.GetUniversalAdditionalCameraData().cameraStack;
		Camera ui = EffectCamera("ui_cam", CameraRenderType.Overlay, 1 << 9);
		// DontDestroyOnLoad keeps the UI camera and its child effect camera alive across the scene
		// load further down.
		Object.DontDestroyOnLoad(ui.gameObject);
		Camera fx = ui.transform.GetChild(0).GetComponent<Camera>();
		TestRoot.Frames(1);
		// The effect camera is not put into the main stack before its own overlay camera is in it.
		Assert.DoesNotContain(fx, stack);
		stack.Add(ui);
		TestRoot.Frames(2);
		// Once the UI camera is in the main stack, its effect camera is placed right after it.
		Assert.Equal(new[] { ui, fx }, stack.Skip(stack.IndexOf(ui)));
		stack.Remove(fx);
		SceneManager.LoadScene("sce_1001");
		TestRoot.Frames(2);
		// After the effect camera is removed and a scene loads, it is put back right after the UI
		// camera.
		Assert.Equal(new[] { ui, fx }, stack.Skip(stack.IndexOf(ui)));
	}

	static (int, ScreenOrientation) SafeArea()
	{
		CSimulationSafeArea area = GameObject.Find("SimulationSafeArea").GetComponent<CSimulationSafeArea>();
		return (area.width, area.orientation);
	}

	[Fact]
	public void SafeAreaBarIsOneLastingObjectThatOnlyOverwriteReplaces()
	{
		TestRoot.StartGame();
		CSimulationSafeArea.Open(60, ScreenOrientation.LandscapeRight, false);
		// Without overwrite, a second Open leaves the existing bar's 60 width and LandscapeRight
		// orientation as they are.
		CSimulationSafeArea.Open(90, ScreenOrientation.LandscapeLeft, false);
		TestRoot.Frames(1);
		Assert.Equal((60, ScreenOrientation.LandscapeRight), SafeArea());
		CSimulationSafeArea.Open(90, ScreenOrientation.LandscapeLeft, true);
		SceneManager.LoadScene("sce_1001");
		TestRoot.Frames(2);
		// The bar outlives the scene load as a single object, and the earlier overwrite has
		// replaced its values.
		Assert.Single(Object.FindObjectsOfType<CSimulationSafeArea>());
		Assert.Equal((90, ScreenOrientation.LandscapeLeft), SafeArea());
		CSimulationSafeArea.Close();
		TestRoot.Frames(1);
		Assert.Null(GameObject.Find("SimulationSafeArea"));
	}

	[Fact]
	public void MusicLoadsLoopsFollowsTheVolumeAndFadesAwayWhenWeak()
	{
		TestRoot.StartGame();
		CSoundsManager sounds = CSoundsManager.getInstance();
		sounds.playSound("wav_1_bg");
		TestRoot.Frames(2);
		SoundPlayer music = sounds.getSound("wav_1_bg");
		Assert.True(music.audioSource.isPlaying && music.audioSource.loop);
		// Background music is parented under the main light's transform.
		Assert.Same(CCamera.getInstance().mLight.transform, music.transform.parent);
		sounds.bgVolume = 0.5f;
		TestRoot.Frames(1);
		Assert.Equal(0.5f, music.audioSource.volume);
		sounds.StopAll();
		Assert.False(music.audioSource.isPlaying);
		sounds.RePlay();
		Assert.True(music.audioSource.isPlaying);

		sounds.SetSoundWeak(true);
		TestRoot.Frames(10);
		// In weak mode the music fades down to 0.2 over ten frames. It is then removed from the
		// manager, and its object is destroyed ten frames later.
		Assert.Equal(0.2f, music.audioSource.volume, 0.001f);
		TestRoot.Frames(10);
		Assert.Null(sounds.getSound("wav_1_bg"));
		// music == null uses Unity's overloaded equality, which is true for a destroyed object.
		Assert.True(music == null);
	}

	[Fact]
	public void OneShotHidesWhenDoneAndPlaysAgainUnlessSoundIsOff()
	{
		TestRoot.StartGame();
		CSoundsManager sounds = CSoundsManager.getInstance();
		sounds.normalVolume = 0.25f;
		sounds.playSound("wav_2_hit");
		TestRoot.Frames(2);
		SoundPlayer hit = sounds.getSound("wav_2_hit");
		Assert.True(hit.audioSource.isPlaying && !hit.audioSource.loop);
		Assert.Equal(0.25f, hit.audioSource.volume);
		sounds.setSoundVolume("wav_2_hit", 0.8f);
		TestRoot.Frames(1);
		// The per-sound volume multiplies the normal volume: 0.25 × 0.8 = 0.2.
		Assert.Equal(0.2f, hit.audioSource.volume, 0.001f);
		sounds.stopSound("wav_2_hit");
		TestRoot.Frames(1);
		// Stopping a one-shot hides its object and clears isPlay rather than destroying it.
		Assert.False(hit.gameObject.activeSelf || hit.isPlay);
		sounds.playSound("wav_2_hit");
		// Playing the same name again reuses the hidden player and shows it, with no frame needed.
		Assert.True(hit.gameObject.activeSelf && hit.audioSource.isPlaying);
		sounds.stopSound("wav_2_hit");
		sounds.PlaySoundByResource("wav_1_bg");
		Assert.True(sounds.getSound("wav_1_bg").audioSource.isPlaying);
		sounds.soundOff = true;
		sounds.playSound("wav_2_hit");
		// With soundOff set, playSound does not start the sound.
		Assert.False(hit.audioSource.isPlaying);

		object arg = null;
		// The extra argument given to LoadSound is passed back to the callback once loading
		// finishes.
		sounds.LoadSound("wav_2_hit", (player, a) => arg = a, "args");
		TestRoot.Frames(2);
		Assert.Equal("args", arg);
	}

	[Fact]
	public void SceneLoadTurnsClicksAndCameraOffUntilLuaHearsTheEnd()
	{
		TestRoot.StartGame();
		Lua("function loaded(p, single) done = {p, single} end");
		CSceneManager scenes = CSceneManager.getInstance();
		scenes.loadSceneAsync("sce_1001", Fn("loaded"), true);
		Assert.True(scenes.IsLoading);
		// While a scene loads, click handling and the camera controller are both disabled.
		Assert.False(COnClick.getInstance().enabled || CamCtrl.getInstance().enabled);
		TestRoot.Frames(3);
		Assert.Equal("sce_1001", SceneManager.GetActiveScene().name);
		// The Lua callback receives a progress of 1 and the single-load flag that was passed as
		// true.
		Assert.Equal((1.0, true), ((double)Lua("return done[1]"), (bool)Lua("return done[2]")));
		Assert.False(scenes.IsLoading);
		Assert.True(COnClick.getInstance().enabled && CamCtrl.getInstance().enabled);
		// The loaded scene ends up with a CUpdatework present.
		Assert.NotNull(Object.FindObjectOfType<CUpdatework>());
	}

	[Fact]
	public void AdditiveScenesLoadAndUnloadWithOneCallbackEach()
	{
		TestRoot.StartGame();
		Lua("function added(p) addedAt = p end calls = 0 function called() calls = calls + 1 end");
		CSceneManager scenes = CSceneManager.getInstance();
		scenes.LoadAddtiveSceneAsync("sce_ui", Fn("added"));
		TestRoot.Frames(3);
		Assert.Equal(1.0, Lua("return addedAt"));
		Assert.True(SceneManager.GetSceneByName("sce_ui").IsValid());
		// An additive load leaves the Main scene active.
		Assert.Equal("Main", SceneManager.GetActiveScene().name);

		scenes.UnLoadSceneAsync("sce_none", Fn("called"));
		// Unloading a scene that is not loaded calls the callback at once, so the count is already
		// 1 before any frame.
		Assert.Equal(1L, Lua("return calls"));
		scenes.UnLoadSceneAsync("sce_ui", Fn("called"));
		Assert.Equal(1L, Lua("return calls"));
		TestRoot.Frames(1);
		// Unloading a loaded scene calls back only after a frame, bringing the count to 2.
		Assert.Equal(2L, Lua("return calls"));
		Assert.False(SceneManager.GetSceneByName("sce_ui").IsValid());
		scenes.LoadScene("sce_2", Fn("called"));
		TestRoot.Frames(1);
		Assert.Equal(3L, Lua("return calls"));
		Assert.True(SceneManager.GetSceneByName("sce_2").IsValid());
	}

	[Fact]
	public void PreloadPoolsCopiesAndTellsLuaTheCounts()
	{
		TestRoot.StartGame();
		Lua("counts = {} function counted(n) counts[#counts + 1] = n end others = {} function other(n) others[#others + 1] = n end");
		CSceneManager scenes = CSceneManager.getInstance();
		scenes.preLoadRes((LuaTable)Lua("return {npc_1 = 3}"), Fn("counted"));
		scenes.PreLoadUIRes((LuaTable)Lua("return {atlas_main = 1}"), Fn("counted"));
		scenes.preLoadResCache((LuaTable)Lua("return {ava_p_2 = 2}"), Fn("other"));
		scenes.PreLoadUIRes((LuaTable)Lua("return {atlas_b = 4}"), Fn("other"));
		TestRoot.Frames(2);
		// Each callback receives the count of its table's single entry, in call order: 3 then 1
		// for one callback, 2 then 4 for the other.
		Assert.Equal(("3,1", "2,4"), ((string)Lua("return table.concat(counts, ',')"), (string)Lua("return table.concat(others, ',')")));
		Transform pool = GameObject.Find("Pool_Cache").transform;
		var pooled = Enumerable.Range(0, pool.childCount).Select(pool.GetChild).ToList();
		// preLoadRes puts three inactive npc_1 copies under Pool_Cache.
		Assert.Equal(3, pooled.Count(t => t.name == "npc_1" && !t.gameObject.activeSelf));
		// Copies cached by preLoadResCache do not show up under Pool_Cache by that name.
		Assert.DoesNotContain(pooled, t => t.name == "ava_p_2");
	}

	[Fact]
	public void GcRunsAtTheSetFrameIntervalsAndIgnoresBadOnes()
	{
		var log = TestRoot.StartGame();
		CSceneManager scenes = CSceneManager.getInstance();
		scenes.SetGCInterval(4);
		// Intervals of 0 are expected to be ignored, so the earlier settings remain in effect.
		scenes.SetGCInterval(0);
		scenes.SetLuaGCInterval(3, 0);
		scenes.SetLuaGCInterval(0, int.MaxValue);
		log.Clear();
		TestRoot.Frames(12);
		// Over 12 frames, intervals of 3 and 4 give 12/3 = 4 lines of one log and 12/4 = 3 of the
		// other.
		Assert.Equal(4, log.Count(l => l.StartsWith("lua gc use memory(kb)")));
		Assert.Equal(3, log.Count(l => l.StartsWith("lua curr use memory(kb)")));
	}

	// A 4 x 3 map as Lua sets it up: one walkable cell (1, 2) of height 5.5 in region 3, and a cell of height 1.
	static SceneGridDrawer Map()
	{
		TestRoot.Fresh();
		Boot.CreateMain();
		// The grid lookups need the manager's scene set to the active one before the drawer is
		// created.
		CSceneManager.getInstance().scene = SceneManager.GetActiveScene();
		var walkable = new int[4, 3];
		var height = new float[4, 3];
		var region = new int[4, 3];
		walkable[1, 2] = 1;
		height[1, 2] = 5.5f;
		// Cell (2, 1) has a height but is not walkable; the grid test expects a floor of 0 there.
		height[2, 1] = 1;
		region[1, 2] = 3;
		SceneGridDrawer grid = new GameObject("map").AddComponent<SceneGridDrawer>();
		grid.InitGridWalkable(walkable);
		grid.InitGridHeight(height);
		grid.InitGridRegion(region);
		return grid;
	}

	[Theory]
	[InlineData(1.5f, 2.5f, 1, 5.5f, 3)]
	[InlineData(2f, 1f, 0, 0f, 0)]
	[InlineData(0f, 5f, 0, 0f, 0)]
	[InlineData(2f, -1f, 0, 0f, 0)]
	[InlineData(4f, 0f, 0, 0f, 0)]
	public void GridCellsGiveWalkableFloorAndRegion(float x, float z, int walkable, float floor, int region)
	{
		Map();
		Assert.Equal((walkable, floor, region), (CSceneManager.getWalkable(x, z), CSceneManager.getFloorY(x, z), CSceneManager.getRegionIndex(x, z)));
		// The A* grid agrees with the scene manager on which cells are walkable.
		Assert.Equal(walkable == 1, CAPathGrid.getInstance().IsWalkable(new Vector3(x, 0, z)));
	}

	// A height of the caller's own is found by a ray down onto the Map layer, at x 0, z 0 as anywhere.
	[Fact]
	public void FloorUnderAGivenHeightIsTheMapColliderBelow()
	{
		Map();
		GameObject floor = new GameObject("floor", typeof(BoxCollider)) { layer = LayerMask.NameToLayer("Map") };
		floor.transform.localScale = new Vector3(100, 1, 100);
		floor.transform.position = new Vector3(0, 3, 0);
		// The collider's top is at 3 + 0.5 = 3.5, so a ray from height 10 lands on 3.5 at both
		// points.
		Assert.Equal((3.5f, 3.5f), (CSceneManager.getFloorYMoveHeight(0, 0, 10), CSceneManager.getFloorYMoveHeight(0.5f, 0.5f, 10)));
	}

	[Fact]
	public void GridIsTheDrawerOnMapOfTheLoadedSceneAndOthersAreRemoved()
	{
		TestRoot.StartGame();
		CSceneManager.getInstance().loadSceneAsync("sce_map", null, true);
		TestRoot.Frames(2);
		SceneGridDrawer stray = new GameObject("old_map").AddComponent<SceneGridDrawer>();
		GameObject map = new GameObject("map");
		SceneGridDrawer grid = SceneGridDrawer.GetInstance();
		// GetInstance destroys SceneGridDrawer components that are not the map's drawer; stray ==
		// null uses Unity's destroyed-object equality.
		Assert.True(stray == null);
		Assert.Same(map.GetComponent<SceneGridDrawer>(), grid);
		grid.InitGridWalkable(new int[7, 2]);
		// The map width and height come from the walkable array's first and second dimensions.
		Assert.Equal((7, 2), (CSceneManager.getMapWidth(), CSceneManager.getMapHeight()));
		Assert.Equal(10000f, CSceneManager.getFloorY(1, 1, true));
	}

	[Fact]
	public void RegionDrawerColoursEachRegionAndReadsItsCellsBack()
	{
		TestRoot.Fresh();
		SceneRegionDrawer regions = new GameObject("regions").AddComponent<SceneRegionDrawer>();
		// Keys are positions written as "x|y|z", and each value is that cell's region index.
		regions.SetMap(new Dictionary<string, int> { ["1|0|2"] = 2, ["3.5|0|4"] = 7 });
		// The colour list grows to cover the highest index, 7, which gives 8 entries.
		Assert.Equal(8, regions.colorList.Count);
		Assert.Equal(Color.red, regions.colorList[7]);
		Dictionary<int, List<Vector3>> cells = regions.GetRegionMap();
		Assert.Equal(new Vector3(1, 0, 2), cells[2].Single());
		Assert.Equal(new Vector3(3.5f, 0, 4), cells[7].Single());
	}

	[Fact]
	public void NavWaysThinShortStepsAndSplitLongOnes()
	{
		TestRoot.StartGame();
		var path = new List<Vector3> { new Vector3(0, 0, 0), new Vector3(1, 0, 0), new Vector3(2, 0, 0), new Vector3(3, 0, 0), new Vector3(10, 0, 0), new Vector3(11, 0, 0) };
		// The private movePath field is set by reflection, so the nav-ways query sees a path
		// without running a real search.
		typeof(CPlayerStep).GetField("movePath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(CPlayerStep.getInstance(), path);
		LuaTable ways = CSceneManager.getNavWays(2, 3);
		// From the path 0, 1, 2, 3, 10, 11 the query with (2, 3) returns x values 0, 2, 3, 6 and
		// 9. The 7-unit gap after 3 is cut into steps of 3.
		Assert.Equal(new[] { 0f, 2, 3, 6, 9 }, Enumerable.Range(1, 5).Select(i => ((Vector3)ways[i]).x));
		// Lua tables index from 1; index 6 is empty, so there are exactly five waypoints.
		Assert.Null(ways[6]);
		Assert.Equal(true, ways["ret"]);
	}

	// The start with the player and a joystick.
	static CAvatar PlayerAndStick()
	{
		TestRoot.StartGame();
		CAvatarManager m = CAvatarManager.getInstance();
		m.CreateMyself(new CAvatarData { uid = 1, assetPath = "ava_me" });
		TestRoot.Frames(2);
		// Two frames let the player's asset load before it is made the current player.
		m.SetMyself(m.GetCAvatar(1));
		GameObject joy = new GameObject("joy"), point = new GameObject("point");
		point.transform.SetParent(joy.transform, false);
		CJoySystem stick = joy.AddComponent<CJoySystem>();
		stick.m_gJoy = joy;
		stick.m_gJoyPoint = point;
		stick.m_gJoyTween = point.AddComponent<TweenPosition>();
		return m.GetMyself();
	}

	// A held W key pushes the stick; each step asks Lua to move the player over a floor of box colliders
	// on the Map layer, and fails where the floor's collider is off.
	[Fact]
	public void HeldKeyMovesThePlayerOverTheFloorAndFailsWhereThereIsNone()
	{
		CAvatar me = PlayerAndStick();
		var walkable = new int[10, 10];
		for (int i = 0; i < 100; i++)
		{
			// i / 10 and i % 10 walk all 100 cells of the 10 x 10 grid, marking every one
			// walkable.
			walkable[i / 10, i % 10] = 1;
		}
		CSceneManager.getInstance().scene = SceneManager.GetActiveScene();
		new GameObject("map").AddComponent<SceneGridDrawer>().InitGridWalkable(walkable);
		me.transform.position = new Vector3(5, 0, 5);
		GameObject floor = new GameObject("floor", typeof(BoxCollider)) { layer = LayerMask.NameToLayer("Map") };
		// A box of height 1 at y = -0.5 puts the floor's top at y = 0 across x and z from 0 to 10.
		floor.transform.position = new Vector3(5, -0.5f, 5);
		floor.transform.localScale = new Vector3(10, 1, 10);
		Lua("moves, fails = 0, 0 lgc_joy_input = {UpdateJoyMove = function() moves = moves + 1 end, UpdateJoyMoveFail = function() fails = fails + 1 end}");
		Host.keys.Add(KeyCode.W);
		TestRoot.Frames(3);
		floor.GetComponent<BoxCollider>().enabled = false;
		TestRoot.Frames(1);
		// Three frames with W held give two successful moves. After the collider is disabled, one
		// more frame gives one failure.
		Assert.Equal((2L, 1L), ((long)Lua("return moves"), (long)Lua("return fails")));
	}

	// The held mouse is reported to Lua each frame, its release once; only a short, still
	// press is a click, which asks Lua to move the player.
	[Fact]
	public void MousePressDragsAndAShortStillClickMovesThePlayer()
	{
		PlayerAndStick();
		CamCtrl.getInstance().enabled = false;
		COnClick.getInstance().SetActive(true);
		CLuaManager.getInstance().m_LuaState.doString("ava_move = {drags = 0, maps = 0} function ava_move.ClickDelta(d) ava_move.drags = ava_move.drags + 1 end function ava_move.ClickMap(d) ava_move.maps = ava_move.maps + 1 end");
		GameObject floor = new GameObject("floor", typeof(BoxCollider)) { layer = LayerMask.NameToLayer("Map") };
		floor.transform.localScale = new Vector3(1000, 1, 1000);
		floor.transform.position = new Vector3(0, -0.5f, 0);
		Transform eye = CCamera.getInstance().transform;
		eye.position = new Vector3(0, 10, -10);
		eye.LookAt(Vector3.zero);
		Host.mousePosition = new Vector3(300, 200, 0);
		Host.mouseButtons[0] = true;
		// Two frames held and two released give three drag reports in all, counting the release.
		// The short, still press counts as one map click.
		TestRoot.Frames(2);
		Host.mouseButtons[0] = false;
		TestRoot.Frames(2);
		Assert.Equal(3L, CLuaManager.getInstance().m_LuaState.doString("return ava_move.drags"));
		Assert.Equal(1L, CLuaManager.getInstance().m_LuaState.doString("return ava_move.maps"));
		Ray tap = CCamera.getInstance().GetComponent<Camera>().ScreenPointToRay(new Vector3(300, 200, 0));
		var hit = (Vector3)((Dictionary<string, object>)typeof(COnClick).GetField("m_data", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))["pointClick"];
		// The expected point is where the tap ray meets y = 0, the top of the floor: origin +
		// direction × (origin.y / -direction.y).
		Assert.True(Vector3.Distance(tap.origin + tap.direction * (tap.origin.y / -tap.direction.y), hit) < 1e-3f, hit.ToString());

		Host.mouseButtons[0] = true;
		TestRoot.Frames(9);
		Host.mouseButtons[0] = false;
		TestRoot.Frames(2);
		// A nine-frame hold is not treated as a click, so no second map click is added.
		Assert.False(InputMotion.IsClick0);
		Assert.Equal(1L, CLuaManager.getInstance().m_LuaState.doString("return ava_move.maps"));

		// A tap on an avatar, its controller on the Avatar layer, selects it and clicks no map.
		Lua("function AVATAR_SELECT(uid) selected = uid end");
		CAvatarManager.getInstance().CreateAvatar(new CAvatarData { uid = 2, assetPath = "ava_b", posX = 3, isInitCapsule = true });
		TestRoot.Frames(3);
		// The tap is aimed one unit above the second avatar's position, onto the capsule that
		// isInitCapsule requests.
		Host.mousePosition = CCamera.getInstance().GetComponent<Camera>().WorldToScreenPoint(CAvatarManager.getInstance().GetCAvatar(2).transform.position + Vector3.up);
		Host.mouseButtons[0] = true;
		TestRoot.Frames(1);
		Host.mouseButtons[0] = false;
		TestRoot.Frames(2);
		// The avatar tap selects uid 2, and the map-click count stays at 1.
		Assert.Equal((2L, 1L), ((long)Lua("return selected"), (long)Lua("return ava_move.maps")));
	}
	// A tap over a widget under the UI Root is a UI click at the tap point; over the floor or nothing, a map click.
	[Fact]
	public void ATapOverTheUiIsAUiClickAndNoMapClick()
	{
		PlayerAndStick();
		CamCtrl.getInstance().enabled = false;
		COnClick.getInstance().SetActive(true);
		Lua("uis, maps = 0, 0 ava_move = {ClickDelta = function(d) end, ClickMap = function(d) maps = maps + 1 end, ClickUI = function(d) uis = uis + 1 end}");
		GameObject floor = new GameObject("floor", typeof(BoxCollider)) { layer = LayerMask.NameToLayer("Map") };
		floor.transform.localScale = new Vector3(1000, 1, 1000);
		GameObject widget = new GameObject("button", typeof(UIWidget));
		widget.transform.SetParent(CCamera.getInstance().uiMain.transform, false);
		Host.mousePosition = new Vector3(300, 200, 0);
		foreach (GameObject hovered in new[] { widget, floor, null })
		{
			// NGUI's hovered object is set directly, so each tap is judged against that object
			// without a UI raycast.
			UICamera.hoveredObject = hovered;
			Host.mouseButtons[0] = true;
			TestRoot.Frames(1);
			Host.mouseButtons[0] = false;
			TestRoot.Frames(2);
			if (hovered == widget)
			{
				var data = (Dictionary<string, object>)typeof(COnClick).GetField("m_data", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
				// For a widget under the UI root, ClickUI runs and the stored click point is the
				// raw screen position, not a world point.
				Assert.Equal((1L, 0L, Host.mousePosition), ((long)Lua("return uis"), (long)Lua("return maps"), (Vector3)data["pointClick"]));
			}
		}
		UICamera.hoveredObject = null;
		// The floor and empty taps each count as a map click, giving one UI click and two map
		// clicks.
		Assert.Equal((1L, 2L), ((long)Lua("return uis"), (long)Lua("return maps")));
	}
}
