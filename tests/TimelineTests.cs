/*
 * Tests play Timeline assets through the game's PlayableControl and its custom tracks and clips,
 * then read back what they did. Start resets the avatar manager, starts the game, swaps Lua's
 * cs_behavior_ui and cs_behavior_avatar for tables where any key gives a recorder, and creates the
 * player with uid 1. Each recorded call is its key followed by its arguments, with userdata shown
 * as "u" and anything else by tostring; Calls joins them with "|". Clip places an asset on a track
 * at a start and a duration and returns the asset for setup.
 */
using Cinemachine;
using TimelineEfx;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using UnityEngine.UI;
using Xunit;

public class TimelineTests
{
	/// <summary>
	/// The smallest concrete CreateAvatarAsset, with the enum's default as its type, so the avatar
	/// track has something to create and clean up.
	/// </summary>
	public class Npc : CreateAvatarAsset
	{
		public override AVATAR_TYPE Type() { return default; }
	}

	static object Lua(string code)
	{
		return CLuaManager.getInstance().m_LuaState.doString(code);
	}

	// The start, with the player (uid 1) and a Lua side that records each cs_behavior_* call with its plain arguments.
	static CAvatar Start()
	{
		// Clearing g_instance makes getInstance build a new manager for this run.
		CAvatarManager.g_instance = null;
		TestRoot.StartGame();
		// rec is the __index function, so a missing key such as __ShowDialogue returns a function
		// that appends the key and its arguments to calls.
		Lua("calls = {} local function rec(t, k) return function(...) local a = {k} for i = 1, select('#', ...) do local v = select(i, ...) " +
			"a[#a + 1] = type(v) == 'userdata' and 'u' or tostring(v) end calls[#calls + 1] = table.concat(a, ' ') end end " +
			"cs_behavior_ui = setmetatable({}, {__index = rec}) cs_behavior_avatar = setmetatable({}, {__index = rec})");
		CAvatarManager m = CAvatarManager.getInstance();
		m.CreateMyself(new CAvatarData { uid = 1, assetPath = "ava_me" });
		TestRoot.Frames(2);
		return m.GetCAvatar(1);
	}

	static object Calls()
	{
		return Lua("return table.concat(calls, '|')");
	}

	static T Clip<T>(TrackAsset track, double start, double duration) where T : PlayableAsset, IPlayableAsset, new()
	{
		TimelineClip c = track.CreateClip<T>();
		c.start = start;
		c.duration = duration;
		return (T)c.asset;
	}

	// The cutscene as the game plays it: an object whose PlayableControl plays the timeline.
	static PlayableControl Play(TimelineAsset t)
	{
		var c = new GameObject("timeline").AddComponent<PlayableControl>();
		c.playableDirector.playableAsset = t;
		return c;
	}

	[Fact]
	public void ACutsceneCallsLuaAtItsClipsBindsTheCameraAndFinishesOnce()
	{
		Start();
		var brain = CCamera.getInstance().mainCamera.gameObject.AddComponent<CinemachineBrain>();
		var t = new TimelineAsset();
		// The check after two frames shows PlayableControl binds the brain on the main camera to
		// the track with this name.
		var cam = t.CreateTrack<CinemachineTrack>("主相机");
		TrackAsset ui = t.CreateTrack<UITrack>("ui"), act = t.CreateTrack<ActionTrack>("act");
		var d = Clip<UIShowDialogueAsset>(ui, 0, 0.5);
		d.isLeft = true;
		d.content = "hi";
		Clip<UIFadeoutAsset>(ui, 0.5, 0.5);
		Clip<UIFadeinAsset>(ui, 1, 0.2);
		Clip<AvatarAroudAsset>(act, 0.2, 0.2).uid = 3;
		Clip<EfxMoveAsset>(act, 0.4, 0.25).loop = true;
		PlayableControl c = Play(t);
		// Lua sets the end callback through the wrapper, as the game's scripts do.
		Lua("finished = 0 function onCut(c) c:SetCallbackOnfinished(function() finished = finished + 1 end) end");
		CLuaManager.getInstance().callFunction("onCut", c);
		TestRoot.Frames(2);
		Assert.Same(brain, c.playableDirector.GetGenericBinding(cam));
		// 45 frames are 1.5 s, past the last clip's end at 1.2 s. The calls come in clip start
		// order, with the dialogue hidden when its clip ends at 0.5.
		TestRoot.Frames(45);
		Assert.Equal("__ShowDialogue true nil hi nil 0|__TargetAround 3 u 1.0|__EfxMove 0 u nil nil true 0.25|" +
			"__HideDialogue true nil hi nil 0|__Fadeout 0.5|__Fadein 0.2", Calls());
		Assert.Equal(1L, Lua("return finished"));
		// Unity's == makes a destroyed object equal null, so the control removes itself once it
		// has finished.
		Assert.True(c == null);
	}

