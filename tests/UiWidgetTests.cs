/*
 * Tests of NGUI widgets and effects, most of which pass input on to Lua functions. Start runs the
 * game and defines ui_ev, which appends every argument to ev; Sent and Keys read ev back in order.
 * Input reaches the widgets as SendMessage calls to their NGUI handlers (OnClick, OnPress, OnDrag,
 * OnDragEnd), and TestRoot.Frames moves time forward. Host sets the mouse position and buttons,
 * and UICamera.hoveredObject sets what lies under the pointer. Tests that need no Lua use
 * TestRoot.Fresh instead.
 */
using System.Collections.Generic;
using System.Linq;
using SLua;
using UnityEngine;
using Xunit;

public class UiWidgetTests
{
	static object Lua(string code)
	{
		// Runs a chunk in the shared Lua state and returns what doString gives back.
		return CLuaManager.getInstance().m_LuaState.doString(code);
	}

	// The start, with a Lua function ui_ev that keeps what it is sent in the table ev.
	static void Start()
	{
		TestRoot.StartGame();
		Lua("ev = {} function ui_ev(d) ev[#ev + 1] = d end");
	}

	static List<object> Sent()
	{
		var l = new List<object>();
		// Event data and drag deltas come back as their C# types, which is what Keys matches on.
		foreach (LuaTable.TablePair p in (LuaTable)Lua("return ev"))
		{
			l.Add(p.value);
		}
		return l;
	}

	// The keys of the events sent, a drag delta as "x:y".
	static string Keys()
	{
		return string.Join(" ", Sent().Select(o => o is CMonUIManager.TEventData d ? d.m_strTargetKey : o is Vector2 v ? v.x + ":" + v.y : "?"));
	}

	static T Add<T>(string name) where T : Component
	{
		// Each call makes a new root-level object holding only T.
		return new GameObject(name).AddComponent<T>();
	}

	[Fact]
	public void WidgetClicksDragsLinksAndCountdownsReachLua()
	{
		Start();
		CSendEvent send = Add<CSendEvent>("send");
		send.eventID = "ui_ev";
		send.targetKey = "bag";
		send.SendMessage("OnClick");
		send.triggerByThis = false;
		// With triggerByThis off, the second click sends nothing, so "bag" appears once.
		send.SendMessage("OnClick");
		CScrollEvent scroll = send.gameObject.AddComponent<CScrollEvent>();
		scroll.eventID = "ui_ev";
		scroll.btnKey = "list";
		scroll.SendMessage("OnDrag", new Vector2(3, 4));
		CSendDragEvent drag = Add<CSendDragEvent>("drag");
		drag.eventID = "ui_ev";
		drag.SendMessage("OnDrag", new Vector2(3, 4));
		drag.SendMessage("OnPress", false);
		UILabel label = Add<UILabel>("chat");
		// Clicking the label sends the value inside [url=...], here "npc_3".
		label.text = "go to [url=npc_3]Li[/url]";
		label.gameObject.AddComponent<CLinkEvent>().textLinkEvent = "ui_ev";
		CSaveTime timer = Add<CSaveTime>("timer");
		timer.eventID = "ui_ev";
		timer.targetKey = "up";
		timer.time = 0.05f;
		// The 0.05 timer has not fired after two frames.
		TestRoot.Frames(2);
		label.SendMessage("OnClick");
		// After "bag", the scroll and drag objects send "list", "3:4" and "0:0", and then the link
		// sends "npc_3".
		Assert.Equal("bag list 3:4 0:0 npc_3", Keys());
		TestRoot.Frames(1);
		Assert.Equal("bag list 3:4 0:0 npc_3 up", Keys());
		TestRoot.Frames(4);
		// The timer fires once and does not repeat by itself.
		Assert.Equal("bag list 3:4 0:0 npc_3 up", Keys());
		// Setting time again arms the timer for one more "up".
		timer.time = 0.05f;
		TestRoot.Frames(3);
		Assert.Equal("bag list 3:4 0:0 npc_3 up up", Keys());
	}

	[Theory]
	[InlineData(5, "CLICK")]
	[InlineData(40, "START END")]
	public void PressTellsAClickFromAHold(int frames, string keys)
	{
		Start();
		CPress press = Add<CPress>("press");
		press.pressEventID = press.clickEventID = "ui_ev";
		// With pressTime 1, a 5-frame press counts as a click and a 40-frame press as a hold.
		press.pressTime = 1;
		TestRoot.Frames(1);
		press.SendMessage("OnPress", true);
		TestRoot.Frames(frames);
		press.SendMessage("OnPress", false);
		Assert.Equal(keys, Keys());
	}

