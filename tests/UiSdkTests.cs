/*
 * Tests of the start-up UI, the SDK bridges and device helpers. Most tests start the game through
 * TestRoot, drive it through public calls or NGUI messages, and then read widgets by name through
 * the UI manager or read Lua globals. Several tests change shared statics (GlobalPath switches,
 * Host.platform, the saved channel id, cleared singletons) and reset them so later tests see a
 * known state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using SLua;
using UnityEngine;
using Xunit;

public class UiSdkTests
{
	/// <summary>
	/// Runs a chunk in the Lua state held by CLuaManager and returns what doString gives back, so a
	/// chunk starting with "return" reads a Lua global.
	/// </summary>
	static object Lua(string code)
	{
		return CLuaManager.getInstance().m_LuaState.doString(code);
	}

	/// <summary>
	/// Sets a private static field of T to null through reflection, so a lazily built singleton is
	/// made again on its next access. If the name does not match exactly, GetField returns null and
	/// the SetValue call throws.
	/// </summary>
	static void Forget<T>(string field)
	{
		typeof(T).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
	}

	/// <summary>
	/// Finds the object called name inside the view viewName; a null result is read as "not shown".
	/// </summary>
	static GameObject View(string name, string viewName)
	{
		return CMonUIManager.getInstance().getGameObject(name, viewName);
	}

	static T Comp<T>(string name, string viewName) where T : Component
	{
		return View(name, viewName).GetComponent<T>();
	}

	[Fact]
	public void StartShowsTheLogoTransitionWhichTakesTextAndIsRebuiltAfterDestroy()
	{
		// Clearing the login manager first makes StartGame build the transition view anew instead
		// of reusing one from an earlier test.
		Forget<CLoginManager>("m_instance");
		TestRoot.StartGame();
		GameObject trans = View("ui_trans", "Container_Mask");
		Assert.Equal(1000f, trans.transform.localPosition.z);
		// The transition starts on the logo background with load type 2.
		Assert.Equal(("logo_denglu", 2), (Comp<UITexture>("trans_bg", "ui_trans").textureName, Comp<UITexture>("trans_bg", "ui_trans").m_loadType));

		CLoginManager.getInstance().SetTransTxt("loading");
		// The empty third argument leaves the text set by SetTransTxt as it was, as the next
		// assert shows.
		CLoginManager.getInstance().SetTransView("img", "bg", "");
		Assert.Equal(("img", "bg", "loading"), (Comp<UITexture>("trans_img", "ui_trans").textureName, Comp<UITexture>("trans_bg", "ui_trans").textureName, Comp<UILabel>("trans_txt", "ui_trans").text));

		CLoginManager.getInstance().Destroy();
		Assert.Null(View("ui_trans", "Container_Mask"));
		// Destroy removes the view, and the next getInstance call builds it again.
		CLoginManager.getInstance();
		Assert.NotNull(View("ui_trans", "Container_Mask"));
	}

	[Fact]
	public void LoadingBarMovesTowardsItsFloorAndCloses()
	{
		TestRoot.StartGame();
		CLoadSlider bar = CLoadSlider.Instance();
		Assert.True(bar.CreateLoadSliderUI());
		// A second create returns false while the bar already exists.
		Assert.False(bar.CreateLoadSliderUI());
		bar.UpdateProgress(30, 60);
		// Progress is current over total: 30 of 60 is 0.5, and the later 24 of 60 does not lower
		// that target. Five frames in, the value is 0.25, and after fifteen frames it lies between
		// 0.5 and 0.56, not near 0.4.
		bar.UpdateProgress(24, 60);
		bar.SetTextTips("tips");
		bar.SetTextureBg("bg", 1);
		UISlider slider = Comp<UISlider>("ui_slider", "ui_loadSlider");
		TestRoot.Frames(5);
		Assert.Equal(0.25f, slider.value, 3);
		TestRoot.Frames(10);
		Assert.InRange(slider.value, 0.5f, 0.56f);
		// The label shows the slider value in the "{0:P}" percent format of the current culture.
		Assert.Equal(string.Format("{0:P}", slider.value), Comp<UILabel>("ui_loadLb", "ui_loadSlider").text);
		Assert.Equal(("tips", "bg", 1), (Comp<UILabel>("ui_lbTips", "ui_loadSlider").text, Comp<UITexture>("ui_bg", "ui_loadSlider").textureName, Comp<UITexture>("ui_bg", "ui_loadSlider").m_loadType));
		// 90 of 60 is past the end, and the value goes to 1 at once, without waiting for frames.
		bar.UpdateProgress(90, 60);
		Assert.Equal(1f, slider.value);

		bar.CloseLoadSliderUI();
		Assert.False(bar.Exists());
		bar.CreateLoadSliderUI();
		// After a close and a new create, 6 of 60 gives a value between 0.1 and 0.16, so nothing
		// of the earlier 1 carries over.
		bar.UpdateProgress(6, 60);
		TestRoot.Frames(10);
		Assert.InRange(Comp<UISlider>("ui_slider", "ui_loadSlider").value, 0.1f, 0.16f);
		bar.CloseLoadSliderUI();
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void AlertDialogShowsOnceAndItsButtonsCloseIt(bool withCancel)
	{
		TestRoot.StartGame();
		// The front camera is switched with withCancel, so one run checks two buttons on the
		// "Front2d" layer and the other checks one button on layer 0.
		CCamera.getInstance().uiCameraFront.gameObject.SetActive(withCancel);
		string calls = "";
		CLoginManager.ShowAlertUI("text", "ok", go => calls += "ok", withCancel ? go => calls += "cancel" : null);
		// A second alert while one is open changes nothing: the label still reads "text".
		CLoginManager.ShowAlertUI("other", "ok", null);
		string view = "ui_sure_alertWin_com";
		Assert.Equal(("text", "ok"), (Comp<UILabel>("ui_noticeLb", view).text, Comp<UILabel>("ui_btnSure_lbl", view).text));
		// With a cancel button the OK button moves to x 107; on its own it sits at 0.
		Assert.Equal(withCancel ? 107f : 0f, View("ui_btnOk", view).transform.localPosition.x);
		Assert.Equal(withCancel, View("ui_btnCancel", view).activeSelf);
		Assert.Equal(withCancel ? LayerMask.NameToLayer("Front2d") : 0, View("ui_noticeLb", view).layer);

		// A click calls only that button's callback and closes the dialog.
		View(withCancel ? "ui_btnCancel" : "ui_btnOk", view).SendMessage("OnClick");
		Assert.Equal(withCancel ? "cancel" : "ok", calls);
		Assert.Null(View(view, view));
	}

	[Theory]
	[InlineData(false, true)]
	[InlineData(true, false)]
	[InlineData(true, true)]
	public void ErrorAlertFollowsItsSwitches(bool auto, bool showButton)
	{
		TestRoot.StartGame();
		// These switches are static, so the finally block puts back the defaults even if
		// ShowAlertUIError throws.
		GlobalPath.autoErrorDialog = auto;
		GlobalPath.isShowErrorBtn = showButton;
		bool clicked = false;
		try
		{
			CLoginManager.ShowAlertUIError("failed", "report", go => clicked = true);
		}
		finally
		{
			GlobalPath.autoErrorDialog = true;
			GlobalPath.isShowErrorBtn = false;
		}
		string view = "ui_sure_alertWin_com_err";
		// With autoErrorDialog off, no error dialog is made at all.
		Assert.Equal(auto, View(view, "Container_Mask") != null);
		if (auto)
		{
			Assert.Equal(("failed", "report", showButton), (Comp<UILabel>("ui_noticeLb", view).text, Comp<UILabel>("ui_lblOK", view).text, View("ui_btnOk", view).activeSelf));
			View("ui_btnOk", view).SendMessage("OnClick");
			Assert.True(clicked);
			Assert.Null(View(view, view));
		}
	}

	[Fact]
	public void BadWordsComeFromTheLocalListWhenTheServerGivesNone()
	{
		var log = TestRoot.StartGame();
		CBadWordChecker checker = CBadWordChecker.getInstance();
		// LoadWords is called twice, but the Single assert below expects the list to load once.
		checker.LoadWords();
		checker.LoadWords();
		// Loading finishes later, so the loop polls up to 1000 times, sleeping 10 ms and running
		// one frame each time, until the log line with the load-count prefix appears.
		for (int i = 0; i < 1000 && !log.Any(l => l.StartsWith("加载屏蔽词库数量")); i++)
		{
			Thread.Sleep(10);
			TestRoot.Frames(1);
		}
		Assert.Single(log, l => l.StartsWith("加载屏蔽词库数量"));
		// Each character of a listed word becomes "*": "foul" gives four and "badword" gives
		// seven. Words also match inside longer words such as "xbadwordx", null counts as clean,
		// and an empty string stays empty.
		Assert.Equal("no **** *******!", checker.ReplaceBadWord("no foul badword!"));
		Assert.Equal((true, false, false, ""), (checker.HasBadWord("xbadwordx"), checker.HasBadWord("clean"), checker.HasBadWord(null), checker.ReplaceBadWord("")));
	}

	[Theory]
	[InlineData(RuntimePlatform.LinuxPlayer, typeof(TELVATROInterfaceDefault))]
	[InlineData(RuntimePlatform.Android, typeof(TELVATROInterfaceAndroid))]
	[InlineData(RuntimePlatform.IPhonePlayer, typeof(TELVATROInterfaceIOS))]
	[InlineData(RuntimePlatform.WindowsEditor, typeof(TELVATROInterfaceWindows))]
	public void SdkBridgeIsChosenByPlatformAndPaymentStaysUnpaid(RuntimePlatform platform, Type type)
	{
		var log = TestRoot.StartGame();
		Host.platform = platform;
		// Host.platform picks the bridge. Clearing the singleton before the access builds it for
		// this platform, and clearing it after keeps it from leaking into later tests.
		Forget<TELVATROInterface>("m_instance");
		TELVATROInterface sdk = TELVATROInterface.Instance;
		Forget<TELVATROInterface>("m_instance");
		Assert.IsType(type, sdk);
		// Paying must not log a success. Every bridge reports platform id 5, the default bridge
		// logs its Pay call, and the others log "param=unpaid".
		sdk.Pay(new J8Params { productId = "gold", price = 6 });
		Assert.DoesNotContain(log, l => l.Contains("OnPaySuc"));
		Assert.Equal(5, sdk.GetPlatformID());
		Assert.Contains(log, l => l.Contains(type == typeof(TELVATROInterfaceDefault) ? "SDKInterfaceDefault.Pay()" : "param=unpaid"));
	}

	[Theory]
	[InlineData("77", "77", "77")]
	[InlineData("", "0", "")]
	public void ChannelIdPrefersTheLocalOneAndOnlySdkBridgesFallBack(string local, string android, string fallbackless)
	{
		TestRoot.StartGame();
		// A saved local id wins on every bridge. When it is empty, the Android and Windows bridges
		// fall back to "0" and the default bridge returns "".
		GameData.getInstance().Save(GameData.key_internal_channel_id, local);
		Assert.Equal((android, android, fallbackless), (new TELVATROInterfaceAndroid().GetChannelID(), new TELVATROInterfaceWindows().GetChannelID(), new TELVATROInterfaceDefault().GetChannelID()));
		GameData.getInstance().Save(GameData.key_internal_channel_id, "");
	}

	[Fact]
	public void SdkCallbacksReachLuaButEmptyLoginsAndOffCarrierSignalsDoNot()
	{
		TestRoot.StartGame();
		// The __index metatable answers every key with a function that appends "key(value) " to
		// calls. Each callback that reaches Lua adds one entry in order, and a nil argument shows
		// as "nil".
		Lua("calls = '' sdk_callback = setmetatable({}, { __index = function(t, k) return function(v) calls = calls .. k .. '(' .. tostring(v) .. ') ' end end })");
		TELVATROCallback callback = TELVATROCallback.getInstance();
		Assert.Equal("Main Camera", callback.name);
		callback.OnInitSuc();
		callback.OnLoginSuc("");
		callback.OnLoginSuc("{}");
		callback.OnPaySuc("");
		callback.OnMobileSignalChanged(3);
		callback.OnWifiSignalChanged(2);
		callback.OnBatteryChanged(50);
		callback.OnBackPressed();
		callback.OnLogout();
		callback.OnShareResult("ok");
		// OnInitSuc, the empty login and the mobile signal change leave no entry. The empty pay
		// result still passes, as an empty string.
		Assert.Equal("OnLoginSuc({}) OnPaySuc() OnWifiSignalChanged(2) OnBatteryChanged(50) OnBackPressed(nil) OnLogout(nil) OnShareResult(ok) ", Lua("return calls"));
	}

	[Fact]
	public void PushToTalkSendsClickStartEndAndSendAtMaxTime()
	{
		TestRoot.StartGame();
		Lua("events = {} function voice_ev(d) events[#events + 1] = d end voice_mgr = {} function voice_mgr.OnSpeechSucc(id, text) speech = id .. '|' .. text end");
		CPressRecVoice button = new GameObject("rec").AddComponent<CPressRecVoice>();
		button.pressEventID = button.clickEventID = "voice_ev";
		// With maxTime 1, presses of 1, 5 and 40 frames give a click, a start and end, and a start
		// and send.
		button.maxTime = 1;
		TestRoot.Frames(1);
		foreach (int frames in new[] { 1, 5, 40 })
		{
			button.SendMessage("OnPress", true);
			TestRoot.Frames(frames);
			button.SendMessage("OnPress", false);
		}
		var keys = new List<string>();
		foreach (LuaTable.TablePair pair in (LuaTable)Lua("return events"))
		{
			keys.Add(((CMonUIManager.TEventData)pair.value).m_strTargetKey);
		}
		Assert.Equal(new[] { "CLICK", "START", "END", "START", "SEND" }, keys);

		CVoiceManager.getInstance().SpeechStart("file1", "/tmp/file1");
		// SpeechStart reports success to voice_mgr.OnSpeechSucc with the id and an empty text.
		Assert.Equal("file1|", Lua("return speech"));
	}

	[Fact]
	public void VoiceLevelBarsShowOneToFiveOfSix()
	{
		TestRoot.Fresh();
		CVoiceSignAnim anim = new GameObject("sign").AddComponent<CVoiceSignAnim>();
		for (int i = 0; i < 6; i++)
		{
			new GameObject("bar" + i).transform.SetParent(anim.transform, false);
		}
		for (int i = 0; i < 200; i++)
		{
			Host.RunFrame(1f);
			// GetComponentsInChildren skips inactive children by default, and the -1 removes the
			// object's own transform, so this counts the visible bars.
			int shown = anim.GetComponentsInChildren<Transform>().Length - 1;
			Assert.InRange(shown, 1, 5);
		}
	}

	[Fact]
	public void DeviceInfoIsThePlatformsItsIdTheHashOfTheDeviceAndAGeneratedIdIsKept()
	{
		TestRoot.StartGame();
		Host.platform = RuntimePlatform.Android;
		Forget<PhoneInfo>("_instance");
		// Each Forget makes PhoneInfo.Instance build again under the current Host.platform.
		Assert.IsType<PhoneInfoAndroid>(PhoneInfo.Instance);
		Host.platform = RuntimePlatform.LinuxPlayer;
		Forget<PhoneInfo>("_instance");
		Assert.IsType<PhoneInfoDefault>(PhoneInfo.Instance);
		string fields = string.Join("_", SystemInfo.deviceUniqueIdentifier, SystemInfo.deviceModel, SystemInfo.deviceName, SystemInfo.processorType, SystemInfo.systemMemorySize);
		// The device id is the lowercase hex MD5 of five SystemInfo values joined with "_".
		Assert.Equal(Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(fields))).ToLowerInvariant(), PhoneInfo.Instance.GetDeviceID());

		string generated = PhoneInfo.Instance.GenDeviceID();
		Assert.Matches("^[0-9a-f]{32}$", generated);
		// A second call returns the same id, and the id is stored under "local_device_id".
		Assert.Equal((generated, generated), (PhoneInfo.Instance.GenDeviceID(), GameData.getInstance().GetLocalValue("local_device_id")));
		// systemMemorySize is in megabytes, and 1048576L turns it into bytes as a long so the
		// product cannot overflow an int.
		Assert.Equal(SystemInfo.systemMemorySize * 1048576L, AndroidUtil.GetSystemMemorySize());
	}

	[Theory]
	[InlineData(ADDRESSFAM.IPv4, AddressFamily.InterNetwork)]
	[InlineData(ADDRESSFAM.IPv6, AddressFamily.InterNetworkV6)]
	public void IpIsEmptyOrOfTheAskedFamily(ADDRESSFAM family, AddressFamily expected)
	{
		string ip = IPManager.GetIP(family);
		// An empty result is allowed; any other result must parse as an address of the asked
		// family. ip is passed as the failure message.
		Assert.True(string.IsNullOrEmpty(ip) || IPAddress.Parse(ip).AddressFamily == expected, ip);
	}

	[Fact]
	public void DebugPanelsTurnThemselvesOffOffTheirPlatform()
	{
		TestRoot.Fresh();
		Host.platform = RuntimePlatform.Android;
		GameObject panels = new GameObject("panels");
		var android = panels.AddComponent<AndroidUtilGUI>();
		var ios = panels.AddComponent<iosUtilGUI>();
		TestRoot.Frames(60);
		// After 60 frames on Android, the Android panel is still enabled and the iOS panel has
		// disabled itself.
		Assert.Equal((true, false), (android.enabled, ios.enabled));
	}

	[Fact]
	public void ClipboardKeepsWhatIsSet()
	{
		UniPasteBoard.SetClipBoardString("copied");
		Assert.Equal("copied", UniPasteBoard.GetClipBoardString());
	}
}