	[Theory]
	[InlineData(true, false, false, "__ShowAside a|__HideAside a|__TargetClean 5")]
	[InlineData(false, true, false, "__ShowAside a|__TargetClean 5|__HideAside a")]
	[InlineData(false, false, false, "__ShowAside a|__HideAside a")]
	[InlineData(true, false, true, "__ShowAside a")]
	public void ClipsCleanUpOnlyWhenTheyRanToTheirEnd(bool onGraphStop, bool onClipStop, bool stopEarly, string calls)
	{
		Start();
		var t = new TimelineAsset();
		var npc = Clip<Npc>(t.CreateTrack<AvatarTrack>("ava"), 0, 1);
		npc.uid = 5;
		npc.isDestoryOnGraphStop = onGraphStop;
		npc.isDestoryOnBehaviourStop = onClipStop;
		Clip<UIShowAsideAsset>(t.CreateTrack<UITrack>("ui"), 0, 1).content = "a";
		PlayableControl c = Play(t);
		TestRoot.Frames(10);
		if (stopEarly)
			c.playableDirector.Stop();
		TestRoot.Frames(30);
		Assert.Equal(calls, Calls());
	}

	// A clip from 0.4 to 0.7 ends at 0.4 + 0.3 - 0.4, a little under 0.3; the one at the timeline's end closes its UI there.
	[Fact]
	public void ClipsThatReachTheirEndHideWhateverTheRoundingOfTheirTimes()
	{
		Start();
		var t = new TimelineAsset();
		TrackAsset ui = t.CreateTrack<UITrack>("ui");
		Clip<UIShowBossNameAsset>(ui, 0.4, 0.3).playerName = "boss";
		Clip<UIShowAsset>(ui, 0.7, 0.6);
		Play(t);
		TestRoot.Frames(45);
		Assert.Equal("__ShowBossName boss u|__HideBossName boss u|__ShowUI false|__CloseUI false", Calls());
	}

	[Fact]
	public void TheCameraLooksAtTheAvatarOnlyDuringItsClip()
	{
		CAvatar me = Start();
		var vcam = new GameObject("vcam").AddComponent<CinemachineVirtualCamera>();
		Transform other = new GameObject("other").transform;
		// Follow points somewhere else, so the test can show the clip changes only LookAt.
		vcam.Follow = other;
		var t = new TimelineAsset();
		var a = Clip<CameraFollowOrLookAvatarAsset>(t.CreateTrack<ActionTrack>("act"), 0, 0.5);
		a.camera.defaultValue = vcam;
		a.uid = 1;
		a.isFollow = false;
		Play(t);
		// After 3 frames, inside the 0 to 0.5 s clip, LookAt is the player; after 20 more it is
		// cleared, and Follow has not changed.
		TestRoot.Frames(3);
		Assert.Same(me.transform, vcam.LookAt);
		Assert.Same(other, vcam.Follow);
		TestRoot.Frames(20);
		Assert.Null(vcam.LookAt);
		Assert.Same(other, vcam.Follow);
	}

