/*
 * Exercises the game's avatar, battle-number and effect code through its test host. Each test
 * resets the world with TestRoot.Fresh or TestRoot.StartGame, builds objects by hand, and advances
 * time with TestRoot.Frames or Host.RunFrame. It then checks positions, layers, pool parents and
 * Lua globals. Start also nulls the avatar registry's singleton first, and Player must run before
 * anything that needs the player. Pooled objects are told apart by their parent's name: Pool_Using
 * while in use, Pool_Cache once given back.
 */
using System.Linq;
using CLoader;
using SLua;
using UnityEngine;
using Xunit;

public class AvatarTests
{
	/// <summary>
	/// Runs a chunk in the game's Lua state and gives back what it returns; Lua integers come back
	/// as long, so the assertions compare with 3L and the like. Tests that use it call
	/// TestRoot.StartGame first, directly or through Start.
	/// </summary>
	static object Lua(string code)
	{
		return CLuaManager.getInstance().m_LuaState.doString(code);
	}

	// The start with a new avatar registry, and a Lua side that keeps the avatars it is told of.
	static CAvatarManager Start()
	{
		// Clearing the singleton before StartGame keeps getInstance below from handing back the
		// previous test's registry and its avatars.
		CAvatarManager.g_instance = null;
		TestRoot.StartGame();
		// LoadAvatarFinished appends each avatar it is given to the Lua table loaded, so #loaded
		// counts load callbacks.
		Lua("ava_base = {} loaded = {} function ava_base.LoadAvatarFinished(a, d) loaded[#loaded + 1] = a end");
		return CAvatarManager.getInstance();
	}

	/// <summary>
	/// Only uid, asset path, x position and isExp are set; every other field keeps its default.
	/// </summary>
	static CAvatarData Data(uint uid, string asset, float x = 0, bool exp = false)
	{
		return new CAvatarData { uid = uid, assetPath = asset, posX = x, isExp = exp };
	}

	// The player as the scripts make it: created, set, with the camera following.
	static CAvatar Player(CAvatarManager m)
	{
		m.CreateMyself(Data(1, "ava_me"));
		// Two frames let the player's load finish before SetMyself looks it up by uid 1.
		TestRoot.Frames(2);
		m.SetMyself(m.GetCAvatar(1));
		CamCtrl.getInstance().IsFollow = true;
		CamCtrl.getInstance().enabled = false;
		return m.GetMyself();
	}

	[Fact]
	public void AvatarsWaitForThePlayerLoadOneAFrameAndGoBackToThePool()
	{
		CAvatarManager m = Start();
		// Avatars 2 and 3 are queued while no player exists, and three frames later neither is
		// registered.
		m.CreateAvatar(Data(2, "ava_b", 3));
		m.CreateAvatar(Data(3, "ava_c", 4));
		TestRoot.Frames(3);
		Assert.False(m.IsHaveCAvatar(2));
		m.CreateMyself(Data(1, "ava_me"));
		// After the player is created, two frames register the player and avatar 2 but not 3, and
		// one more frame brings the load callbacks to three.
		TestRoot.Frames(2);
		Assert.True(m.IsHaveCAvatar(1) && m.IsHaveCAvatar(2));
		Assert.False(m.IsHaveCAvatar(3));
		TestRoot.Frames(1);
		Assert.Equal(3L, Lua("return #loaded"));
		CAvatar b = m.GetCAvatar(2);
		// A loaded avatar sits under Pool_Using, on AvatarHide, at the x from its data.
		Assert.Equal("Pool_Using", b.transform.parent.name);
		Assert.Equal(LayerMask.NameToLayer("AvatarHide"), b.gameObject.layer);
		Assert.Equal(3f, b.transform.position.x);

		// RemoveAvatar unregisters at once but keeps the object shown for the 0.5-second delay.
		// The test expects that delay to run out between the checks after 10 and 20 more frames.
		m.RemoveAvatar(2, 0.5f);
		Assert.Null(m.GetCAvatar(2));
		TestRoot.Frames(10);
		Assert.True(b.gameObject.activeSelf);
		TestRoot.Frames(10);
		Assert.False(b.gameObject.activeSelf);
		Assert.Equal("Pool_Cache", b.transform.parent.name);
		// A new uid with the same asset path reuses the cached object, so GetCAvatar(4) is the
		// object that was avatar 2.
		m.CreateAvatar(Data(4, "ava_b"));
		TestRoot.Frames(2);
		Assert.Same(b, m.GetCAvatar(4));
	}

	/// <summary>
	/// The player is at the origin. An avatar 20 units away goes to AvatarHide only with
	/// isCheckAvatarHide on; one 5 units away, or any avatar with the check off, stays on Avatar.
	/// </summary>
	[Theory]
	[InlineData(5f, true, "Avatar")]
	[InlineData(20f, true, "AvatarHide")]
	[InlineData(20f, false, "Avatar")]
	public void AvatarsFarFromThePlayerHideOnlyWhenAsked(float x, bool hide, string layer)
	{
		CAvatarManager m = Start();
		Player(m);
		m.isCheckAvatarHide = hide;
		m.CreateAvatar(Data(2, "ava_b", x));
		TestRoot.Frames(4);
		Assert.Equal(LayerMask.NameToLayer(layer), m.GetCAvatar(2).gameObject.layer);
	}

