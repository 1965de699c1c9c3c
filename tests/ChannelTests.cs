using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using MiniJSON;
using UnityEngine;
using Xunit;

// The PC channels (Flash, XunLei) and the QQ Game hall's messages. Their launchers pass the login in the command line,
// which the tests set as the launcher would.
public class ChannelTests : IDisposable
{
	/// <summary>
	/// The runtime's private array that Environment.GetCommandLineArgs returns; overwriting it lets
	/// a test pose as any launcher.
	/// </summary>
	static readonly FieldInfo commandLine = typeof(Environment).GetField("s_commandLineArgs", BindingFlags.NonPublic | BindingFlags.Static);
	/// <summary>
	/// Captured when the test class is created, before any Args call, so Dispose can restore it.
	/// </summary>
	readonly string[] ownArgs = Environment.GetCommandLineArgs();

	public void Dispose()
	{
		commandLine.SetValue(null, ownArgs);
		WindowsInput.allowQuitApplication = false;
		// The property is set through reflection, which reaches it without a public call site;
		// leaving it true would carry a quit into the next test.
		typeof(WindowsInput).GetProperty("isQuiting").SetValue(null, false);
	}

	static void Args(params string[] args)
	{
		commandLine.SetValue(null, args);
	}

	static bool Until(Func<bool> done)
	{
		// Each pass advances the game one 1/30 s frame and sleeps 1 ms, giving background requests
		// time to finish; the 30-second limit is wall-clock time, not game time.
		for (var watch = Stopwatch.StartNew(); !done() && watch.Elapsed.TotalSeconds < 30; Thread.Sleep(1))
			Host.RunFrame(1f / 30);
		// Checked once more after the loop so a timeout returns false, which the callers assert
		// on.
		return done();
	}

	static object Call(object o, string name, params object[] args)
	{
		// GetMethod without binding flags finds only public methods, so a name that is not public
		// makes this throw a NullReferenceException.
		return o.GetType().GetMethod(name).Invoke(o, args);
	}

	[Fact]
	public void FlashReadsTheLauncherArgumentsAndItsChatFilterGivesTheTextBackWhenTheGatewayFails()
	{
		List<string> log = TestRoot.StartGame();
		// The callback builds one string from the result fields; Until then polls the Lua global
		// got for it.
		CLuaManager.getInstance().m_LuaState.doString("sdk_action = {ReplaceBadWordBackFlash = function(t) got = t.resultID .. ' ' .. t.success .. ' ' .. t.content end}");
		// With only the channel name and no login values, StartUp leaves loginInfo null and shows
		// a message box.
		Args("flj");
		FlashChannalAPI flash = FlashChannalAPI.GetInstance();
		flash.StartUp();
		Assert.Null(flash.loginInfo);
		Assert.Contains("MessageBox 温馨提示: 登陆信息错误", log);
		Args("flj", "--source=7", "--tokenLogin=TL", "--token=T", "--fcext=F");
		flash.StartUp();
		Assert.Equal(("7", "TL", "T", "F"), (flash.loginInfo.source, flash.loginInfo.tokenLogin, flash.loginInfo.token, flash.loginInfo.fcext));
		// Token values are masked in the log, while the parsed values are kept in loginInfo.
		Assert.Contains("FlashChannalAPI Init --tokenLogin=***", log);
		Assert.Contains("FlashChannalAPI Init --token=***", log);

		// No gateway answers https here: the text comes back as it was, unchecked.
		Assert.Equal(100, flash.ReplaceBadWordFlash("hi", 2, "9"));
		Assert.True(Until(() => CLuaManager.getInstance().m_LuaState.doString("return got") != null));
		// The result ID 100 is the value ReplaceBadWordFlash returned, and success false comes
		// with the original text.
		Assert.Equal("100 false hi", CLuaManager.getInstance().m_LuaState.doString("return got"));
	}