	// Both count real time, so a stopped game time does not hold them back.
	[Theory]
	[InlineData(30, "START END")]
	[InlineData(90, "START ING hold END")]
	public void LongPressesSendOnceTheHoldPassesItsDuration(int frames, string keys)
	{
		Start();
		CLongPress longPress = Add<CLongPress>("long");
		longPress.EventID = "ui_ev";
		// CPressEvent sits on the same object and sends "hold" only after the hold passes its
		// duration. In 30 frames that never happens; in 90 frames an "ING" from the long press
		// also comes first.
		CPressEvent pressEvent = longPress.gameObject.AddComponent<CPressEvent>();
		pressEvent.EventID = "ui_ev";
		pressEvent.targetKey = "hold";
		// Game time is stopped here; events still arrive, which shows both components count real
		// time.
		Time.timeScale = 0;
		longPress.SendMessage("OnPress", true);
		TestRoot.Frames(frames);
		longPress.SendMessage("OnPress", false);
		Assert.Equal(keys, Keys());
	}

	[Fact]
	public void PositionEventsCarryWhereThePressWas()
	{
		Start();
		// pos_ev appends both arguments, so one position event adds two entries.
		Lua("function pos_ev(p, key) ev[#ev + 1] = p ev[#ev + 1] = key end");
		CSendPosEvent pos = Add<CSendPosEvent>("pos");
		pos.eventID = "pos_ev";
		pos.targetKey = "map";
		UILabel label = Add<UILabel>("link");
		label.text = "[url=item1]sword[/url]";
		label.gameObject.AddComponent<CSendLinkAndPosEvent>().textLinkEvent = "ui_ev";
		TestRoot.Frames(1);
		pos.SendMessage("OnClick");
		// A click before any mouse press sends nothing.
		Assert.Empty(Sent());
		// One frame with the left button down at (300, 200) records the press position.
		Host.mousePosition = new Vector3(300, 200, 0);
		Host.mouseButtons[0] = true;
		TestRoot.Frames(1);
		Host.mouseButtons[0] = false;
		pos.SendMessage("OnClick");
		// Two clicks give only one position event, as the count of 3 below shows.
		pos.SendMessage("OnClick");
		label.SendMessage("OnClick");
		List<object> sent = Sent();
		Assert.Equal(new object[] { new Vector3(300, 200, 0), "map" }, sent.Take(2));
		// The link key is the url value followed by the x, y and z of the press, joined with
		// commas.
		Assert.Equal("item1,300,200,0", ((CMonUIManager.TEventData)sent[2]).m_strTargetKey);
		Assert.Equal(3, sent.Count);
	}

	// A loop list under parent, of rows 50 high, 4 of them at most; its events go to ui_ev.
	static CLoopScrollView LoopList(Transform parent)
	{
		GameObject cell = new GameObject("cell"), go = new GameObject("list");
		cell.AddComponent<UIWidget>().height = 50;
		cell.AddComponent<UIDragScrollView>();
		go.transform.SetParent(parent, false);
		// The object stays inactive while the fields are set. Unity runs Awake on activation, so
		// the list sees every field at once.
		go.SetActive(false);
		CLoopScrollView list = go.AddComponent<CLoopScrollView>();
		list.itemPrefab = cell;
		list.scrollView = go.AddComponent<UIScrollView>();
		list.itemParent = go;
		list.poolParent = new GameObject("pool").transform;
		list.height = 50;
		list.maxRowNum = 4;
		list.eventID = "ui_ev";
		go.SetActive(true);
		return list;
	}

	[Fact]
	public void LoopListFillsItsRowsThenJumpsAndGrowsTowardsTheHead()
	{
		Start();
		CLoopScrollView list = LoopList(null);
		List<int> inits = new List<int>(), recycled = new List<int>();
		// With six items and maxRowNum 4, only rows 1 to 4 are built at first, 50 apart.
		list.Init(6, (i, t) => inits.Add(i), (i, t) => recycled.Add(i));
		// Row 3 sits at y -150, that is 3 times -50.
		Assert.Equal(-150f, list.itemsList[3].widget.transform.localPosition.y);
		list.GotoIndex(3, 6);
		TestRoot.Frames(2);
		// The jump recycles rows 1 to 4 and initialises 3, 2 and 1. Index 3 lands at y 0, with
		// rows above it at 50 and 100.
		Assert.Equal(new[] { 1, 2, 3, 4, 3, 2, 1 }, inits);
		Assert.Equal(new[] { 1, 2, 3, 4 }, recycled);
		Assert.Equal("2 3 4 2 3 1", Keys());
		Assert.Equal(new[] { "item1:100", "item2:50", "item3:0" }, list.itemsList.Select(o => o.widget.name + ":" + o.widget.transform.localPosition.y));
		Assert.Equal(list.scrollView, list.itemsList[0].widget.GetComponent<UIDragScrollView>().scrollView);
		// One built row is left over in the pool.
		Assert.Single(list.poolParent.GetComponentsInChildren<UIWidget>(true));
	}