	[Fact]
	public void StaticAvatarsShowOnlyNearThePlayerAndClearAtOnce()
	{
		CAvatarManager m = Start();
		CAvatar me = Player(m);
		// Static uid 5 at x 20 stays inactive while the player is at the origin. Moving the player
		// to x 15, 5 units away, shows it within one frame.
		m.CreateStaticAvatar(5);
		m.CreateAvatar(Data(5, "npc", 20));
		TestRoot.Frames(4);
		GameObject npc = m.GetCAvatar(5).gameObject;
		Assert.False(npc.activeSelf);
		me.transform.position = new Vector3(15, 0, 0);
		TestRoot.Frames(1);
		Assert.True(npc.activeSelf);
		// ClearStaticAvatar pools and unregisters it without waiting for a frame.
		m.ClearStaticAvatar();
		Assert.Equal("Pool_Cache", npc.transform.parent.name);
		Assert.Null(m.GetCAvatar(5));
	}

	[Fact]
	public void ClearingKeepsThePlayerAndKeptAvatarsAndADuplicateUidIsPooled()
	{
		CAvatarManager m = Start();
		// Avatar 7 carries isExp, and IsAvatarExp is true for it two frames later, before any
		// player exists.
		m.CreateAvatar(Data(7, "exp_a", 0, true));
		TestRoot.Frames(2);
		Assert.True(m.IsAvatarExp(7));
		CAvatar me = Player(m);
		m.CreateAvatar(Data(2, "ava_b"));
		m.CreateAvatar(Data(3, "ava_c"));
		TestRoot.Frames(3);
		CAvatar kept = m.GetCAvatar(3);
		// Avatar 3 is marked isDontDestroy, a second create for uid 3 is queued, and the player is
		// removed. ClearAvatars then drops only avatar 2: the player, avatar 3 and the exp avatar
		// all survive.
		kept.isDontDestroy = true;
		m.CreateAvatar(Data(3, "ava_dup"));
		m.RemoveAvatar(1, 0);
		m.ClearAvatars();
		TestRoot.Frames(2);
		Assert.Same(me, m.GetCAvatar(1));
		Assert.Null(m.GetCAvatar(2));
		Assert.Same(kept, m.GetCAvatar(3));
		Assert.True(m.IsAvatarExp(7));
		// Creating uid 3 again while it exists keeps the existing avatar, and no CAvatar found by
		// FindObjectsOfType is named ava_dup.
		m.CreateAvatar(Data(3, "ava_dup"));
		TestRoot.Frames(2);
		Assert.Same(kept, m.GetCAvatar(3));
		Assert.DoesNotContain(Object.FindObjectsOfType<CAvatar>(), a => a.name == "ava_dup");
	}

	[Fact]
	public void HeadUiGoesIntoAPanelAboveTheGamePanelOfTheStartsScene()
	{
		CAvatarManager m = Start();
		Player(m);
		AvatarInfoUI ui = AvatarInfoUI.getInstance();
		// A template named ui_AvaHead with a UISprite child is registered through AddHeadUIClone
		// before any head UI is added.
		GameObject clone = new GameObject("ui_AvaHead");
		new GameObject("ui_icon", typeof(UISprite)).transform.SetParent(clone.transform, false);
		ui.AddHeadUIClone(clone);
		// The head panel's depth is the game panel's depth plus offsetPanelDepth: 2 + 3 = 5.
		ui.offsetPanelDepth = 3;
		CCamera.getInstance().uiGame.GetComponent<UIPanel>().depth = 2;
		ui.AddHeadUI(1);
		Transform panel = ui.GetHeadUI(1).transform.parent;
		Assert.Equal(("HeadPanel_0", 5), (panel.name, panel.GetComponent<UIPanel>().depth));
		Assert.Same(CCamera.getInstance().uiGame.transform, panel.parent);
		// Lua enables the head UI through the engine's Behaviour, and the player's head then follows it.
		Vector3 hidden = ui.GetHeadUI(1).transform.localPosition;
		// While the component is still disabled, a frame leaves the head where it was first
		// placed.
		TestRoot.Frames(1);
		Assert.Equal(hidden, ui.GetHeadUI(1).transform.localPosition);
		m.GetMyself().transform.position = new Vector3(3, 0, 3);
		Assert.Equal(true, Lua("AvatarInfoUI.getInstance().enabled = true return AvatarInfoUI.getInstance().enabled"));
		TestRoot.Frames(1);
		Assert.True(ui.enabled);
		Assert.NotEqual(hidden, ui.GetHeadUI(1).transform.localPosition);
	}

	[Fact]
	public void MovesComeInHundredthsAndEndOnTheGridCell()
	{
		CAvatarManager m = Start();
		Player(m);
		m.CreateAvatar(Data(2, "ava_b"));
		TestRoot.Frames(3);
		// MoveAvatar takes hundredths, so (350, 0, 120) means x 3.5 and z 1.2. The avatar ends on
		// the centre of that grid cell, at z 1.5.
		m.MoveAvatar(2, new Vector3(350, 0, 120), 0, false);
		TestRoot.Frames(90);
		Vector3 pos = m.GetCAvatar(2).transform.position;
		Assert.Equal(3.5f, pos.x, 3);
		Assert.Equal(1.5f, pos.z, 3);
		// A walk order given during a path move replaces the path.
		m.GetCAvatar(2).moveMotion.setMovePath(new System.Collections.Generic.List<Vector3> { new Vector3(3.5f, 0, 5.5f), new Vector3(3.5f, 0, 9.5f) }, 0, 100);
		// (550, 0, 150) means x 5.5 and z 1.5, and the avatar stops there rather than on the
		// path's points.
		m.MoveAvatar(2, new Vector3(550, 0, 150), 0, false);
		TestRoot.Frames(90);
		pos = m.GetCAvatar(2).transform.position;
		Assert.Equal(5.5f, pos.x, 3);
		Assert.Equal(1.5f, pos.z, 3);
	}

