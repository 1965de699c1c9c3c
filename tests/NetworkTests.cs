using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
using MiniJSON;
using SLua;
using UnityEngine;
using Xunit;

// Telemetry points, CDN asset download, hotfix, subpackages and the first-run unpack, against the publisher's server stand-in.
public class NetworkTests : IDisposable
{
	/// <summary>
	/// Each test gets its own temporary folder; files served by Put land in it and are seen by both
	/// servers.
	/// </summary>
	readonly PublisherServer server = new PublisherServer(Directory.CreateTempSubdirectory().FullName);
	// A release package reaches the publisher over https: the same files, served on 443 with a certificate this machine trusts.
	readonly PublisherServer secure;
	/// <summary>
	/// One certificate is shared by every test: its alternative names cover both publisher hosts,
	/// so the https server can answer for either.
	/// </summary>
	static readonly X509Certificate2 certificate = Certificate("pkg.publisher.example", "cdn.publisher.example");
	readonly string listFile = Host.resourcesFolder + "/txt/list_asset_default.txt";
	/// <summary>
	/// The asset list file's original text, restored in Dispose because several tests overwrite it.
	/// </summary>
	readonly string list;

	public NetworkTests()
	{
		// The certificate must be trusted before the https server starts and before any request
		// checks it.
		Trust(store => store.Add(certificate));
		secure = new PublisherServer(server.folder, 443, certificate);
		TestRoot.Fresh();
		list = File.ReadAllText(listFile);
	}

	public void Dispose()
	{
		Thread.Sleep(50); // the requests of the last frame reach this test's server, not the next one's
		server.Dispose();
		secure.Dispose();
		Trust(store => store.Remove(certificate));
		Directory.Delete(server.folder, true);
		// The asset list is restored after the servers are gone, so no late request sees a test's
		// version.
		File.WriteAllText(listFile, list);
		File.Delete(GlobalPath.PATH_GAME_DATA_ROOT);
		// GlobalPath keeps values read from the data file in statics; they are cleared again so
		// the next test reads its own file.
		ResetGlobalPath();
		// The hotfix failure tests leave this flag false, so it is set back here.
		CHotfixManagerNew.isCanHotfix = true;
		foreach (string dir in new[] { GlobalPath.PATH_ASSETBUNDLE, GlobalPath.PATH_ASSETBUNDLE_STREAMING, GlobalPath.PATH_LUA + "patch" })
		{
			if (Directory.Exists(dir))
				Directory.Delete(dir, true);
		}
		// Both folders are recreated empty, since the game and other tests expect them to exist.
		Directory.CreateDirectory(GlobalPath.PATH_ASSETBUNDLE);
		Directory.CreateDirectory(GlobalPath.PATH_LUA);
		File.Delete(GlobalPath.PATH_LUA + "patch.zip");
	}