	// As NGUI scrolls, the panel moves its content up and its clip offset down; a row that left the clip region goes
	// to the pool and comes back as the next row below.
	[Fact]
	public void LoopListRecyclesTheRowsThatScrollOutOfItsPanel()
	{
		Start();
		UIPanel panel = Add<UIPanel>("panel");
		// The clip region is 100 high and centred at y -50, so it shows y 0 down to -100 before
		// scrolling.
		panel.baseClipRegion = new Vector4(0, -50, 100, 100);
		CLoopScrollView list = LoopList(panel.transform);
		list.Init(10, null, null);
		for (int y = 50; y <= 200; y += 50)
		{
			panel.transform.localPosition = new Vector3(0, y, 0);
			panel.clipOffset = new Vector2(0, -y);
			TestRoot.Frames(1);
		}
		// After four 50-unit steps, rows 4 to 7 are in view, and the list still holds four
		// children.
		Assert.Equal(new[] { "item4", "item5", "item6", "item7" }, list.itemsList.Select(o => o.widget.name));
		Assert.Equal(4, list.itemParent.transform.childCount);
		// Back at the top, a jump lays the rows after the one it goes to, each the next index.
		panel.transform.localPosition = Vector3.zero;
		panel.clipOffset = Vector2.zero;
		list.GotoIndex(7, 10);
		TestRoot.Frames(3);
		Assert.Equal(new[] { "item6", "item7", "item8", "item9" }, list.itemsList.Select(o => o.widget.name));
	}

	[Fact]
	public void GridLaysItsItemsInPagesOfRows()
	{
		TestRoot.Fresh();
		GameObject cell = new GameObject("cell");
		cell.AddComponent<UIButton>();
		CMonGrid grid = Add<CMonGrid>("grid");
		grid.itemPrefab = cell;
		grid.size = 22;
		grid.onePage = 20;
		grid.initData();
		List<GameObject> items = grid.lstItems;
		// With 22 items and 20 a page, item 6 sits at (148, -126), and item 20 starts the second
		// page at x 740.
		Assert.Equal((22, 148f, -126f, 740f), (items.Count, items[6].transform.localPosition.x, items[6].transform.localPosition.y, items[20].transform.localPosition.x));
		Assert.Equal(items[21].name, items[21].GetComponent<UIButton>().btnKey);
		// Each item's btnKey equals its name, and names end with a 1-based index, so the 22nd ends
		// in "_22".
		Assert.EndsWith("_22", items[21].name);
		// A smaller size rebuilds the grid: the old items go, and no template copy stays behind.
		grid.size = 3;
		grid.initData();
		// Object.Destroy takes effect at the end of a frame, so the count is read after one frame.
		TestRoot.Frames(1);
		Assert.Equal(3, grid.transform.childCount);
		Assert.DoesNotContain(Object.FindObjectsOfType<Transform>(), t => t.parent == null && t.name.EndsWith("_1"));
	}

	[Fact]
	public void PagesAndTogglesFollowEachOther()
	{
		Start();
		GameObject pages = new GameObject("pages"), page = new GameObject("p2"), other = new GameObject("p1");
		page.transform.SetParent(pages.transform, false);
		UICenterOnChild center = pages.AddComponent<UICenterOnChild>();
		UIToggle toggle = Add<UIToggle>("tab2");
		CToggleScroll link = toggle.gameObject.AddComponent<CToggleScroll>();
		link.center = center;
		link.page = page;
		link.eventID = "ui_ev";
		link.targetKey = "p2";
		TestRoot.Frames(1);
		center.CenterOn(other.transform);
		// Centring on another page leaves the toggle off, and centring on its page turns it on.
		Assert.False(toggle.value);
		center.CenterOn(page.transform);
		Assert.True(toggle.value);
		center.CenterOn(other.transform);
		toggle.value = false;
		toggle.value = true;
		// Turning the toggle off and on centres its page again.
		Assert.Equal(page, center.centeredObject);
		// Only one "p2" event arrives in all of these steps.
		Assert.Equal("p2", Keys());
	}