	/// <summary>
	/// The model number picks the weapon bone: ava_12 takes Bone001 and ava_13 takes Bone035. For
	/// ava_14 the object's own transform is used.
	/// </summary>
	[Theory]
	[InlineData("ava_12", "Bone001")]
	[InlineData("ava_13", "Bone035")]
	[InlineData("ava_14", "ava_14")]
	public void TheRightWeaponBoneFollowsTheModelNumber(string model, string bone)
	{
		TestRoot.Fresh();
		var go = new GameObject(model);
		new GameObject("Bone001").transform.SetParent(go.transform);
		new GameObject("Bone035").transform.SetParent(go.transform);
		CAvatar a = go.AddComponent<CAvatar>();
		a.initPoint();
		Assert.Equal(bone, a.rightWeaponTransform.name);
	}

	/// <summary>
	/// Caches a one-triangle, three-vertex part under its name as a kept pool object. The shader
	/// string carries the unity| prefix, and content lists the given bone names.
	/// </summary>
	static void Part(string name, params string[] bones)
	{
		var mesh = new Mesh { vertices = new Vector3[3], triangles = new[] { 0, 1, 2 } };
		var data = new CAvaPartData { mesh = mesh, material = new Material(Shader.Find("x")) { name = name }, shader = "unity|SQ/PlayerShader", content = bones };
		CPoolManager.GetInstance().CacheDontDestroyObj(name, data);
	}

	/// <summary>
	/// A Bip001 Head child and a SkinnedMeshRenderer are added before InitElementUpdate, so the
	/// merge has both to work with.
	/// </summary>
	static SkinnedMeshRenderer Dressed(CAvatar a)
	{
		new GameObject("Bip001 Head").transform.SetParent(a.transform);
		var smr = a.gameObject.AddComponent<SkinnedMeshRenderer>();
		a.InitElementUpdate();
		return smr;
	}