	[Fact]
	public void FlashLoginTellsLuaAndPayOpensTheQrPageInABrowserMissingHere()
	{
		List<string> log = TestRoot.StartGame();
		var key = RSA.Create(2048);
		// A short-lived self-signed certificate for the gateway's host name, valid from a day ago
		// until tomorrow, created for this test alone.
		var certificate = new CertificateRequest("CN=sdk-gateway.example", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1).CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
		using (var gateway = new PublisherServer(Directory.CreateTempSubdirectory().FullName, 443, certificate))
		{
			// The login answer is served ZZBase64-encoded, the same way the request body is
			// encoded.
			gateway.Put("apil/a52100", Util.ZZBase64_Encode("{\"uid\":\"u1\",\"platform\":\"pc\",\"gkey\":\"g\",\"server_id\":3,\"is_adult\":1,\"vip_level\":2,\"callback_info\":\"cb\"}"));
			gateway.Put("apip/paySN521S00/getSign", "{\"result\":1,\"data\":\"SIGN\"}");
			CLuaManager.getInstance().m_LuaState.doString("sdk_callback = {OnLoginSuc = function(j) login = j end}");
			Args("flj", "--source=7", "--token=T");
			FlashChannalAPI flash = FlashChannalAPI.GetInstance();
			flash.StartUp();
			flash.Login();
			Assert.True(Until(() => CLuaManager.getInstance().m_LuaState.doString("return login") != null));
			Assert.Equal(("u1", 3, "cb"), (flash.loginInfo.uid, flash.loginInfo.server_id, flash.loginInfo.callback_info));
			// Arguments missing from the command line go out as JSON nulls.
			string sent = "{\"protocol\":52100,\"source\":\"7\",\"tokenLogin\":null,\"token\":\"T\",\"fcext\":null}";
			Assert.Equal("POST sdk-gateway.example/apil/a52100 data=" + WebUtility.UrlEncode(Util.ZZBase64_Encode(sent)), gateway.Requests[0]);

			// Fields by position: role_id 5, name Ann, level 10, server 12 (sent as s12), guild 8;
			// the fifth to seventh fields appear nowhere in the request.
			flash.CreateRole("5|Ann|10|12|x|y|z|8");
			Assert.True(Until(() => gateway.Requests.Count == 2));
			Assert.Equal("POST sdk-gateway.example/apip/paySN521S00/sendRole gkey=g&server_id=s12&qid=u1&name=Ann&level=10&role_id=5&guild_id=8", gateway.Requests[1]);

			// The chat filter may answer with the text itself, or with no content when the text is legal.
			CLuaManager.getInstance().m_LuaState.doString("sdk_action = {ReplaceBadWordBackFlash = function(t) got = t.success .. ' ' .. t.content end}");
			gateway.Put("apip/paySN521S00/realchat", "h*");
			flash.ReplaceBadWordFlash("hi", 2, "9");
			Assert.True(Until(() => CLuaManager.getInstance().m_LuaState.doString("return got") != null));
			// A plain-text answer is passed on as the content, with success false.
			Assert.Equal("false h*", CLuaManager.getInstance().m_LuaState.doString("return got"));
			gateway.Put("apip/paySN521S00/realchat", "{\"success\":true,\"content\":null}");
			CLuaManager.getInstance().m_LuaState.doString("got = nil");
			flash.ReplaceBadWordFlash("hi", 2, "9");
			Assert.True(Until(() => CLuaManager.getInstance().m_LuaState.doString("return got") != null));
			// The trailing space shows that a null content reaches Lua as an empty string; a nil
			// here would make the Lua concatenation raise.
			Assert.Equal("true ", CLuaManager.getInstance().m_LuaState.doString("return got"));

			// Space-separated fields 0 to 7: money 6, product Gem, server 12, and ext joins fields
			// 6, 7, 2, 5, 4 and 0 as 7|3|Gem|12|5|6; fields 1 and 3 are not in the URL.
			flash.Pay("6 0 Gem S1 5 12 7 3");
			// There is no browser to open the URL, so the logged Win32Exception shows that the
			// launch was tried.
			Assert.True(Until(() => log.Exists(line => line.StartsWith("Win32Exception"))));
			Assert.Contains("Pay web :https://game.flash.cn/order/qrcode?gkey=g&server_id=12&uid=u1&money=6&product_name=Gem&ext=7%7C3%7CGem%7C12%7C5%7C6&callback_info=cb&sign=SIGN", log);
		}
	}

	[Fact]
	public void FlashQuitLooksForTheMissingLauncherAndTellsThePlayer()
	{
		List<string> log = TestRoot.StartGame();
		FlashChannalAPI.GetInstance();
		WindowsInput.allowQuitApplication = true;
		Application.Quit();
		// Two frames are enough for the quit handling to run and log.
		TestRoot.Frames(2);
		Assert.Contains("MessageBox 温馨提示: 主程序不存在\n" + Application.dataPath, log);
		Assert.Contains(log, line => line.StartsWith("Win32Exception"));
	}