	[Fact]
	public void TabTogglesTrackTheBarAndAClickSpringsItToTheTab()
	{
		TestRoot.Fresh();
		UIScrollView view = Add<UIScrollView>("tabs");
		view.horizontalScrollBar = view.gameObject.AddComponent<UIProgressBar>();
		var tabs = new CToggleScrollNew[3];
		for (int i = 0; i < 3; i++)
		{
			GameObject t = new GameObject("t" + i);
			t.transform.SetParent(view.transform, false);
			t.AddComponent<UIToggle>();
			tabs[i] = t.AddComponent<CToggleScrollNew>();
			tabs[i].scrollView = view;
		}
		TestRoot.Frames(1);
		// With the bar at 0 the first tab is active, and at 0.5 the middle one is.
		Assert.Equal(new[] { true, false, false }, tabs.Select(t => t.isActive));
		view.horizontalScrollBar.value = 0.5f;
		TestRoot.Frames(1);
		Assert.Equal(new[] { false, true, false }, tabs.Select(t => t.isActive));
		tabs[2].GetComponent<UIToggle>().value = true;
		tabs[2].SendMessage("OnClick");
		TestRoot.Frames(30);
		// Clicking the third tab springs the bar to 1 within 30 frames.
		Assert.Equal(1f, view.horizontalScrollBar.value);
		Assert.Equal(new[] { false, false, true }, tabs.Select(t => t.isActive));
	}

	[Fact]
	public void DroppedItemTellsLuaWhereItLanded()
	{
		Start();
		Lua("function ui_drop(a) drop = a end");
		GameObject item = new GameObject("gem");
		// The type is found by name in the assembly of CMonUIManager, and its event field is set
		// through reflection.
		Component drop = item.AddComponent(typeof(CMonUIManager).Assembly.GetType("CMonDragDropItem"));
		drop.GetType().GetField("m_strEventID").SetValue(drop, "ui_drop");
		UICamera.hoveredObject = new GameObject("slot3");
		item.SendMessage("OnDrag", new Vector2(10, 0));
		item.SendMessage("OnDragEnd");
		// The drop sends a list with the hovered object's name first and the dragged item's name
		// second.
		Assert.Equal(new[] { "slot3", "gem" }, (List<string>)Lua("return drop"));
	}

	[Fact]
	public void TweensTurnMoveAndResizeWidgets()
	{
		TestRoot.Fresh();
		GameObject orb = new GameObject("orb");
		CTweenRound round = CTweenRound.Begin(orb, 1, 90);
		round.radius = 100;
		TestRoot.Frames(31);
		// After the 1-second turn to 90 degrees at radius 100, the orb is at (0, 100). A duration
		// of 0 moves it to 180 degrees, x -100, at once.
		Assert.Equal((0f, 100f), (Mathf.Round(orb.transform.localPosition.x), Mathf.Round(orb.transform.localPosition.y)));
		CTweenRound.Begin(orb, 0, 180);
		Assert.Equal(-100f, Mathf.Round(orb.transform.localPosition.x));

		UISprite sprite = Add<UISprite>("btn");
		sprite.width = 100;
		sprite.height = 40;
		sprite.transform.SetParent(Add<UITable>("table").transform, false);
		sprite.gameObject.AddComponent<UIButtonScaleSprite>();
		TestRoot.Frames(1);
		sprite.SendMessage("OnPress", true);
		TestRoot.Frames(7);
		// A press grows the 100 by 40 sprite to 104 by 42, and a release while hovered takes it to
		// 110 by 44.
		Assert.Equal((104, 42), (sprite.width, sprite.height));
		UICamera.hoveredObject = sprite.gameObject;
		sprite.SendMessage("OnPress", false);
		TestRoot.Frames(7);
		UICamera.hoveredObject = null;
		Assert.Equal((110, 44), (sprite.width, sprite.height));
		TweenScaleSprite.Begin(sprite.gameObject, 0, new Vector2(2, 0.5f)).updateTable = true;
		TweenScaleSprite.Begin(sprite.gameObject, 0, new Vector2(2, 0.5f));
		// Scale (2, 0.5) is taken from 100 by 40, not from 110 by 44, giving 200 by 20. A second
		// Begin does not compound it, and updateTable from the first one marks the parent table
		// for repositioning.
		Assert.Equal((200, 20, true), (sprite.width, sprite.height, sprite.GetComponentInParent<UITable>().repositionNow));
	}