	[Theory]
	[InlineData(false, 5f)]
	[InlineData(true, 2f)]
	public void TheAvatarRunsTheDollyPathOverItsClipAndDropsTheCart(bool curve, float midX)
	{
		CAvatar me = Start();
		var path = new GameObject("path").AddComponent<CinemachineSmoothPath>();
		path.m_Waypoints = new[] { new CinemachineSmoothPath.Waypoint(), new CinemachineSmoothPath.Waypoint { position = new Vector3(10, 0, 0) } };
		var t = new TimelineAsset();
		var a = Clip<AvatarDollyTrackAsset>(t.CreateTrack<ActionTrack>("act"), 0, 1);
		a.uid = 1;
		a.path.defaultValue = path;
		a.animationCurve = curve;
		// At the checked point the linear run is halfway along the 10-unit path, at x 5; with the
		// curve, its key at 0.5 gives 0.2 of the path, x 2.
		a.easeCurve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(0.5f, 0.2f), new Keyframe(1, 1));
		Play(t);
		TestRoot.Frames(16);
		Assert.Equal(midX, me.transform.position.x, 3);
		// The cart lock is on the avatar while the clip runs and gone after it ends, which leaves
		// the avatar near the path's end, between 9.5 and 10.
		Assert.NotNull(me.GetComponent<CinemachineDollyCartLock>());
		TestRoot.Frames(20);
		Assert.InRange(me.transform.position.x, 9.5f, 10f);
		Assert.Null(me.GetComponent<CinemachineDollyCartLock>());
	}

	[Fact]
	public void AnimationsMixByTheirWeightsAtTheClipsFraction()
	{
		CAvatar me = Start();
		var anim = me.gameObject.AddComponent<Animator>();
		anim.runtimeAnimatorController = new RuntimeAnimatorController { animationClips = new[] { new AnimationClip { name = "run", length = 2 }, new AnimationClip { name = "idle", length = 4 } } };
		me.animationMotion.Aniamtor = anim;
		var t = new TimelineAsset();
		var a = Clip<PlayAnimClipMixerAsset>(t.CreateTrack<PlayAnimTrack>("anim"), 0, 1);
		a.uid = 1;
		a.dataList.Add(new PlayAnimData { action = "run" });
		a.dataList.Add(new PlayAnimData { action = "idle", weights = 3 });
		PlayableControl c = Play(t);
		TestRoot.Frames(16);
		// The clip's playable is the first input of the root playable's first input.
		Playable clip = c.playableDirector.playableGraph.GetRootPlayable(0).GetInput(0).GetInput(0);
		var mixer = ((ScriptPlayable<PlayAnimClipMixerBehaviour>)clip).GetBehaviour().mixerPlayable;
		// 0.75 fits run weighing 1 against idle's 3, since 3 / (1 + 3) = 0.75; idle's time of 2.0
		// is half of its 4-second length at the clip's halfway point.
		Assert.Equal(0.75f, mixer.GetInputWeight(1));
		Assert.Equal(2.0, mixer.GetInput(1).GetTime(), 3);
	}

	[Fact]
	public void TheSampleTracksScaleTimeTweenTheTransformAndSwitchTheText()
	{
		TestRoot.Fresh();
		var t = new TimelineAsset();
		// Time runs at half speed while this clip plays. The tween goes from an object at the
		// origin to one at z 8, and the checks expect a quarter of the way, z 2. Stopping puts
		// timeScale back to 1.
		Clip<TimeDilationClip>(t.CreateTrack<TimeDilationTrack>("slow"), 0, 1).template.timeScale = 0.5f;
		var move = t.CreateTrack<TransformTweenTrack>("move");
		var tw = Clip<TransformTweenClip>(move, 0, 1);
		tw.startLocation.defaultValue = new GameObject("a").transform;
		tw.endLocation.defaultValue = new GameObject("b").transform;
		((Transform)tw.endLocation.defaultValue).position = new Vector3(0, 0, 8);
		var text = t.CreateTrack<TextSwitcherTrack>("text");
		Clip<TextSwitcherClip>(text, 0, 1).template.text = "go";
		var d = new GameObject("cut").AddComponent<PlayableDirector>();
		Transform mover = new GameObject("m").transform;
		var label = new GameObject("l").AddComponent<Text>();
		d.SetGenericBinding(move, mover);
		d.SetGenericBinding(text, label);
		d.playableAsset = t;
		d.Play();
		TestRoot.Frames(16);
		Assert.Equal(0.5f, Time.timeScale);
		Assert.Equal(2f, mover.position.z, 3);
		Assert.Equal("go", label.text);
		d.Stop();
		Assert.Equal(1f, Time.timeScale);
	}

	[Theory]
	[InlineData(0f, true)]
	[InlineData(0.5f, false)]
	public void AnEffectPreviewDestroysItselfOnlyAfterItsTime(float dead, bool alive)
	{
		TestRoot.Fresh();
		var p = new GameObject("efx").AddComponent<TimelineEfxPreview>();
		new GameObject("ps").AddComponent<ParticleSystem>().transform.SetParent(p.transform);
		p.particleDead = dead;
		p.PreviewParticle();
		// The loop ends early once p is destroyed, since Unity's bool conversion is false then,
		// and EditorUpdate is called by hand each frame. With particleDead at 0 the preview stays;
		// at 0.5 it is gone within twenty frames.
		for (int i = 0; i < 20 && p; i++)
		{
			TestRoot.Frames(1);
			p.EditorUpdate();
		}
		Assert.Equal(alive, (bool)p);
	}
}
