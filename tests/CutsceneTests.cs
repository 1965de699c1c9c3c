/*
 * These tests drive the cutscene camera, the minimap maths and the scroll carousel through their
 * C# and Lua entry points, then step frames and check positions, alphas and callback counts. Each
 * test first starts the game through TestRoot and builds its own objects, then advances time with
 * TestRoot.Frames. Lua code runs in the one state held by CLuaManager, so globals that one chunk
 * sets (ended, got, centre, clicked) can be read by later Lua calls. The frame counts work out at
 * 30 frames a second: 15 frames are half of a one-second fade.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CutsceneTests
{
	/// <summary>
	/// doString returns the chunk's result, and Lua integers come back as long, which is why the
	/// asserts use 1L and 3L; a chunk that only defines functions leaves them as globals for
	/// callFunction.
	/// </summary>
	static object Lua(string code)
	{
		return CLuaManager.getInstance().m_LuaState.doString(code);
	}

	/// <summary>
	/// The 0.01 tolerance absorbs float error from stepping per frame; the message shows both
	/// vectors when the check fails.
	/// </summary>
	static void Near(Vector3 want, Vector3 got)
	{
		Assert.True(Vector3.Distance(want, got) < 0.01f, want + " != " + got);
	}

	/// <summary>
	/// The game is started before the camera is added, so the managers the camera uses, the Lua
	/// state among them, exist for each test.
	/// </summary>
	static CCutscenesCamera Cam()
	{
		TestRoot.StartGame();
		return new GameObject("cut").AddComponent<CCutscenesCamera>();
	}

	[Fact]
	public void LuaFollowsATargetForItsTimeThenCallsBack()
	{
		CCutscenesCamera cam = Cam();
		// The callback counts its calls in the Lua global ended, so the C# side can read the count
		// back with "return ended".
		Lua("ended = 0 function cut(c, t) c:StartFollow(function(o) ended = ended + 1 end, t, 10, 0, 1) end");
		var target = new GameObject("hero").transform;
		target.position = new Vector3(5, 0, 5);
		CLuaManager.getInstance().callFunction("cut", cam, target);
		TestRoot.Frames(2);
		// Two frames in, the camera sits 10 units behind the hero on z: (5, 0, 5) gives (5, 0,
		// -5).
		Near(new Vector3(5, 0, -5), cam.transform.position);
		TestRoot.Frames(30);
		// After 32 frames the follow, whose last argument is 1, has ended, so moving the hero must
		// leave the camera where it was, and the callback has run exactly once.
		target.position = Vector3.zero;
		TestRoot.Frames(2);
		Near(new Vector3(5, 0, -5), cam.transform.position);
		Assert.Equal(1L, Lua("return ended"));
	}

	/// <summary>
	/// Type 0 takes the cover from alpha 1 to 0 and type 1 from 0 to 1; over one second, 15 frames
	/// reach 0.5 and 35 frames pass the end.
	/// </summary>
	[Theory]
	[InlineData(0, 1f, 0.5f, 0f)]
	[InlineData(1, 0f, 0.5f, 1f)]
	public void FadesInOrOut(int type, float start, float half, float end)
	{
		CCutscenesCamera cam = Cam();
		int ended = 0;
		cam.StartFadeInOut(o => ended++, type, 1);
		UITexture cover = cam.GetComponentInChildren<UITexture>();
		Assert.Equal(start, cover.alpha);
		TestRoot.Frames(15);
		// The half-way alpha is compared to 2 decimal places, because frame steps do not land
		// exactly on 0.5.
		Assert.Equal(half, cover.alpha, 2);
		TestRoot.Frames(20);
		Assert.Equal(end, cover.alpha);
		Assert.Equal(1, ended);
	}

	/// <summary>
	/// The asserts fit a weighted Bezier at t = 0.5: (0.25·P0 + 0.5·w·P1 + 0.25·P2) / (0.5 +
	/// 0.5·w); w = 1 gives (10, 5, 0), and w = 2 gives (15, 10, 0) / 1.5 = (10, 6.67, 0). The given
	/// rotation (0, 90, 0) holds throughout. After 35 frames one loop has ended, while two have
	/// not.
	/// </summary>
	[Theory]
	[InlineData(1, 1, 5f)]
	[InlineData(2, 2, 6.67f)]
	public void BezierMovesByItsWeightsAndLoops(int loops, int middleWeight, float midY)
	{
		CCutscenesCamera cam = Cam();
		int ended = 0;
		var pts = new[] { Vector3.zero, new Vector3(10, 10, 0), new Vector3(20, 0, 0) };
		cam.StartBezierMove(o => ended++, new Vector3(0, 90, 0), pts, new[] { 1, middleWeight, 1 }, false, 1, loops, null, false);
		TestRoot.Frames(15);
		Near(new Vector3(10, midY, 0), cam.transform.position);
		Near(new Vector3(0, 90, 0), cam.transform.eulerAngles);
		TestRoot.Frames(20);
		Assert.Equal(loops == 1 ? 1 : 0, ended);
	}

	[Fact]
	public void LineMoveReachesTheTargetAndClearAllEndsMovesWithoutCallback()
	{
		CCutscenesCamera cam = Cam();
		var target = new GameObject("t").transform;
		target.position = new Vector3(0, 0, 10);
		int ended = 0;
		// The end point is the target plus the offset: (0, 0, 10) + (0, 2, 0).
		cam.StartLineMove(o => ended++, target, new Vector3(0, 2, 0), 1, 1);
		TestRoot.Frames(35);
		Near(new Vector3(0, 2, 10), cam.transform.position);
		Assert.Equal(1, ended);
		// ClearAll right after starting a move and a fade must cancel both: no further callback
		// runs, and the camera stays at (0, 2, 10) instead of moving on to (0, 0, 10).
		cam.StartLineMove(o => ended++, target, Vector3.zero, 1, 0);
		cam.StartFadeInOut(o => ended++, 0, 1);
		cam.ClearAll();
		TestRoot.Frames(35);
		Assert.Equal(1, ended);
		Near(new Vector3(0, 2, 10), cam.transform.position);
	}

	[Fact]
	public void ShakeStepsThroughItsOffsetsThenResets()
	{
		CCutscenesCamera cam = Cam();
		ShakeData s = cam.shakeOrder;
		s.isShake = true;
		s.shakeX = 1;
		s.shakeXTimes = 1;
		s.shakeTimes = 0.15f;
		// Sampling x once per frame gives one swing of amplitude shakeX, 0, 1, 0, -1, 0, and by
		// the fifth frame the 0.15 s shake is over and isShake is cleared.
		float[] xs = Enumerable.Range(0, 5).Select(i => { TestRoot.Frames(1); return cam.transform.position.x; }).ToArray();
		Assert.Equal(new float[] { 0, 1, 0, -1, 0 }, xs);
		Assert.False(s.isShake);
	}

	[Fact]
	public void LuaConvertsWorldToMinimapAndBack()
	{
		TestRoot.StartGame();
		var camGo = new GameObject("minimap");
		camGo.AddComponent<Camera>().orthographicSize = 50;
		camGo.transform.position = new Vector3(100, 30, 200);
		UITexture tex = new GameObject("map").AddComponent<UITexture>();
		tex.width = 400;
		tex.height = 200;
		Lua(@"function mm(c, t) local M = CMinimapMath M.UpdateCurMapCoordinateValue(c, t)
			M.ConvertMapPos2Mini(150, 225, M.UpdateCurMapCoordinateValue_S_X, M.UpdateCurMapCoordinateValue_S_Z, M.UpdateCurMapCoordinateValue_E_X, M.UpdateCurMapCoordinateValue_E_Z, 400, 200)
			M.ConvertMiniPos2Map(M.ConvertMapPos2Mini_X, M.ConvertMapPos2Mini_Y, 0, 150, 200, 250, 400, 200)
			return M.UpdateCurMapCoordinateValue_S_X .. ' ' .. M.UpdateCurMapCoordinateValue_E_Z .. ' ' .. M.ConvertMapPos2Mini_X .. ' ' .. M.ConvertMapPos2Mini_Y .. ' ' .. M.ConvertMiniPos2Map_X .. ' ' .. M.ConvertMiniPos2Map_Z end");
		// The expected values read as a 200 by 100 area centred on the camera at (100, 200), since
		// ortho size 50 is half the z span: x runs 0..200 and z 150..250. The point (150, 225)
		// lies 50 and 25 units from the centre, which is (100, 50) on the 400 by 200 texture, and
		// converting back returns (150, 225). Lua prints floats with ".0".
		Assert.Equal("0.0 250.0 100.0 50.0 150.0 225.0", CLuaManager.getInstance().callFunction("mm", camGo.transform, tex));
	}

	/// <summary>
	/// Every carousel uses cells 100 wide, bend 10, scale loss 0.2, alpha 0.5 and depth offset 5;
	/// the tests below derive their expected numbers from these.
	/// </summary>
	static UIScrollAnimationList List(bool loop, int count)
	{
		TestRoot.StartGame();
		var list = new GameObject("list").AddComponent<UIScrollAnimationList>();
		list.grid = NGUITools.AddChild(list.gameObject).AddComponent<UIGrid>();
		list.grid.cellWidth = 100;
		list.mItem = new GameObject("item");
		list.mItem.AddComponent<UIWidget>();
		list.isLoop = loop;
		list.loopCount = count;
		list.curveValue = 10;
		list.scaleValue = 0.2f;
		list.alphaValue = 0.5f;
		list.offsetValue = 5;
		return list;
	}

	static GameObject[] Datas(int n)
	{
		return Enumerable.Range(0, n).Select(i => new GameObject("d" + i)).ToArray();
	}

	[Fact]
	public void LuaCarouselRefreshesCentresAndAnimatesItsItems()
	{
		UIScrollAnimationList list = List(false, 0);
		// got collects each refreshed item's data, while centre and clicked keep the last data
		// passed to the second and third callbacks.
		Lua("got = {} function init(l) l:OnInit(function(g, d) got[#got + 1] = d end, function(g, d) centre = d end, function(g, d) clicked = d end) end");
		CLuaManager.getInstance().callFunction("init", list);
		GameObject[] d = Datas(3);
		list.OnRefresh(d, 1);
		Assert.Equal(3L, Lua("return #got"));
		Assert.Same(d[1], Lua("return centre"));
		Transform first = list.grid.transform.GetChild(0);
		// One cell left of centre, the item sits at x -100 (cellWidth), y -10 (curveValue) and z 5
		// (offsetValue), with scale 1 - 0.2 and alpha 0.5.
		Near(new Vector3(-100, -10, 5), first.localPosition);
		Assert.Equal(0.8f, first.localScale.x, 3);
		Assert.Equal(0.5f, first.GetComponent<UIWidget>().alpha, 3);
		// A click on an off-centre item both reports it and centres it, so it moves to the origin.
		first.gameObject.SendMessage("OnClick");
		Assert.Same(d[0], Lua("return clicked"));
		Assert.Same(d[0], Lua("return centre"));
		Near(Vector3.zero, first.localPosition);
	}

	// Centring index -1 of five: a loop wraps to the last and shows
	// loopCount items either side (all for 0); else it stops at the first.
	[Theory]
	[InlineData(true, 1, 100f, false)]
	[InlineData(false, 1, 0f, true)]
	[InlineData(true, 0, 100f, true)]
	public void CarouselWrapsOnlyWhenLooping(bool loop, int count, float firstX, bool thirdShown)
	{
		UIScrollAnimationList list = List(loop, count);
		list.OnRefresh(Datas(5), 0);
		list.JumpToCenter(-1);
		Transform g = list.grid.transform;
		// With wrapping, item 4 is centred and item 0 sits one cell to its right (x 100); with
		// loopCount 1, item 2 is two away and hidden.
		Assert.Equal(firstX, g.GetChild(0).localPosition.x);
		Assert.Equal(thirdShown, g.GetChild(2).gameObject.activeSelf);
	}
}