	[Fact]
	public void CardsFlipAndClipsScrollAway()
	{
		TestRoot.Fresh();
		CTweenFlipCards card = Add<CTweenFlipCards>("card");
		card.positive = new GameObject("front");
		card.reverse = new GameObject("back");
		card.positive.AddComponent<TweenRotation>().to = new Vector3(0, 90, 0);
		TestRoot.Frames(1);
		card.OnPlayPositive();
		TestRoot.Frames(15);
		// Fifteen frames in, the front has turned 45 of its 90 degrees, and the back stands at 90.
		Assert.Equal((45f, 90f), (Mathf.Round(card.positive.transform.eulerAngles.y), Mathf.Round(card.reverse.transform.eulerAngles.y)));
		card.OnPlayReverse();
		TestRoot.Frames(15);
		// Playing reverse for 15 frames leaves the front at 45 degrees.
		Assert.Equal(45f, Mathf.Round(card.positive.transform.eulerAngles.y));

		GameObject go = new GameObject("clip");
		go.SetActive(false);
		CTweenClipping clip = go.AddComponent<CTweenClipping>();
		clip.uiPanel = go.AddComponent<UIPanel>();
		clip.to = new Vector2(0, -200);
		clip.time = 2;
		go.SetActive(true);
		TestRoot.Frames(30);
		// Halfway through its 2-second time, the clip offset is at -100 of -200.
		Assert.Equal(-100f, Mathf.Round(clip.uiPanel.clipOffset.y));
		TestRoot.Frames(31);
		// At the end the object deactivates itself, and reactivating it resets the clip offset to
		// zero.
		Assert.False(go.activeSelf);
		go.SetActive(true);
		Assert.Equal(Vector2.zero, clip.uiPanel.clipOffset);
	}

	[Theory]
	[InlineData(SpinWithMouse.Direct.Y, 0, 350, 0)]
	[InlineData(SpinWithMouse.Direct.Z, 0, 0, 10)]
	public void DragSpinsTheTargetsOnOneAxis(SpinWithMouse.Direct direct, float x, float y, float z)
	{
		TestRoot.Fresh();
		SpinWithMouse spin = Add<SpinWithMouse>("spin");
		spin.direct = direct;
		spin.targetArr = new List<Transform>();
		TestRoot.Frames(1);
		Transform model = new GameObject("model").transform;
		spin.AddTarget(model);
		spin.AddTarget(model);
		spin.SendMessage("OnDrag", new Vector2(20, 5));
		Vector3 e = model.eulerAngles;
		// A drag of (20, 5) turns a target to 350 degrees on Y or 10 on Z. The Y case is 350, not
		// 340, so adding the same target twice does not turn it twice.
		Assert.Equal((x, y, z), (Mathf.Round(e.x), Mathf.Round(e.y), Mathf.Round(e.z)));
		// While it has targets, the spinner's own rotation stays untouched.
		Assert.Equal(Quaternion.identity, spin.transform.rotation);
		spin.RemoveTarget(model);
		spin.SendMessage("OnDrag", new Vector2(20, 5));
		// With no targets left, the same drag turns the spinner itself by the same amount.
		Assert.Equal(y + z, Mathf.Round(spin.transform.eulerAngles.y + spin.transform.eulerAngles.z));
	}

	[Fact]
	public void GreyingTintsSpritesAndButtonsButNotTheExcludedOne()
	{
		TestRoot.StartGame();
		GameObject view = new GameObject("view");
		UISprite icon = Add<UISprite>("icon"), keep = Add<UISprite>("keep");
		UILabel label = Add<UILabel>("name");
		label.color = Color.red;
		foreach (Component c in new Component[] { icon, keep, label })
		{
			c.transform.SetParent(view.transform, false);
		}
		icon.gameObject.AddComponent<UIButton>();
		CGray.getInstance().SetGray(view, "keep");
		// The sprite and the button's default colour go black, while the excluded "keep" sprite
		// stays white.
		Assert.Equal((Color.black, true, Color.black, Color.white), (icon.color, icon.colorChange, icon.GetComponent<UIButton>().defaultColor, keep.color));
		Assert.Equal(Color.white, label.color);
		CGray.getInstance().SetNormal(view);
		// SetNormal gives back the earlier colours, including the label's red.
		Assert.Equal((Color.white, false, Color.red), (icon.color, icon.colorChange, label.color));
	}