	[Fact]
	public void OutfitPartsMergeIntoOneSkinnedMesh()
	{
		CAvatarManager m = Start();
		SkinnedMeshRenderer smr = Dressed(Player(m));
		object merged = null;
		m.GetMyself().avatarElementUpdate.callback = uid => merged = uid;
		var part = new CAvatarElementData { avatarID = 1 };
		// Part 09 was never cached, so two frames later no mesh has been merged.
		part.SetData("body", "09", "body", 1);
		m.SetElementData(part);
		TestRoot.Frames(2);
		Assert.Null(smr.sharedMesh);

		Part("part_body_01", "Bip001 Head");
		Part("part_weapon_02", "Bip001 Head", "no bone");
		// Body 01 and then weapon 02 are merged at once, with no frames in between.
		part.SetData("body", "01", "body", 1);
		m.SetElementData(part);
		Mesh first = smr.sharedMesh;
		part.SetData("weapon", "02", "weapon", 1);
		m.SetElementData(part);
		// The merge callback receives the player's uid, 1.
		Assert.Equal(1u, merged);
		// The == comparison goes through the engine's Object equality, so the first merge's mesh
		// counts as null once the second merge replaces it.
		Assert.True(first == null);
		// Two parts give two submeshes and 3 + 3 = 6 vertices, and their bone lists give two
		// bones.
		Assert.Equal(2, smr.sharedMesh.subMeshCount);
		Assert.Equal(6, smr.sharedMesh.vertices.Length);
		Assert.Equal(2, smr.bones.Length);
		Assert.Equal(new[] { "part_body_01", "part_weapon_02" }, smr.sharedMaterials.Select(x => x.name));
		Assert.Equal("SQ/PlayerShader", smr.sharedMaterials[1].shader.name);
		// SetOccTransShader switches the first material's shader to PlayerShaderOccTrans.
		m.GetMyself().avatarElementUpdate.SetOccTransShader();
		Assert.Equal("PlayerShaderOccTrans", smr.sharedMaterials[0].shader.name);
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void TheFrameCheckRemergesAvatarsLeftWithoutAMeshWhenAsked(bool check)
	{
		CAvatarManager m = Start();
		Player(m);
		m.CreateAvatar(Data(2, "ava_b", 2));
		TestRoot.Frames(3);
		CAvatar b = m.GetCAvatar(2);
		SkinnedMeshRenderer smr = Dressed(b);
		Part("part_body_05");
		var part = new CAvatarElementData { avatarID = 2 };
		part.SetData("body", "05", "body", 1);
		m.SetElementData(part);
		// ClearSMR empties the renderer. The frame check merges again only when
		// isCheckAvatarElement is on, so the mesh is back three frames later only in the true
		// case.
		b.avatarElementUpdate.ClearSMR();
		m.isCheckAvatarElement = check;
		TestRoot.Frames(3);
		Assert.Equal(check, smr.sharedMesh != null);
	}

	[Fact]
	public void TheBinderRelinksShadersOfBundleMaterialsOnAwake()
	{
		TestRoot.Fresh();
		var go = new GameObject("ava");
		// The object starts inactive so that Awake runs at SetActive(true), after materials and
		// shaders are set. unity| and asset| each give a shader by the name after the bar, and the
		// null material is passed over.
		go.SetActive(false);
		CAvatarBinder binder = go.AddComponent<CAvatarBinder>();
		Material a = new Material(Shader.Find("old")), b = new Material(Shader.Find("old"));
		binder.materials = new[] { a, null, b };
		binder.shaders = new[] { "unity|SQ/PlayerShader", "unity|x", "asset|ava_shader" };
		go.SetActive(true);
		Assert.Equal("SQ/PlayerShader", a.shader.name);
		Assert.Equal("ava_shader", b.shader.name);
	}

	/// <summary>
	/// unity| sets the shader and keeps queue 2000 when the given queue is 0, and asset| sets both
	/// shader and queue. With a Magic Tools object present nothing changes, and the fx| prefix
	/// leaves the shader null.
	/// </summary>
	[Theory]
	[InlineData("unity|Legacy", 0, false, "Legacy", 2000)]
	[InlineData("asset|sce_shader", 3100, false, "sce_shader", 3100)]
	[InlineData("asset|sce_shader", 3100, true, "old", 2000)]
	[InlineData("fx|x", 0, false, null, 2000)]
	public void SceneMaterialsGetTheirShadersAndQueuesAtStart(string shader, int queue, bool magicTools, string name, int renderQueue)
	{
		TestRoot.Fresh();
		if (magicTools)
		{
			new GameObject("Magic Tools");
		}
		var mat = new Material(Shader.Find("old"));
		CSceneDepend depend = new GameObject("scene").AddComponent<CSceneDepend>();
		depend.mListMaterial = new[] { mat };
		depend.mListShader = new[] { shader };
		depend.mListRenderQueue = new[] { queue };
		// Two frames let the component start before the checks.
		TestRoot.Frames(2);
		Assert.Equal(name, mat.shader?.name);
		Assert.Equal(renderQueue, mat.renderQueue);
	}

	/// <summary>
	/// UnitAnimation is built with new rather than added to an object, so update is called by hand
	/// after each host frame.
	/// </summary>
	static void Play(UnitAnimation a, int frames)
	{
		for (int i = 0; i < frames; i++)
		{
			TestRoot.Frames(1);
			a.update();
		}
	}

	[Fact]
	public void ClipEventsFireOnceWhenThePlayReachesTheirRatio()
	{
		TestRoot.StartGame();
		Lua("hits = 0 function on_hit(e) hits = hits + 1 end");
		// A 2-second clip with its event at ratio 0.5 has not fired after 25 frames, fires once by
		// 35, and does not fire again by 65, when the clip is over.
		var a = new UnitAnimation("attack", 2f, 5);
		a.addClipEvent("hit", "on_hit", 0.5f);
		Play(a, 25);
		Assert.Equal(0L, Lua("return hits"));
		Play(a, 10);
		Assert.Equal(1L, Lua("return hits"));
		Play(a, 30);
		Assert.Equal(1L, Lua("return hits"));
		Assert.True(a.IsOver);
	}

	[Theory]
	[InlineData(WrapMode.Once, 0, 1, true)]
	[InlineData(WrapMode.Loop, 0, 3, false)]
	[InlineData(WrapMode.Once, 4, 1, false)]
	public void ClipsEndLoopOrCountTheirPlays(WrapMode wrap, int loops, long hits, bool over)
	{
		TestRoot.StartGame();
		Lua("hits = 0 function on_hit(e) hits = hits + 1 end");
		// Over 96 frames of a 1-second clip, Once fires once and ends, and Loop fires three times
		// without ending. Once with loopTime 4 fires once and is still running.
		var a = new UnitAnimation("run", 1f, 5) { wrapMode = wrap, loopTime = loops };
		a.addClipEvent("step", "on_hit", 0.5f);
		Play(a, 96);
		Assert.Equal(hits, Lua("return hits"));
		Assert.Equal(over, a.IsOver);
	}

	[Fact]
	public void RoleAnimationCallsBackOnceEveryClipHasEnded()
	{
		TestRoot.StartGame();
		Lua("ended = 0 function on_end() ended = ended + 1 end");
		LuaFunction done = CLuaManager.getInstance().m_LuaState.getFunction("on_end");
		var go = new GameObject("role");
		CRoleAnimationCtrl ctrl = go.AddComponent<CRoleAnimationCtrl>();
		Animation body = go.AddComponent<Animation>(), wing = new GameObject("wing").AddComponent<Animation>();
		body.AddClip(new AnimationClip { length = 1 }, "attack");
		wing.AddClip(new AnimationClip { length = 0.2f }, "attack");
		wing["attack"].wrapMode = WrapMode.Loop;
		body["attack"].speed = 2;
		ctrl.anims.Add(body);
		ctrl.anims.Add(wing);
		ctrl.animNames.Add("attack");
		// Play is called first with jump, then with attack, and on_end runs just once in all.
		// Body's 1-second clip at speed 2 ends after 0.5 seconds. The looping wing clip does not
		// keep ctrl.isPlaying true after that.
		ctrl.Play("jump", done, 0.2f);
		ctrl.Play("attack", done, 0.2f);
		TestRoot.Frames(14);
		Assert.True(ctrl.isPlaying && body.isPlaying);
		TestRoot.Frames(2);
		Assert.False(ctrl.isPlaying);
		Assert.Equal(1L, Lua("return ended"));
	}

	[Fact]
	public void HitFlashRaisesTheDissolveOfMonsterMaterialsForItsLifetime()
	{
		TestRoot.Fresh();
		var go = new GameObject("mon");
		var r = go.AddComponent<MeshRenderer>();
		r.sharedMaterials = new[] { new Material(Shader.Find("SQ/MonsterShader")), new Material(Shader.Find("x")) };
		// SetEffect raises _DissolveThreshold to 1 only on the SQ/MonsterShader material; the
		// other gets no such property. After the 0.2-second lifetime the value is back to 0.
		CHitColorMotion hit = go.AddComponent<CAvatar>().HitColorMotion;
		hit.Init();
		hit.SetLifeTime(0.2f);
		hit.SetEffect(true);
		TestRoot.Frames(5);
		Assert.Equal(1f, r.materials[0].GetFloat("_DissolveThreshold"));
		Assert.False(r.materials[1].HasProperty("_DissolveThreshold"));
		TestRoot.Frames(3);
		Assert.Equal(0f, r.materials[0].GetFloat("_DissolveThreshold"));
	}

	/// <summary>
	/// Inactive labels are searched too, since pooled numbers may be hidden.
	/// </summary>
	static UILabel Label(CBattleManager b, string text)
	{
		return b.followContent.GetComponentsInChildren<UILabel>(true).FirstOrDefault(l => l.text == text);
	}

	// Two avatars, and the battle view with one curve for every number.
	static CBattleManager Battle()
	{
		CAvatarManager m = Start();
		Player(m);
		m.CreateAvatar(Data(2, "ava_b", 3));
		TestRoot.Frames(3);
		CBattleManager b = CBattleManager.getInstance();
		// The Lua table {{0, 0}, {1, 1}} fills all six curve slots, set once without and once with
		// the true flag.
		var curve = (LuaTable)Lua("return {{0, 0}, {1, 1}}");
		b.initAnimationCurve(curve, curve, curve, curve, curve, curve);
		b.initAnimationCurve(curve, curve, curve, curve, curve, curve, true);
		return b;
	}

	[Fact]
	public void TheBattleViewLoadsAtStartAndDelayedNumbersFloatThenGoBack()
	{
		CBattleManager b = Battle();
		Assert.True(b.IsReadyFollowBlood());
		Assert.Equal("Container_Game", b.followContent.transform.parent.name);
		Assert.Equal(LayerMask.NameToLayer("Blood_Huanjing"), b.followContentHJ.layer);
		// A 0.2-second delay means no label after 4 frames and one after 8, under a child named
		// after its font.
		b.onFollowBlood(1, 2, false, 0, 0, 0, "font_a", 20, "-15", 0.2f, 1f);
		TestRoot.Frames(4);
		Assert.Null(Label(b, "-15"));
		TestRoot.Frames(4);
		UILabel label = Label(b, "-15");
		Assert.Equal("font_a", label.transform.parent.name);
		TestRoot.Frames(40);
		// When the float ends, the label text is emptied and the manager's component is disabled.
		Assert.Equal("", label.text);
		Assert.False(b.enabled);

		b.onFollowBlood(1, 2, false, 0, 0, 0, "font_a", 20, "-9", 0.2f, 1f);
		// ClearFollowBlood drops a number still waiting out its delay, so -9 never shows.
		b.ClearFollowBlood();
		TestRoot.Frames(10);
		Assert.Null(Label(b, "-9"));
	}

	// The other world's numbers go under the clone of the view, on the Blood_Huanjing layer, and only there.
	[Fact]
	public void HuanjingNumbersLandUnderTheClonedView()
	{
		CBattleManager b = Battle();
		b.onFollowBlood(1, 2, false, 0, 0, 0, "font_a", 20, "-2", 0f, 1f);
		TestRoot.Frames(2);
		b.onFollowBlood(1, 2, false, 0, 0, 0, "font_a", 20, "-3", 0f, 1f, true);
		TestRoot.Frames(2);
		Assert.NotNull(Label(b, "-2"));
		UILabel label = b.followContentHJ.GetComponentsInChildren<UILabel>(true).FirstOrDefault(l => l.text == "-3");
		Assert.Equal(LayerMask.NameToLayer("Blood_Huanjing"), label.gameObject.layer);
		Assert.Null(Label(b, "-3"));
	}

	[Fact]
	public void DamageIsStaggeredAndNumbersCountDownMeanwhile()
	{
		CBattleManager b = Battle();
		Lua("battle_aoi = {} hits = '' function battle_aoi.Damage(p) hits = hits .. p end");
		// Two entries 0.2 seconds apart: only a has reached battle_aoi.Damage after 10 frames, and
		// b has by 22. The +7 number shows in the meantime.
		b.SetDamageList("a", 0.2f);
		b.SetDamageList("b", 0.2f);
		b.onFollowBlood(1, 2, true, 0, 0, 0, "font_a", 20, "+7", 0.2f, 1f);
		TestRoot.Frames(10);
		Assert.Equal("a", Lua("return hits"));
		Assert.NotNull(Label(b, "+7"));
		TestRoot.Frames(12);
		Assert.Equal("ab", Lua("return hits"));
	}

	[Fact]
	public void EffectsPlayAfterTheirDelayForTheirDurationThenPoolForReuse()
	{
		Start();
		CEfxManager fx = CEfxManager.getInstance();
		FXController e = fx.getEffect("efx_hit", null, false);
		Assert.Equal("Pool_Using", e.transform.parent.name);
		e.efxOrder.delay = 0.5f;
		e.efxOrder.pos = Vector3.right;
		// The effect waits at local zero for its 0.5-second delay, then moves to pos. Later it
		// pools itself and lowers curShowCount back to 0, and getEffect returns the same object.
		fx.createAndPlay(e);
		Assert.Equal(1, fx.curShowCount);
		TestRoot.Frames(10);
		Assert.Equal(Vector3.zero, e.transform.localPosition);
		TestRoot.Frames(10);
		Assert.Equal(Vector3.right, e.transform.localPosition);
		TestRoot.Frames(60);
		Assert.False(e.gameObject.activeSelf);
		Assert.Equal("Pool_Cache", e.transform.parent.name);
		Assert.Equal(0, fx.curShowCount);
		Assert.Same(e, fx.getEffect("efx_hit", null, false));

		// A loop effect plays on with its component off, and counts once.
		FXController loop = fx.getEffect("efx_aura", null, false);
		loop.IsLoop = true;
		fx.createAndPlay(loop);
		TestRoot.Frames(90);
		Assert.True(loop.gameObject.activeSelf);
		Assert.Equal(1, fx.curShowCount);
	}

	[Fact]
	public void UnforcedEffectsStopAtTheCapAndAReplayKeepsTheCount()
	{
		Start();
		CEfxManager fx = CEfxManager.getInstance();
		// Ten shown effects reach the cap, so an unforced getEffect gives null while a forced one
		// still gives an effect. Replaying a shown effect leaves the count at 10.
		for (int i = 0; i < 10; i++)
		{
			fx.createAndPlay(fx.getEffect("efx_" + i, null, false));
		}
		Assert.Null(fx.getEffect("efx_x", null, false));
		Assert.NotNull(fx.getEffect("efx_x", null, true));
		fx.getEfxByNameAndPos("efx_3", 0, 0).rePlay();
		Assert.Equal(10, fx.curShowCount);
	}

	[Fact]
	public void MovingEffectsFlyToTheirEndThenSpawnTheirFinishEffect()
	{
		Start();
		CEfxManager fx = CEfxManager.getInstance();
		FXController e = fx.getEffect("efx_arrow", null, true);
		e.m_efxMove = e.gameObject.AddComponent<CEffectMove>();
		e.m_efxMove.listEffect = new[] { new EffectNum { triggeredType = EffectNum.TriggeredType.OverTriggered, skillName = "efx_boom" } };
		e.efxOrder.isForce = true;
		// Speed 6 over 3 units is half a second of flight; 5 frames in, x lies between 0.5 and
		// 1.5. On arrival an efx_boom appears at (3, 0) and the arrow is deactivated.
		e.efxOrder.moveParam = new EffectMoveData { endPos = new Vector3(3, 0, 0), speed = 6 };
		fx.createAndPlay(e);
		TestRoot.Frames(5);
		Assert.InRange(e.transform.position.x, 0.5f, 1.5f);
		Assert.Null(fx.getEfxByNameAndPos("efx_boom", 3, 0));
		TestRoot.Frames(15);
		Assert.NotNull(fx.getEfxByNameAndPos("efx_boom", 3, 0));
		Assert.False(e.gameObject.activeSelf);
	}

	[Fact]
	public void DelayShowsItsObjectLateAndPlayControlReplaysIt()
	{
		TestRoot.Fresh();
		var fx = new GameObject("fx");
		var spark = new GameObject("spark");
		spark.transform.SetParent(fx.transform);
		// Delay keeps spark hidden for 0.5 seconds. FXplay_control replays fx every second, so
		// spark is hidden again and then shown once more.
		spark.AddComponent<Delay>().delayTime = 0.5f;
		var control = new GameObject("control").AddComponent<FXplay_control>();
		control.taget = fx;
		control.isloop = true;
		control.replaytime = 1f;
		TestRoot.Frames(2);
		Assert.False(spark.activeSelf);
		TestRoot.Frames(15);
		Assert.True(spark.activeSelf);
		TestRoot.Frames(18);
		Assert.False(spark.activeSelf);
		TestRoot.Frames(15);
		Assert.True(spark.activeSelf);
	}

	/// <summary>
	/// A falloff material on one renderer, an empty extra-renderer list, speed 1 and starting alpha
	/// 1; each test then sets its own mode.
	/// </summary>
	static EfxAlpahFallOff FallOff(out Renderer r)
	{
		TestRoot.Fresh();
		var go = new GameObject("fx");
		r = go.AddComponent<MeshRenderer>();
		r.sharedMaterials = new[] { new Material(Shader.Find("Mobile/Particles/Additive-Falloff")) };
		EfxAlpahFallOff f = go.AddComponent<EfxAlpahFallOff>();
		f.renderObject = new Renderer[0];
		f.speedFallOff = 1;
		f.alphaStart = 1;
		return f;
	}

	[Theory]
	[InlineData(BaseEffect.ModeType.Once, false)]
	[InlineData(BaseEffect.ModeType.Loop, true)]
	public void TimedEffectsWaitTheirDelayRunTheirDurationThenEndOrLoop(BaseEffect.ModeType mode, bool active)
	{
		EfxAlpahFallOff f = FallOff(out Renderer r);
		// TO_ONE from alpha 0: _Falloff is unset through the 0.3-second delay and reads between
		// 0.2 and 0.4 partway through the 0.5-second run. Once then leaves the object inactive
		// even with IsDisableWhileDone off, while Loop keeps it active.
		f.fallOffMode = EfxAlpahFallOff.FallOffMode.TO_ONE;
		f.alphaStart = 0;
		f.delay = 0.3f;
		f.duration = 0.5f;
		f.modeType = mode;
		f.IsDisableWhileDone = false;
		f.play();
		TestRoot.Frames(9);
		Assert.False(r.materials[0].HasProperty("_Falloff"));
		TestRoot.Frames(10);
		Assert.InRange(r.materials[0].GetFloat("_Falloff"), 0.2f, 0.4f);
		TestRoot.Frames(10);
		Assert.Equal(active, f.gameObject.activeSelf);
	}

	[Theory]
	[InlineData(EfxAlpahFallOff.FallOffMode.TO_ZERO, 0f, false)]
	[InlineData(EfxAlpahFallOff.FallOffMode.TO_ZERO_LOOP, 0.55f, true)]
	[InlineData(EfxAlpahFallOff.FallOffMode.TO_SIN, 0.99f, true)]
	[InlineData(EfxAlpahFallOff.FallOffMode.TO_COS, 0.1f, true)]
	public void FallOffModesShapeTheAlpha(EfxAlpahFallOff.FallOffMode mode, float alpha, bool active)
	{
		EfxAlpahFallOff f = FallOff(out Renderer r);
		// After 45 frames of a 10-second run from alpha 1, TO_ZERO has reached 0 and deactivated.
		// TO_ZERO_LOOP reads about 0.55, TO_SIN about 0.99 and TO_COS about 0.1, all still active.
		f.fallOffMode = mode;
		f.duration = 10;
		f.play();
		TestRoot.Frames(45);
		Assert.Equal(alpha, r.materials[0].GetFloat("_Falloff"), 1);
		Assert.Equal(active, f.gameObject.activeSelf);
	}

	[Fact]
	public void UvAndTextureFlowScrollAndFlowPausesBetweenPasses()
	{
		TestRoot.Fresh();
		var go = new GameObject("fx");
		go.AddComponent<MeshRenderer>().sharedMaterials = new[] { new Material(Shader.Find("x")) };
		UvAnimation uv = go.AddComponent<UvAnimation>();
		uv.xspeed = 1;
		UITexture tex = go.AddComponent<UITexture>();
		go.AddComponent<UITextureFlow>();
		// With xspeed 1 the offset grows by one equal step each frame. Turning the object off and
		// on starts it over, so one frame later it is back at one step.
		TestRoot.Frames(1);
		float step = uv.material.mainTextureOffset.x;
		TestRoot.Frames(1);
		Assert.True(step > 0);
		Assert.Equal(2 * step, uv.material.mainTextureOffset.x, 5);
		go.SetActive(false);
		go.SetActive(true);
		TestRoot.Frames(1);
		Assert.Equal(step, uv.material.mainTextureOffset.x, 5);

		// The loop stops when the flow first reaches width 0. It then stays at 0 for 27 more
		// frames, and 6 frames later it is back at full width with x near its end.
		for (int i = 0; i < 300 && tex.uvRect.width > 0; i++)
		{
			TestRoot.Frames(1);
		}
		TestRoot.Frames(27);
		Assert.Equal(0f, tex.uvRect.width);
		TestRoot.Frames(6);
		Assert.Equal(1f, tex.uvRect.width);
		Assert.InRange(tex.uvRect.x, 0.85f, 1f);
	}

	[Theory]
	[InlineData(false, 1L, "num_0")]
	[InlineData(true, 2L, "num_0")]
	public void TextureAnimationStepsItsFramesAndCallsItsEvent(bool loop, long events, string last)
	{
		TestRoot.StartGame();
		Lua("events = 0 function on_frame() events = events + 1 end");
		var go = new GameObject("tex");
		UITexture tex = go.AddComponent<UITexture>();
		TextureAnimation anim = go.AddComponent<TextureAnimation>();
		anim.nameFolder = "tex";
		anim.namePrefix = "num_";
		anim.totalFrame = 3;
		anim.TargetFrame = 2;
		anim.fps = 4;
		anim.eventID = "on_frame";
		anim.isLoop = loop;
		// At fps 4 each 0.25-second host frame moves one texture frame, so the first shows num_1.
		// Looping gives two events in the next seven frames against one without. The ninth frame
		// wraps to num_1 only when looping.
		Host.RunFrame(0.25f);
		Assert.Equal("num_1", tex.mainTexture.name);
		for (int i = 0; i < 7; i++)
		{
			Host.RunFrame(0.25f);
		}
		Assert.Equal(events, Lua("return events"));
		Assert.Equal(last, tex.mainTexture.name);
		Host.RunFrame(0.25f);
		Assert.Equal(loop ? "num_1" : "num_0", tex.mainTexture.name);
	}

	[Fact]
	public void RotationAndStretchFollowTimeAndTheCamera()
	{
		TestRoot.Fresh();
		new GameObject("UI Root").transform.localScale = Vector3.one * 0.5f;
		var go = new GameObject("fx");
		go.AddComponent<EffectRotate>().SpeedY = 90;
		MeshStrech strech = go.AddComponent<MeshStrech>();
		strech.camera = new GameObject("cam").AddComponent<Camera>();
		// The test expects 90 degrees after 30 frames at SpeedY 90. MeshStrech makes the camera
		// orthographic with size half the screen height times the UI Root's 0.5 scale. It also
		// scales the object to the screen size.
		TestRoot.Frames(30);
		Assert.Equal(90f, go.transform.eulerAngles.y, 2);
		Assert.True(strech.camera.orthographic);
		Assert.Equal(Screen.height / 2 * 0.5f, strech.camera.orthographicSize);
		Assert.Equal(new Vector3(Screen.width, Screen.height, 1), go.transform.localScale);
	}

	[Fact]
	public void TimersHideAnObjectAndPlayAClipLate()
	{
		TestRoot.Fresh();
		var go = new GameObject("fx");
		go.SetActive(false);
		Animation anim = go.AddComponent<Animation>();
		anim.AddClip(new AnimationClip { name = "open", length = 1 }, "open");
		DelayPlayAnimation delay = go.AddComponent<DelayPlayAnimation>();
		delay.anim = anim.GetClip("open");
		delay.delay = 0.5f;
		go.AddComponent<DisableByTime>().lifeTime = 0.8f;
		go.SetActive(true);
		// The clip starts 0.5 seconds after activation, and DisableByTime hides the object at 0.8.
		// Calling Reset shows it again.
		TestRoot.Frames(9);
		Assert.False(anim.isPlaying);
		TestRoot.Frames(9);
		Assert.True(anim.isPlaying);
		TestRoot.Frames(9);
		Assert.False(go.activeSelf);
		go.GetComponent<DisableByTime>().Reset();
		TestRoot.Frames(9);
		Assert.True(go.activeSelf);
	}

	[Fact]
	public void PreloadedEffectsWaitInThePoolAndTheScriptsHearOfThem()
	{
		Start();
		Lua("function preloaded(n) count = n end");
		CEfxManager fx = CEfxManager.getInstance();
		// Both preloads run side by side, and each Lua callback gets its own count.
		fx.preLoadEfxASync("efx_pre", 3, CLuaManager.getInstance().m_LuaState.getFunction("preloaded"));
		Lua("function other(n) otherCount = n end");
		fx.preLoadEfxASync("efx_other", 1, CLuaManager.getInstance().m_LuaState.getFunction("other"));
		TestRoot.Frames(2);
		Assert.Equal((3L, 1L), ((long)Lua("return count"), (long)Lua("return otherCount")));
		Transform cache = GameObject.Find("Pool_Cache").transform;
		Assert.Equal(3, cache.Cast<Transform>().Count(t => t.name == "efx_pre"));
		FXController got = null;
		Transform hand = new GameObject("hand").transform;
		// A cached efx_pre is handed over at once under hand, leaving two in Pool_Cache.
		fx.getEffectAsyn("efx_pre", hand, true, (e, a, b, c) => got = e, null, null, 0);
		Assert.Same(hand, got.transform.parent);
		fx.getEffectAsyn("efx_new", null, true, (e, a, b, c) => got = e, null, null, 0);
		// efx_new has no cached copy, so its callback has not run yet and got still holds the
		// efx_pre copy; two frames later it holds efx_new.
		Assert.Equal("efx_pre", got.name);
		TestRoot.Frames(2);
		Assert.Equal("efx_new", got.name);
		Assert.Equal(2, cache.Cast<Transform>().Count(t => t.name == "efx_pre"));
	}

	[Fact]
	public void EffectDataSetsUpItsControllerAndUiQueuesKeepTheirOffset()
	{
		Start();
		var go = new GameObject("efx");
		go.SetActive(false);
		var mat = new Material(Shader.Find("old")) { name = "glow" };
		MeshRenderer r = go.AddComponent<MeshRenderer>();
		r.sharedMaterials = new[] { mat };
		FXControllerData data = go.AddComponent<FXControllerData>();
		data.duration = 0.5f;
		data.mListMaterial = new[] { mat };
		data.mListShader = new[] { "unity|Mobile/Particles/Additive" };
		data.mListRenderQueue = new[] { 3002 };
		data.listEffect = new[] { new EffectNum() };
		FXController fx = go.AddComponent<FXController>();
		// Activation applies the data: Mobile/Particles/Additive becomes
		// Mobile-Particle-Add_NoFog, queue 3002 is set, and the effect list adds a CEffectMove.
		go.SetActive(true);
		Assert.Equal("Mobile-Particle-Add_NoFog", mat.shader.name);
		Assert.Equal(3002, mat.renderQueue);
		Assert.NotNull(go.GetComponent<CEffectMove>());
		// The UI queue keeps its offset above 3000: 3002 under 3100 gives 3100 + 2 = 3102. The
		// data component is gone two frames later.
		fx.SetRenderQAfterNgui(3100);
		TestRoot.Frames(2);
		Assert.Null(go.GetComponent<FXControllerData>());
		Assert.Equal(3102, r.materials[0].renderQueue);
		// The 0.5-second duration ends with the object inactive.
		TestRoot.Frames(15);
		Assert.False(go.activeSelf);
	}
}
