/*
 * Tests several game jobs against the engine that TestRoot runs: word lookup and the language
 * popup, avatar moves driven by CAvatarBehavior, the scene rig with its RPG camera, the direction
 * grid of MyRoleCtrl, and notification registration. Avatar makes an avatar with its behaviour and
 * runs one frame, so Start has run before any move is asked for. Near compares positions to within
 * a thousandth of a unit. Every frame is 1/30 s, so the frame counts below are times.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class MiscJobTests
{
	[Fact]
	public void StartLoadsWordsAndLanguagePopupSetsLanguage()
	{
		TestRoot.StartGame();
		// Both lookups, CLocalization and XULocalization's Localization, must give the same
		// English for the same key once the start has loaded the words.
		Assert.Equal("Downloading resources", CLocalization.getInstance().Translate("资源下载中"));
		Assert.Equal("Downloading resources", XULocalization.Localization.Translate("资源下载中"));

		Localization.language = "English";
		var go = new GameObject("lang");
		var list = go.AddComponent<UIPopupList>();
		go.AddComponent<LanguageSelection>();
		// Adding LanguageSelection fills the popup and takes its value from the language set just
		// before; after one frame, changing the popup writes the language back.
		Assert.Equal(new[] { "English", "Chinese" }, list.items);
		Assert.Equal("English", list.value);
		TestRoot.Frames(1);
		list.value = "Chinese";
		Assert.Equal("Chinese", Localization.language);
	}

	// An avatar with the behaviour, after its Start.
	static (CAvatar, CAvatarBehavior, List<object>) Avatar(Vector3 at)
	{
		var go = new GameObject("ava");
		go.transform.position = at;
		var ava = go.AddComponent<CAvatar>();
		var beh = go.AddComponent<CAvatarBehavior>();
		TestRoot.Frames(1);
		return (ava, beh, new List<object>());
	}

	static void Near(Vector3 expected, CAvatar ava) => Assert.True(Vector3.Distance(expected, ava.transform.position) < 1e-3f, ava.transform.position.ToString());

	[Fact]
	public void MoveToPositionStopsOrArrivesOnce()
	{
		TestRoot.StartGame();
		var (ava, beh, done) = Avatar(Vector3.zero);
		// At speed 3, 15 frames is half a second, so 1.5 units along x. StopMove then holds it
		// there through 30 more frames, and the callback is never called.
		beh.MoveToPosition(ava, new Vector3(3, 0, 0), 3, done.Add);
		TestRoot.Frames(15);
		beh.StopMove();
		TestRoot.Frames(30);
		Assert.Equal(1.5f, ava.transform.position.x, 3);
		Assert.Empty(done);

		// From (1.5, 0, 0) the target is 2 units away, about 20 frames at speed 3, so 30 frames
		// are enough and done gets the avatar exactly once.
		beh.MoveToPosition(ava, new Vector3(1.5f, 0, 2), 3, done.Add);
		TestRoot.Frames(30);
		Near(new Vector3(1.5f, 0, 2), ava);
		Assert.Equal(new object[] { ava }, done);
	}

	[Theory]
	[InlineData(1)]
	[InlineData(-1)]
	public void CircleAndRectangleGoRoundTheTargetOnceByDir(int dir)
	{
		TestRoot.Fresh();
		var (ava, beh, done) = Avatar(new Vector3(2, 0, 0));
		var (target, _, _) = Avatar(Vector3.zero);
		// The avatar starts 2 units out on x from a target at the origin. The checks fit a quarter
		// turn a second: after 30 frames it is at (0, 0, -2·dir), after 90 more it is back at the
		// start, and done has had one call.
		beh.RotateAroundCircle(ava, target, 90, dir, done.Add);
		TestRoot.Frames(30);
		Near(new Vector3(0, 0, -2 * dir), ava);
		TestRoot.Frames(90);
		Near(new Vector3(2, 0, 0), ava);
		Assert.Single(done);

		// The positions checked after 1, 2 and 5 frames are corners of the 4 by 2 rectangle round
		// the target, ±2 on x and ±1 on z, and the middle one depends on dir; done then holds its
		// second entry.
		beh.RectangleMove(ava, target, 4, 2, 300, dir, done.Add);
		TestRoot.Frames(1);
		Near(new Vector3(-2, 0, 1), ava);
		TestRoot.Frames(1);
		Near(new Vector3(dir * 2, 0, dir), ava);
		TestRoot.Frames(3);
		Near(new Vector3(-2, 0, 1), ava);
		Assert.Equal(2, done.Count);
	}

	[Theory]
	[InlineData(RuntimePlatform.LinuxPlayer, typeof(SimpleRpgCamera))]
	[InlineData(RuntimePlatform.Android, typeof(SimpleRpgCameraMobile))]
	public void SceneTestRigPlacesRoleAndBuildsRpgCameraFromConfig(RuntimePlatform platform, Type rpgType)
	{
		TestRoot.Fresh();
		// The platform decides which camera component SceneTest adds: SimpleRpgCamera for the
		// player, SimpleRpgCameraMobile for Android.
		Host.platform = platform;
		var role = new GameObject("scene").AddComponent<SceneTest>();
		TestRoot.Frames(3);
		Assert.Equal(2.68f, role.transform.position.y);
		var cam = GameObject.Find("MyCamCtrl");
		Assert.Equal(40, cam.GetComponent<Camera>().fieldOfView);
		var rpg = (SimpleRpgCameraBase)cam.GetComponent(rpgType);
		Assert.Same(role.transform, rpg.target);
		Assert.Equal(9, rpg.distance);
		Assert.False(rpg.stayBehindTarget);
		// A held W walks the role the way the camera looks, half a unit a frame.
		Vector3 start = role.transform.position, ahead = cam.transform.forward;
		Host.keys.Add(KeyCode.W);
		TestRoot.Frames(4);
		Vector3 walked = role.transform.position - start;
		// Four frames at half a unit make 2 units, scaled by the flat part of the camera's forward
		// and checked to one decimal place; the dot product shows the walk goes forward.
		Assert.Equal(2f * new Vector2(ahead.x, ahead.z).magnitude, new Vector2(walked.x, walked.z).magnitude, 1);
		Assert.True(Vector3.Dot(walked, ahead) > 0);
	}

	[Theory]
	[InlineData(0, 1, JoyDirection.forward)]
	[InlineData(1, 1, JoyDirection.forwardright)]
	[InlineData(-1, 1, JoyDirection.forwardleft)]
	[InlineData(1, 0, JoyDirection.right)]
	[InlineData(-1, 0, JoyDirection.left)]
	[InlineData(1, -1, JoyDirection.backright)]
	[InlineData(-1, -1, JoyDirection.backleft)]
	[InlineData(0, -1, JoyDirection.back)]
	public void DirectionGridCameraPicksTheBandOfTheAngle(int x, int z, JoyDirection expected)
	{
		TestRoot.Fresh();
		var cam = new GameObject("cam").transform;
		cam.eulerAngles = new Vector3(0, 90, 0);
		// The camera is yawed 90°, yet the band follows the input's own angle and not the turned
		// one; the move comes back as the full (x, 0, z) turned by the camera, not the halved
		// input.
		Vector3 move = MyRoleCtrl.DirectionGridCamera(cam, new Vector3(x, 0, z) * 0.5f, out JoyDirection got);
		Assert.Equal(expected, got);
		Assert.True(Vector3.Distance(cam.rotation * new Vector3(x, 0, z), move) < 1e-4f);
	}

	[Fact]
	public void NotificationRegisterRejectsEmptyContentAndBadTime()
	{
		var n = NotificationManager.Instance;
		// A non-empty content with "08:05" is accepted. An empty content throws ArgumentException,
		// and a one-digit hour, "8:05", throws FormatException.
		n.Register(1, "t", "c", "08:05", true);
		Assert.Throws<ArgumentException>(() => n.Register(1, "t", "", "08:05", false));
		Assert.Throws<FormatException>(() => n.Register(1, "t", "c", "8:05", false));
	}
}