	[Fact]
	public void UiEffectTakesItsNodeQueueAndClipAndReportsItsEnd()
	{
		Start();
		UIPanel panel = Add<UIPanel>("panel");
		panel.transform.SetParent(Add<UIRoot>("root").transform, false);
		CEfxOnUISet host = Add<CEfxOnUISet>("host");
		host.transform.SetParent(panel.transform, false);
		host.gameObject.layer = 5;
		host.renderQueue = 3100;
		host.finshEventID = "ui_ev";
		host.targetKey = "fx";
		GameObject fx = new GameObject("fx");
		Renderer r = fx.AddComponent<MeshRenderer>();
		r.sharedMaterial = new Material(Shader.Find("Particles/Additive"));
		host.SetEfx(fx);
		// SetEfx parents the effect under the host and gives it the host's layer and render queue.
		Assert.Equal((host.transform, 5, 3100), (fx.transform.parent, fx.layer, r.sharedMaterial.renderQueue));
		panel.gameObject.AddComponent<ParticleClip>().DoClip(fx.transform);
		// DoClip swaps the shader for its "_Clip" variant and keeps the queue.
		Assert.Equal(("Particles/Additive_Clip", 3100), (r.sharedMaterial.shader.name, r.sharedMaterial.renderQueue));
		panel.baseClipRegion = new Vector4(0, 10, 100, 60);
		panel.gameObject.AddComponent<ClipParticle>();
		TestRoot.Frames(1);
		// A region centred at y 10 and 60 high gives y bounds from 10 - 30 = -20 to 10 + 30 = 40.
		Assert.Equal((-20f, 40f), (r.sharedMaterial.GetFloat("_MinY"), r.sharedMaterial.GetFloat("_MaxY")));
		fx.GetComponent<FXController>().stop();
		TestRoot.Frames(2);
		// Stopping the effect sends the finish key "fx".
		Assert.Equal("fx", Keys());

		bool faded = false;
		host.setEfxActive(true);
		r.sharedMaterial.color = Color.white;
		host.TweenAlpha(0, 0.5f, 1, 0, () => faded = true);
		TestRoot.Frames(16);
		// After 16 frames the fade has run its callback, and alpha is 0.
		Assert.Equal((true, 0f), (faded, r.sharedMaterial.color.a));
	}

	[Fact]
	public void MeshAnimationStepsThroughThePrefixedSpritesAtItsFps()
	{
		TestRoot.Fresh();
		GameObject go = new GameObject("hud");
		go.AddComponent<MeshRenderer>();
		MeshFilter filter = go.AddComponent<MeshFilter>();
		CMeshRenderAnimation anim = go.AddComponent<CMeshRenderAnimation>();
		anim.atlas = new GameObject("atlas").AddComponent<UIAtlas>();
		anim.atlas.texture = new Texture2D(128, 64);
		foreach (string n in new[] { "run_2", "idle", "run_1" })
		{
			// The atlas is 128 by 64. run_2 starts at x 64, and "idle" does not match the prefix.
			anim.atlas.spriteList.Add(new UISpriteData { name = n, x = n == "run_2" ? 64 : 0, width = 64, height = 32 });
		}
		anim.spritePrefix = "run_";
		anim.fps = 10;
		anim.loop = false;
		anim.StartPlay();
		TestRoot.Frames(4);
		Vector2[] uv = filter.mesh.uv;
		// Four frames in at 10 fps, the mesh shows run_2: u from 64/128 = 0.5 to 1 and v from 0.5
		// to 1.
		Assert.Equal((new Vector2(0.5f, 0.5f), Vector2.one), (uv[0], uv[3]));
		Assert.Equal(0.64f, filter.mesh.bounds.size.x, 3);
		TestRoot.Frames(9);
		// With loop off, it stays on run_2 and does not go back to run_1.
		Assert.Equal(new Vector2(0.5f, 0.5f), filter.mesh.uv[0]);
	}

	[Fact]
	public void SkillWheelTurnsByDragSnapsToItsStepsAndCallsItsButtons()
	{
		TestRoot.Fresh();
		UISkillButtonSystem wheel = Add<UISkillButtonSystem>("wheel");
		wheel.goArrowUp = new GameObject("up");
		CSkillScroll icon = Add<CSkillScroll>("skill");
		icon.transform.SetParent(wheel.transform, false);
		var got = new List<int>();
		wheel.EventCall_SkillBtn_Click = got.Add;
		wheel.AddBtnEventsClick(0, 1002);
		TestRoot.Frames(1);
		icon.SendMessage("OnClick");
		Assert.Equal(1002, Assert.Single(got));
		// The click reported skill 1002. One button is active, at x 100.
		Assert.Equal((1, 100f), (wheel.listActiveCount(), icon.transform.localPosition.x));
		icon.SendMessage("OnDrag", new Vector2(0, -20));
		icon.SendMessage("OnDrag", new Vector2(0, -8));
		// Drags of -20 and -8 turn the wheel to 23 degrees.
		Assert.Equal(23f, wheel.transform.localEulerAngles.z, 3);
		icon.SendMessage("OnPress", false);
		TestRoot.Frames(10);
		// Release snaps it to the 30-degree step within 10 frames, while the icon stays upright in
		// world space.
		Assert.Equal(30f, wheel.transform.localEulerAngles.z, 3);
		Assert.Equal(0f, icon.transform.eulerAngles.z, 3);
		icon.SendMessage("OnDrag", new Vector2(0, 20));
		icon.SendMessage("OnDrag", new Vector2(0, 20));
		icon.SendMessage("OnDrag", new Vector2(0, 20));
		// Further drags stop at 0 degrees, and the up arrow shows.
		Assert.Equal(0f, wheel.transform.localEulerAngles.z, 3);
		Assert.True(wheel.goArrowUp.activeSelf);
	}