	static X509Certificate2 Certificate(params string[] hosts)
	{
		var names = new SubjectAlternativeNameBuilder();
		foreach (string host in hosts)
			names.AddDnsName(host);
		// The first host also becomes the subject's common name; the key lives only in the
		// returned certificate.
		var request = new CertificateRequest("CN=" + hosts[0], RSA.Create(2048), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
		request.CertificateExtensions.Add(names.Build());
		return request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
	}

	// This user's trusted roots, which every https request here checks against.
	static void Trust(Action<X509Store> change)
	{
		using (var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
		{
			store.Open(OpenFlags.ReadWrite);
			change(store);
		}
	}

	static void ResetGlobalPath()
	{
		foreach (string name in new[] { "m_package_type", "m_platform_macro", "m_hotfix_flag", "m_external_test" })
		{
			FieldInfo field = typeof(GlobalPath).GetField(name, BindingFlags.NonPublic | BindingFlags.Static);
			// Activator creates a fresh value of each field's type, which is zero or false for
			// value types, so nothing from an earlier Start carries over.
			field.SetValue(null, Activator.CreateInstance(field.FieldType));
		}
	}

	static bool Until(Func<bool> done)
	{
		for (var watch = Stopwatch.StartNew(); !done() && watch.Elapsed.TotalSeconds < 30; Thread.Sleep(1))
			Host.RunFrame(1f / 30);
		return done();
	}

	// The start of a package whose data_game has these values (name, value...), the SDK answering, until CUpdatework ticks.
	static List<string> Start(RuntimePlatform platform, params string[] values)
	{
		TestRoot.Fresh();
		Host.platform = platform;
		var data = (Dictionary<string, object>)Json.Deserialize(File.ReadAllText(Host.resourcesFolder + "/txt/data_game.txt"));
		// Values come in name/value pairs: ("platformMacro", "13") sets data["platformMacro"] =
		// "13"; an odd count throws on the missing value.
		for (int i = 0; i < values.Length; i += 2)
			data[values[i]] = values[i + 1];
		File.WriteAllText(GlobalPath.PATH_GAME_DATA_ROOT, Json.Serialize(data));
		ResetGlobalPath();
		var log = new List<string>();
		// Messages are collected from here on, so the log covers the whole start.
		Application.logMessageReceived += (condition, stack, type) => log.Add(condition);
		CLogin login = Boot.OpenLogin();
		TestRoot.Frames(2);
		// Plays the SDK reporting a successful init, the step that lets the start move on to
		// updating.
		login.OnInitSuccess("");
		// The result is not checked; tests that need the update step assert on it themselves.
		Until(() => UnityEngine.Object.FindObjectOfType<CUpdatework>() != null);
		return log;
	}

	int Requests(string part)
	{
		// Both servers count, since a request can go to either depending on whether it was https.
		return server.Requests.Concat(secure.Requests).Count(r => r.Contains(part));
	}

	static object Lua(string code)
	{
		return CLuaManager.getInstance().m_LuaState.doString(code);
	}

	[Theory]
	[InlineData("13", 1)]
	[InlineData("5", 0)] // the PC build sends none
	public void StartSendsItsStepPointsOncePerDevice(string platformMacro, int sent)
	{
		Start(RuntimePlatform.LinuxPlayer, "platformMacro", platformMacro);
		CSendPoint.SendPointData(10);
		CSendPoint.SendPointData(99);
		// With sent 0 the condition already holds, so the wait ends at once.
		Until(() => Requests("GET dev.studio.example/cq/logClient/step?") >= 3 * sent);
		// The step is matched between '&' signs so step 10 is not also counted for 1 or 100; step
		// 40 comes from the start itself, not from these calls.
		Assert.Equal(new[] { sent, sent, sent }, new[] { 10, 40, 99 }.Select(step => Requests("&step=" + step + "&")));
	}

	[Fact]
	public void DefaultAssetsDownloadFromTheSubpackageAtFirstStartThenTheFlagSkipsThem()
	{
		File.WriteAllText(listFile, "d1.ab\r\nd2.ab\r\nmain.ab");
		// The subpackage's index lists d1 and d2 only, so main.ab, though in the asset list, is
		// never fetched.
		server.Put("data/subpver/a/1/2/13/1_2.ab", "d1.ab,d2.ab");
		server.Put("data/subpver/a/1/2/13/d1.ab", "one");
		server.Put("data/subpver/a/1/2/13/d2.ab", "two");
		var log = Start(RuntimePlatform.LinuxPlayer, "packgeType", "4", "platformMacro", "13", "subpackageTotal", "2");
		Assert.NotNull(UnityEngine.Object.FindObjectOfType<CUpdatework>());
		Assert.Equal("one", File.ReadAllText(GlobalPath.PATH_ASSETBUNDLE + "d1.ab"));
		Assert.Equal("two", File.ReadAllText(GlobalPath.PATH_ASSETBUNDLE + "d2.ab"));
		Assert.False(File.Exists(GlobalPath.PATH_ASSETBUNDLE + "main.ab"));

		int before = Requests("/data/subpver/");
		CMainwork.getInstance().CheckHotfix();
		// The second InitGameReal shows that the check ran through; no new subpackage request
		// means the stored flag skipped the download.
		Assert.True(Until(() => log.Count(line => line == "CMainwork.InitGameReal") == 2));
		Assert.Equal(before, Requests("/data/subpver/"));
	}

	// With the subpackage's list missing, each later download still ends, here with its error.
	[Fact]
	public void DownloadsEndWhenTheSubpackageListIsMissing()
	{
		Start(RuntimePlatform.LinuxPlayer, "platformMacro", "13", "subpackageTotal", "2");
		int done = 0;
		CAssetLoaderManager.getInstance().DownloadAssets(new[] { "d1.ab" }, (p, s, h, t) => { }, code => done++, () => done++);
		// Either callback counts, and waiting for 1 before the second call checks that each
		// download ends once, whether with an error or not.
		Assert.True(Until(() => done == 1));
		CAssetLoaderManager.getInstance().DownloadAssets(new[] { "d1.ab" }, (p, s, h, t) => { }, code => done++, () => done++);
		Assert.True(Until(() => done == 2));
	}

	[Fact]
	public void FirstAssetsEndWhenTheirParameterFileIsMissing()
	{
		Start(RuntimePlatform.LinuxPlayer, "platformMacro", "13");
		bool done = false;
		new CFirstAssetLoaderManager().BeginSubPackage(o => done = true);
		// The loading slider is visible while the parameter file is fetched and is removed when
		// the attempt ends.
		Assert.True(CLoadSlider.Instance().Exists());
		Assert.True(Until(() => done));
		Assert.False(CLoadSlider.Instance().Exists());
		Assert.Null(GameData.getInstance().GetLocalValue("First Asset Download"));
	}

	[Fact]
	public void AnOlderLocalBigVersionWipesTheLuaAndAssetsFoldersUnderTheRoot()
	{
		// A lua folder directly under the root, beside the real Lua folder, must survive the wipe.
		string beside = TestRoot.Fresh() + "lua";
		Directory.CreateDirectory(beside);
		Directory.CreateDirectory(GlobalPath.PATH_LUA + "stale");
		Directory.CreateDirectory(GlobalPath.PATH_ASSETBUNDLE);
		File.WriteAllText(GlobalPath.PATH_LUA + "stale/old.lua", "");
		File.WriteAllText(GlobalPath.PATH_ASSETBUNDLE + "old.ab", "");
		Start(RuntimePlatform.LinuxPlayer, "packgeType", "4", "bigVersion", "0");
		bool kept = Directory.Exists(beside);
		// The folder is deleted before the asserts so a failing assert leaves nothing behind.
		Directory.Delete(beside, true);
		Assert.True(kept);
		Assert.False(File.Exists(GlobalPath.PATH_LUA + "stale/old.lua") || File.Exists(GlobalPath.PATH_ASSETBUNDLE + "old.ab"));
		Assert.Equal("1", GameData.getInstance().GetLocalValue(GameData.key_bigVersion));
	}

	static string Obfuscated(string json)
	{
		// The JSON is Base64-encoded with "0" appended, then Base64-encoded again with each '='
		// turned into '|', and prefixed with "0".
		string inner = Convert.ToBase64String(Encoding.UTF8.GetBytes(json)) + "0";
		return "0" + Convert.ToBase64String(Encoding.UTF8.GetBytes(inner)).Replace("=", "|");
	}

	[Fact]
	public void HotfixUnzipsThePatchIntoTheLuaFolderThenTheGameStarts()
	{
		var zipped = new MemoryStream();
		// The patch is zipped with the game's Lua key as password and holds patch/hello.lua, so it
		// can be required as patch.hello once unzipped.
		using (var zip = new ZipOutputStream(zipped) { Password = GlobalPath.lua_encry_key })
		{
			zip.PutNextEntry(new ZipEntry("patch/hello.lua"));
			zip.Write(Encoding.UTF8.GetBytes("return 'patched'"));
		}
		byte[] patch = zipped.ToArray();
		server.Put("cq/serverNew2/mark", Obfuscated("{\"res\":0}"));
		server.Put("cq/version", "1|1KB|1|1||0");
		server.Put("data/cqvernew/a/1/assets/_FileList.txt", "");
		// The Lua file list names the patch and its byte length as name|size.
		server.Put("data/cqvernew/a/1/lua/_FileList.txt", "patch.zip|" + patch.Length);
		server.Put("data/cqvernew/a/1/lua/patch.zip", patch);
		var log = Start(RuntimePlatform.LinuxPlayer, "packgeType", "4", "platformMacro", "13", "hotfix_flag", "1");
		Assert.Contains("CMainwork.InitGameReal", log);
		Assert.Equal("patched", Lua("return (require('patch.hello'))"));
		Assert.Equal("1", GameData.getInstance().GetLocalValue(GameData.key_miniVersion));
		// The patch comes from the CDN host over https, and the plain server saw no request for a
		// publisher host.
		Assert.Contains("GET cdn.publisher.example/data/cqvernew/a/1/lua/patch.zip", secure.Requests);
		Assert.DoesNotContain(server.Requests, r => r.Contains("publisher.example/"));
		// Step 35 is awaited first so that the counts for steps 30 and 31 are read after the start
		// has sent them.
		Until(() => Requests("&step=35&") == 1);
		Assert.Equal(new[] { 1, 1 }, new[] { 30, 31 }.Select(step => Requests("&step=" + step + "&")));
	}

	[Theory]
	[InlineData(null, null, "ApplyError")] // no answer
	[InlineData("x", null, "ApplyResultDecodeError")]
	[InlineData("{\"res\":0}", null, "HotfixDataError")]
	[InlineData("{\"res\":0}", "1|1KB|1|2||1", "HotfixBigUrlError")] // a new big version without its store URL
	[InlineData("{\"res\":1}", null, null)] // the server keeps this build from updating
	public void HotfixFailuresStillStartTheGame(string apply, string version, string error)
	{
		if (apply != null)
			server.Put("cq/serverNew2/mark", apply == "x" ? apply : Obfuscated(apply));
		if (version != null)
			server.Put("cq/version", version);
		var log = Start(RuntimePlatform.LinuxPlayer, "packgeType", "4", "platformMacro", "13", "hotfix_flag", "1");
		Assert.Contains("CMainwork.InitGameReal", log);
		// Each failure is logged exactly once, and a server refusal logs nothing.
		Assert.Equal(error == null ? new string[0] : new[] { "热更错误：" + error }, log.Where(line => line.StartsWith("热更错误：")));
		// The flag stays true only after an error; a res of 1 turns it off without one.
		Assert.Equal(error != null, CHotfixManagerNew.isCanHotfix);
	}

	[Theory]
	[InlineData("1|6|x|2|1|13", null)]
	[InlineData("0|6|x|2|1|13", 404L)] // nothing to download
	[InlineData("1|6|x|2|9|13", 403L)] // for another big version
	[InlineData("1|6|x|2|1|5", 500L)] // for another platform
	[InlineData(null, 400L)] // no answer to any try
	public void SubpackageDownloadsItsListedFiles(string answer, long? error)
	{
		if (answer != null)
			server.Put("data/subpver/a/1/2/13/1_ver.txt", answer);
		server.Put("data/subpver/a/1/2/13/1_2.ab", "s1.ab,s2.ab");
		server.Put("data/subpver/a/1/2/13/s1.ab", "one");
		server.Put("data/subpver/a/1/2/13/s2.ab", "two");
		Start(RuntimePlatform.LinuxPlayer, "packgeType", "4", "platformMacro", "13");
		Lua("function progress(rate, speed) rate_ = rate end function fail(code) error_ = code end");
		LuaState lua = CLuaManager.getInstance().m_LuaState;
		CSubPackageManager.getInstance().BeginSubPackage(2, lua.getFunction("progress"), lua.getFunction("fail"));
		// Ends on the first of an error code reaching Lua or the stored subpackage index changing
		// from "0".
		Until(() => Lua("return error_") != null || GameData.getInstance().GetLocalValue(GameData.key_subpackageIndex) != "0");
		Assert.Equal(error, (long?)Lua("return error_"));
		// On success the stored index moves to 2 and s2.ab is on disk; on any failure the index
		// stays "0".
		Assert.Equal(error == null ? "2" : "0", GameData.getInstance().GetLocalValue(GameData.key_subpackageIndex));
		Assert.Equal(error == null, File.Exists(GlobalPath.PATH_ASSETBUNDLE + "s2.ab"));
	}

	// A listed pack that is missing is logged and the start goes on.
	[Theory]
	[InlineData("pack1.zip")]
	[InlineData("pack1.zip\r\nlost.zip")]
	public void FirstRunOnAndroidUnpacksTheBundledLzmaPacksIntoTheAssetsFolder(string packs)
	{
		File.WriteAllText(listFile, packs);
		var pack = new MemoryStream();
		using (var writer = new BinaryWriter(pack))
		{
			// Pack layout: a length-prefixed name, a 32-bit byte count, then that many bytes, all
			// written by BinaryWriter and then LZMA-compressed into the streaming folder.
			writer.Write("first/a.ab");
			writer.Write(3);
			writer.Write(Encoding.UTF8.GetBytes("abc"));
		}
		Directory.CreateDirectory(GlobalPath.PATH_ASSETBUNDLE_STREAMING);
		SevenZipHelper.CompressFileLZMA(pack.ToArray(), GlobalPath.PATH_ASSETBUNDLE_STREAMING + "pack1.zip");
		Start(RuntimePlatform.Android, "packgeType", "4", "Default Asset Download", "1");
		Assert.NotNull(UnityEngine.Object.FindObjectOfType<CUpdatework>());
		Assert.Equal("abc", File.ReadAllText(GlobalPath.PATH_ASSETBUNDLE + "first/a.ab"));
		Assert.Equal("1", GameData.getInstance().GetLocalValue("copyStreamingToLocal"));
		// The assets folder holds only the unpacked "first" folder: the pack itself is not copied
		// there.
		Assert.Equal(new[] { "first" }, Directory.GetFileSystemEntries(GlobalPath.PATH_ASSETBUNDLE).Select(Path.GetFileName));
	}
}