	[Fact]
	public void XunLeiRealNameCheckRefusesWithoutTheLauncher()
	{
		TestRoot.StartGame();
		Args("xl", "userId=u", "authKey=k", "xlData=d");
		XunLeiChannalAPI xunlei = XunLeiChannalAPI.GetInstance();
		// The real-name check needs a native library that is absent here, so StartUp throws before
		// any login information is set.
		Assert.Throws<DllNotFoundException>(() => xunlei.StartUp());
		Assert.Null(xunlei.loginInfo);
	}

	[Fact]
	public void QQHallGetsPayVipAndExitCommandsAndAnswers()
	{
		List<string> log = TestRoot.StartGame();
		using (var hall = new QQGameHall("oid"))
		{
			Args("qqgame", "port=" + hall.port, "id=oid", "key=K", "pfkey=P");
			// The handler is created through its non-public constructor (the true argument), since
			// the test cannot reach it directly.
			object handler = Activator.CreateInstance(Type.GetType("QQGameMsg.MsgHandler, Game"), true);
			Assert.True((bool)Call(handler, "Init"));
			// Init returns as soon as the connection starts; the success message is logged later,
			// once the connection is made.
			Assert.True(Until(() => log.Contains("连接建立成功")));
			Call(handler, "pay", "https://shop/goods?id=1");
			Call(handler, "buy_vip");
			Assert.True(Until(() => log.Count(line => line.StartsWith("收到大厅消息：")) == 2));
			Assert.Contains("收到大厅消息：{\"cmd\":\"buy_vip\",\"ret\":0}", log);

			// The pay URL's query holds a URL-encoded JSON object after the first '='.
			string url = Json.Deserialize(hall.Received[0]) is Dictionary<string, object> open ? (string)open["url"] : null;
			Assert.StartsWith("https://qqgame.qq.com/midaspay/?param=", url);
			var pay = (Dictionary<string, object>)Json.Deserialize(WebUtility.UrlDecode(url.Substring(url.IndexOf('=') + 1)));
			Assert.Equal(("buy", "https://shop/goods?id=1", 0L, "oid", "K"), ((string)pay["action"], (string)pay["goodstokenurl"], Convert.ToInt64(pay["sandbox"]), (string)pay["openid"], (string)pay["openkey"]));
			// The VIP message carries its JSON URL-encoded in a param field.
			var vip = (Dictionary<string, object>)Json.Deserialize(WebUtility.UrlDecode((string)((Dictionary<string, object>)Json.Deserialize(hall.Received[1]))["param"]));
			Assert.Equal(("openVip", "oid", "K"), ((string)vip["action"], (string)vip["openid"], (string)vip["openkey"]));

			Call(handler, "GameExit");
			// After GameExit the handler reports itself disconnected, yet the exit message still
			// reaches the hall as its third message.
			Assert.False((bool)Call(handler, "IsConnected"));
			Call(handler, "custom_msg_test");
			Assert.Contains("连接已断开，消息发送失败", log);
			Assert.True(Until(() => hall.Received.Count == 3));
			// The exit message is compared as exact text with single quotes, not parsed as JSON.
			Assert.Equal("{'cmd':'game_exit'}", hall.Received[2]);
		}
	}

	[Theory]
	[InlineData("port=5", false)]
	[InlineData("id=oid", false)]
	[InlineData("id=other", true)]
	public void QQHallInitNeedsPortAndOpenIdAndTheHallRefusesAnotherId(string arg, bool connects)
	{
		List<string> log = TestRoot.StartGame();
		using (var hall = new QQGameHall("oid"))
		{
			// Cases: port without id, and id without port, both fail Init; a wrong id with a real
			// port lets Init succeed, and then the hall rejects the handshake with 404.
			Args("qqgame", arg, connects ? "port=" + hall.port : "key=K");
			object handler = Activator.CreateInstance(Type.GetType("QQGameMsg.MsgHandler, Game"), true);
			Assert.Equal(connects, (bool)Call(handler, "Init"));
			if (connects)
				Assert.True(Until(() => log.Any(line => line.StartsWith("Status Code from Server: 404"))));
			else
				Assert.Contains("未检查到openid和端口号! 请检查游戏是否配置了websocket启动", log);
			Assert.False((bool)Call(handler, "IsConnected"));
		}
	}
}