	[Theory]
	[InlineData(3, "two")]
	[InlineData(15, "one one")]
	public void DoubleClickNeedsTheSecondClickWithinItsInterval(int frames, string keys)
	{
		Start();
		CDoubleClick click = Add<CDoubleClick>("btn");
		click.eventID = click.eventIDSingle = "ui_ev";
		click.targetKey = "two";
		click.targetKeySingle = "one";
		click.isTriggerSingle = true;
		click.SendMessage("OnClick");
		TestRoot.Frames(frames);
		click.SendMessage("OnClick");
		TestRoot.Frames(15);
		// A second click within 3 frames gives "two". After 15 frames, each click is sent as
		// "one".
		Assert.Equal(keys, Keys());
	}

	[Fact]
	public void DraggedModelsKeepTurningAfterReleaseAndDroppedItemsReport()
	{
		Start();
		CDragRotate rotate = Add<CDragRotate>("model");
		rotate.limtInertiaSpeed = 90;
		TestRoot.Frames(1);
		rotate.SendMessage("OnPress", true);
		rotate.SendMessage("OnDrag", new Vector2(-20, 0));
		// A drag of -20 turns the model to 10 degrees.
		Assert.Equal(10f, rotate.transform.eulerAngles.y, 3);
		rotate.SendMessage("OnPress", false);
		TestRoot.Frames(1);
		// After release, inertia adds 3 degrees in one frame. StopRotationTween holds it at 13.
		Assert.Equal(13f, rotate.transform.eulerAngles.y, 3);
		rotate.StopRotationTween();
		TestRoot.Frames(5);
		Assert.Equal(13f, rotate.transform.eulerAngles.y, 3);

		CDragItem item = Add<CDragItem>("gem");
		item.dragEndEventID = "ui_ev";
		UICamera.hoveredObject = null;
		item.SendMessage("OnDragEnd");
		UICamera.hoveredObject = rotate.gameObject;
		item.SendMessage("OnDragEnd");
		// A drop over nothing sends an empty key, hence the leading space; a drop over the model
		// sends "model".
		Assert.Equal(" model", Keys());
	}

	// CAvatarModel, the UI's 3-D model: a Play's end callback also fires when another Play starts.
	[Fact]
	public void ANewPlayEndsTheModelsPendingPlay()
	{
		Start();
		CAvatarModel model = Add<CAvatarModel>("model");
		var ended = new List<string>();
		model.Play("idle", m => ended.Add("idle"));
		model.Play("run", m => ended.Add("run"));
		Assert.Equal(new[] { "idle" }, ended);
		// Setting another clip name also ends the pending "run" play.
		model.aniName = "walk";
		Assert.Equal(new[] { "idle", "run" }, ended);
	}

	[Fact]
	public void NumbersRollToTheirTargetAndAlphaFollowsItsCurve()
	{
		Start();
		UILabel label = Add<UILabel>("gold");
		TweenLabelNumer roll = label.gameObject.AddComponent<TweenLabelNumer>();
		roll.eventID = "ui_ev";
		roll.targetKey = "gold";
		roll.number = 100;
		roll.factor = 0.5f;
		roll.interval = 0.03f;
		roll.Play();
		TestRoot.Frames(1);
		// With factor 0.5, the first step shows 50 of 100. The label then reaches 100 and sends
		// "gold".
		Assert.Equal("50", label.text);
		TestRoot.Frames(6);
		Assert.Equal(("100", "gold"), (label.text, Keys()));

		GameObject mesh = new GameObject("bar");
		Material mat = mesh.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("hud"));
		CMeshAlphaCurve fade = mesh.AddComponent<CMeshAlphaCurve>();
		fade.Play(false);
		Assert.Equal(1f, mat.color.a);
		TestRoot.Frames(15);
		// Play(false) starts at alpha 1, is at 0.5 after 15 frames, and reaches 0 after 35.
		Assert.Equal(0.5f, mat.color.a, 2);
		TestRoot.Frames(20);
		Assert.Equal(0f, mat.color.a);
	}

	[Fact]
	public void CoolDownCountsToTheServerEndTimeAndMeshUvsSpan()
	{
		Start();
		Lua("globalValue = {} function globalValue.GetServerTime() return 1000 end");
		CDManager cd = Add<CDManager>("cd");
		cd.sdrPro = cd.gameObject.AddComponent<UISlider>();
		cd.lblNum = cd.gameObject.AddComponent<UILabel>();
		cd.finishEvent = "ui_ev";
		cd.targetKey = "skill";
		cd.SetSkill(7, 10);
		cd.SetEndTime(1004);
		// The server time is 1000 and the end is 1004, so 4 seconds are left and the slider shows
		// 4/10 = 0.4.
		Assert.Equal(("4", 0.4f), (cd.lblNum.text, cd.sdrPro.value));
		TestRoot.Frames(31);
		Assert.Equal("3", cd.lblNum.text);
		TestRoot.Frames(90);
		// At the end the label is empty, the slider is 0, and "skill" is sent.
		Assert.Equal(("", 0f, "skill"), (cd.lblNum.text, cd.sdrPro.value, Keys()));

		GameObject go = new GameObject("flow");
		MeshFilter filter = go.AddComponent<MeshFilter>();
		go.AddComponent<MeshRenderer>();
		CMeshFilterUVOffset uv = go.AddComponent<CMeshFilterUVOffset>();
		uv.meshSegment = 2;
		uv.SetUV(new Vector2(0.5f, 0), new Vector2(1, 0.5f));
		Vector2[] uvs = filter.mesh.uv;
		// Two segments a side give 3 by 3 = 9 vertices. The range (0.5, 0) to (1, 0.5) puts the
		// centre vertex at (0.75, 0.25) and the last one at (1, 0.5).
		Assert.Equal((9, new Vector2(0.75f, 0.25f), new Vector2(1, 0.5f)), (uvs.Length, uvs[4], uvs[8]));
	}

	[Fact]
	public void MeshTextLaysTheAtlasGlyphsCentredWithItsGradient()
	{
		TestRoot.Fresh();
		MeshText text = Add<MeshText>("dmg");
		MeshFilter filter = text.gameObject.AddComponent<MeshFilter>();
		text.uiAtlas = new GameObject("nums").AddComponent<UIAtlas>();
		text.uiAtlas.spriteList.Add(new UISpriteData { name = "1", width = 10, height = 20 });
		text.uiAtlas.spriteList.Add(new UISpriteData { name = "2", width = 20, height = 20 });
		text.text = "12x";
		text.fontSize = 40;
		text.color1 = Color.red;
		text.alpha = 0.5f;
		text.GenerateFilter();
		Mesh mesh = filter.mesh;
		// fontSize 40 doubles the 20-high glyphs, so the widths are 20 and 40, 60 in all, centred
		// from -30. "x" is not in the atlas and adds no quad: 12 indices make two quads.
		Assert.Equal((new Vector3(-30, -20, 0), new Vector3(60, 40, 0), 12), (mesh.vertices[0], mesh.bounds.size, mesh.triangles.Length));
		// Vertex 0 is white and vertex 2 is color1, both at alpha 0.5.
		Assert.Equal((new Color(1, 1, 1, 0.5f), new Color(1, 0, 0, 0.5f)), (mesh.colors[0], mesh.colors[2]));
	}

	[Fact]
	public void ScrollItemsGrowAndShowTowardsTheCentre()
	{
		TestRoot.Fresh();
		UIPanel item = Add<UIPanel>("item");
		new GameObject("effect").transform.SetParent(item.transform, false);
		item.transform.localPosition = new Vector3(-100, 0, 0);
		CScrollEffect fx = item.gameObject.AddComponent<CScrollEffect>();
		fx.root = new GameObject("centre").transform;
		fx.panelWidth = 400;
		fx.depthRange = new Vector2(0, 10);
		fx.sizeXRange = fx.sizeYRange = new Vector2(1, 2);
		fx.alphaRange = new Vector2(0.2f, 1);
		fx.offestRange = new Vector2(30, -40);
		TestRoot.Frames(1);
		Transform effect = item.transform.Find("effect");
		// The item sits 100 from the centre, halfway to the 200 half-width, so depth, scale and
		// alpha come out at the middles of their ranges: 5, 1.5 and 0.6.
		Assert.Equal((5, 1.5f, 0.6f, -20f), (item.depth, effect.localScale.x, item.alpha, effect.localPosition.x));
	}
}
