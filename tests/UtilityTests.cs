/*
 * Checks the game's static helper classes (Util, CMathX, SevenZipHelper, StringMD5, TargetValue)
 * by calling them directly and comparing results with worked values. Tests that touch disk, scene
 * objects or Lua first call TestRoot.Fresh for an empty engine under a temporary folder, and the
 * assembly attribute in Setup.cs runs them one at a time because that engine state is shared. Grid
 * tests also call Boot.CreateMain before using the camera and map helpers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using SLua;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class UtilityTests
{
	[Fact]
	public void LzmaRoundTripOfFilesAndBytes()
	{
		string root = TestRoot.Fresh();
		byte[] data = new byte[50000];
		new System.Random(7).NextBytes(data);
		// Seed 7 makes the random bytes repeatable; the 20000-byte run of 'a' gives LZMA something
		// to shrink, so the size check holds even though the random tail barely compresses.
		Array.Fill(data, (byte)'a', 0, 20000);
		string src = Path.Combine(root, "in.bin"), packed = Path.Combine(root, "in.lzma"), back = Path.Combine(root, "out.bin");
		File.WriteAllBytes(src, data);

		SevenZipHelper.CompressFileLZMA(src, packed);
		Assert.True(new FileInfo(packed).Length < data.Length);
		SevenZipHelper.DecompressFileLZMA(packed, back);
		Assert.Equal(data, File.ReadAllBytes(back));

		// The same round trip through the byte-array overloads: compress from memory to a file,
		// then decompress from memory to a file.
		SevenZipHelper.CompressFileLZMA(data, packed);
		SevenZipHelper.DecompressFileLZMA(File.ReadAllBytes(packed), back);
		Assert.Equal(data, File.ReadAllBytes(back));
	}

	[Fact]
	public void StrToMD5GivesLowerHex()
	{
		Assert.Equal("900150983cd24fb0d6963f7d28e17f72", StringMD5.strToMD5("abc"));
	}

	[Fact]
	public void ZipPackUnpackWithProgressAndDirectoryHelpers()
	{
		// The "../" paths make the source, unpack folder and archive siblings under the fresh
		// root.
		string src = Path.Combine(TestRoot.Fresh(), "pack") + "/", dst = src + "../unpacked/", zip = src + "../p.zip";
		// ensureDir is given a file path and must create its folder, since the next writes go into
		// sub.
		Util.ensureDir(src + "sub/b.txt");
		File.WriteAllText(src + "a.txt", "abc");
		File.WriteAllText(src + "sub/b.txt", "b");
		File.WriteAllText(src + "sub/c.txt", "c");
		Util.PackFiles(zip, src);
		Assert.Equal(3, Util.GetZipFilenum(zip));

		var progress = new List<object>();
		// The callback receives 1, 2, 3, one count per file unpacked.
		Assert.True(Util.UnpackFiles(zip, dst, 0, progress.Add));
		Assert.Equal(new object[] { 1, 2, 3 }, progress);
		Assert.Equal("b", File.ReadAllText(dst + "sub/b.txt"));
		// a.txt holds "abc", so the file's MD5 equals the string hash checked in
		// StrToMD5GivesLowerHex.
		Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Util.ComputeMD5(dst + "a.txt"));

		// With false the contents go but the folder stays; the default call then removes the
		// folder itself.
		Util.DeleteDirectory(dst, false);
		Assert.Empty(Directory.GetFileSystemEntries(dst));
		Util.DeleteDirectory(dst);
		Assert.False(Directory.Exists(dst));
	}

	[Fact]
	public void UnpackFilesRefusesAMissingArchiveAndEntriesOutsideTheFolder()
	{
		string root = TestRoot.Fresh(), dst = Path.Combine(root, "slip", "out") + "/", zip = Path.Combine(root, "slip.zip");
		var progress = new List<object>();
		// A missing archive gives false, yet the callback still receives 1 once.
		Assert.False(Util.UnpackFiles(zip, dst, 0, progress.Add));
		Assert.Equal(new object[] { 1 }, progress);

		using (var z = new ZipOutputStream(File.Create(zip)))
			foreach (string name in new[] { "../evil.txt", "ok.txt" })
			{
				z.PutNextEntry(new ZipEntry(name));
				z.Write(new byte[] { 65 }, 0, 1);
			}
		// The archive has an entry named to climb out of the target folder; unpacking reports
		// success, writes ok.txt and leaves nothing one level up.
		Assert.True(Util.UnpackFiles(zip, dst));
		Assert.True(File.Exists(dst + "ok.txt"));
		Assert.False(File.Exists(dst + "../evil.txt"));
	}

	[Fact]
	public void HashesAndEncodings()
	{
		Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Util.GetMD5HashCode("abc"));
		Assert.Equal(Util.GetMD5HashCode("abc"), Util.GetMD5HashCode(new byte[] { 97, 98, 99 }));
		Assert.Equal("5Lit5paHIQ==", Util.ZZBase64_Encode("中文!"));
		Assert.Equal("中文!", Util.ZZBase64_Decode("5Lit5paHIQ=="));
		Assert.Equal("a%25b%2Bc%23d%20e", Util.EscapeCharacter("a%b+c#d e"));
		Assert.Equal("hi there", Util.Ckeditor("<p>hi <b>there</b></p>"));
		// Channels scale 0..1 to RRGGBBAA with rounding: 0.5 × 255 = 127.5 gives 80, and 0.25 ×
		// 255 = 63.75 gives 40.
		Assert.Equal("FF800040", Util.ColorToHex(new Color(1, 0.5f, 0, 0.25f)));
		Assert.Equal(new Color(1, 0, 0x80 / 255f, 1), Util.HexToColor("FF0080FF"));
		Assert.Equal("UnityEngine.Vector3", Util.GetObjectType(Vector3.one));
		Assert.Null(Util.GetObjectType(null));
	}

	[Theory]
	[InlineData("{\"a\":\"x\",\"n\":2}", "a", "x")]
	[InlineData("{\"a\":\"x\",\"n\":2}", "n", "2")]
	[InlineData("{\"a\":\"x\"}", "b", "{\"a\":\"x\"}")]
	[InlineData("[1]", "a", "[1]")]
	[InlineData("not json", "a", "not json")]
	public void GetStrJsonValueGivesTheValueOrTheInput(string json, string key, string expected)
	{
		Assert.Equal(expected, Util.GetStrJsonValue(json, key));
	}

	// The server's reply: digit d, Base64 (with | for =) of [n junk chars, inner Base64, digit n], d junk chars.
	static string Reply(string json)
	{
		// "abc" is the three junk chars matched by the trailing digit 3; the outer "2" matches the
		// two chars "xy".
		string inner = "abc" + Util.ZZBase64_Encode(json).Replace("=", "|") + "3";
		return "2" + Util.ZZBase64_Encode(inner).Replace("=", "|") + "xy";
	}

	[Fact]
	public void DecodeReadsAServerReplyAndGivesNullForNoObject()
	{
		Dictionary<string, object> reply = Util.Decode(Reply("{\"code\":1,\"msg\":\"好\"}"));
		// Numbers come back as long, hence 1L.
		Assert.Equal(1L, reply["code"]);
		Assert.Equal("好", reply["msg"]);
		Assert.Null(Util.Decode(""));
		Assert.Null(Util.Decode(null));
		// A JSON array is not an object, so it gives null like empty or null input.
		Assert.Null(Util.Decode(Reply("[]")));
	}

	[Fact]
	public void TimeAndBitHelpers()
	{
		Assert.InRange(Util.getMs() - DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), -1000, 1);
		Assert.InRange(Util.getS() - DateTimeOffset.UtcNow.ToUnixTimeSeconds(), -1, 1);
		Assert.Matches("^\\d+时\\d+分\\d+秒$", Util.GetRemianTimeStr());
		// The ends are 3 × 86400 − 1 seconds apart, which counts as 2 whole days.
		Assert.Equal(2, Util.GetDaysSpan(1000, 1000 + 86400 * 3 - 1));
		Assert.Equal(4L, Util.Band(12, 6));
		// The right shift keeps the sign: −8 gives −4.
		Assert.Equal(-4, Util.RShift(-8, 1));
		Assert.Equal(48, Util.LShift(3, 4));
		Assert.Equal(1L, Util.High64(1L << 40, 40));
		Assert.Equal(5, Util.AndOperation(7, "5"));
		// Bit 63 of "1" is 1 while bit 0 is 0, so index 63 is the lowest bit; text that is not a
		// number gives 0.
		Assert.Equal(1, Util.GetbitValue("1", 63));
		Assert.Equal(0, Util.GetbitValue("1", 0));
		Assert.Equal(0, Util.GetbitValue("x", 0));
		Assert.True(Utils.IsNullOrEmpty(null) && Utils.IsNullOrEmpty(new int[0]));
		Assert.False(Utils.IsNullOrEmpty("a"));
	}

	[Fact]
	public void VectorMaths()
	{
		Vector3 a = new Vector3(1, 2, 3), b = new Vector3(4, 6, 3);
		// The points differ by 3 in x and 4 in y, giving 5 and 25 overall, 3 horizontally and 4
		// vertically.
		Assert.Equal(5f, CMathX.Distance(a, b));
		Assert.Equal(25f, CMathX.DistanceSquare(a, b));
		Assert.Equal(3f, CMathX.DistanceOfHorizontal(a, b));
		Assert.Equal(4f, CMathX.DistanceOfVertical(a, b));
		// Each component is floored: 1.2, 1.7 and 1.9 all give 1.
		Assert.Equal(new Vector3(1, 1, 1), CMathX.VectorTranslator(new Vector3(1.2f, 1.7f, 1.9f), 1, 0, true));
		Assert.Equal(Vector3.zero, CMathX.EularAngle(Vector3.zero));
		Assert.Equal(90f, CMathX.EularAngle(Vector3.zero, Vector3.right).y, 3);
		Assert.Equal(90f, CMathX.EularOfHorizontal(Vector3.zero, Vector3.right).y, 3);
		// Going from (1,1,1) to (0,5,1), the height is ignored, and the remaining step is −x,
		// giving yaw −90.
		Assert.Equal(-90f, CMathX.EularOfHorizontal(Vector3.one, new Vector3(0, 5, 1)).y, 3);
		// At t = 0.5 the curve is 0.25·P0 + 0.5·P1 + 0.25·P2 = (1,1,0); with t = 3 the result is
		// the end point (2,0,0), so t is clamped to 1.
		Assert.Equal(new Vector3(1, 1, 0), CMathX.GetBezierPoint(Vector3.zero, new Vector3(1, 2, 0), new Vector3(2, 0, 0), 0.5f));
		Assert.Equal(new Vector3(2, 0, 0), CMathX.GetBezierPoint(Vector3.zero, Vector3.one, new Vector3(2, 0, 0), 3));
		// Both x values fall in cell −1 and both z values in cell 1, and y (0 against 9) plays no
		// part.
		Assert.True(CMathX.CompareGrid(new Vector3(-0.5f, 0, 1.2f), new Vector3(-0.1f, 9, 1.9f)));
		Assert.True(CMathX.GetIfInRectArea(new Vector2(1, 1), new Rect(0, 0, 2, 2)));
		// bit_not(5) is −6 in two's complement; 5 << 2 is 20 and 5 >> 1 is 2.
		Assert.Equal(new[] { 2, 7, -6, 20, 2 }, new[] { CMathX.bit_and(6, 3), CMathX.bit_or(6, 3), CMathX.bit_not(5), CMathX.bit_left(5, 2), CMathX.bit_right(5, 1) });
	}

	[Theory]
	[InlineData(0, 1, 0, 1)]
	[InlineData(1, 1, 1, 1)]
	[InlineData(-1, 0, -1, 0)]
	[InlineData(-1, -1, -1, -1)]
	[InlineData(1, -9, 0, -1)]
	public void DirectionGridSnapsToEightWays(int x, int z, int gx, int gz)
	{
		// A steep offset such as (1, −9) snaps to straight back, (0, −1).
		Assert.Equal(new Vector3(gx, 0, gz), CMathX.DirectionGrid(new Vector3(5, 0, 5), new Vector3(5 + x, 0, 5 + z)));
		// The stick's step from x = 5.3 goes one cell along that way, forward or back alike.
		TestRoot.Fresh();
		Boot.CreateMain();
		Vector3 to = CMathX.PositionNextGridCamera(new GameObject("me") { transform = { position = new Vector3(5.3f, 0, 5.3f) } }.transform, new Vector3(gx, 0, gz));
		// The target is the centre of the next cell: 5.3 lies in cell 5, centre 5.5, so a step of
		// −1 lands on 4.5 and a step of 0 stays on 5.5.
		Assert.Equal((5.5f + gx, 5.5f + gz), (to.x, to.z));
	}

	[Fact]
	public void WalkableNextGridStepsCellByCellToTheLastWalkable()
	{
		TestRoot.Fresh();
		Boot.CreateMain();
		CSceneManager.getInstance().scene = SceneManager.GetActiveScene();
		var walkable = new int[6, 6];
		// Only cell [2,3] is walkable. From (2.2, 2.2), two steps forward reach cell (2,3), are
		// blocked at (2,4), and stop at its centre (2.5, 3.5); stepping right is blocked at once,
		// so the start comes back unchanged.
		walkable[2, 3] = 1;
		new GameObject("map").AddComponent<SceneGridDrawer>().InitGridWalkable(walkable);

		Vector3 from = new Vector3(2.2f, 0, 2.2f);
		Assert.Equal(new Vector3(2.5f, 0, 3.5f), CMathX.WalkableNextGrid(from, Vector3.forward, 2));
		Assert.Equal(from, CMathX.WalkableNextGrid(from, Vector3.right, 2));
	}

	[Fact]
	public void TransformHelpersForLua()
	{
		TestRoot.Fresh();
		CLuaManager.getInstance().initLua("main");
		Transform root = new GameObject("root").transform, a = new GameObject("a").transform, deep = new GameObject("deep").transform;
		GameObject off = new GameObject("off");
		Util.SetParent(a, root);
		Util.SetParent(off.transform, root);
		Util.SetParent(deep, a);
		off.SetActive(false);
		Util.SetPosition(root, 1, 2, 3);
		Util.SetLocalPosition(a, 1, 0, 0);
		Util.SetLocalScale(root, 2, 2, 2);
		Util.SetEulerAngles(root, 0, 90, 0);
		Util.SetLocalEulerAngles(a, 0, 0, 30);
		// Root sits at (1,2,3), turned 90° and scaled by 2, so a's local (1,0,0) lands at world
		// (1,2,1). The first index picks position 1, angles 2 or scale 3, the second picks x, y or
		// z, and first index 4 gives 0.
		Assert.Equal(1f, Util.GetTransformValue(a, 1, 3), 3);
		Assert.Equal(2f, Util.GetTransformLocalValue(root, 3, 1));
		Assert.Equal(30f, Util.GetTransformLocalValue(a, 2, 3), 3);
		Assert.Equal(0f, Util.GetTransformValue(a, 4, 1));

		Assert.Same(deep, Util.GetTarnsformByName(root, "deep"));
		LuaTable all = Util.getTransChildren("root"), active = Util.getTransChildren(root.gameObject, false);
		// The tables are 1-based. The full list puts the inactive off second, and the grandchild
		// deep does not come between a and off; the active-only list ends after a.
		Assert.Same(off.transform, all[2]);
		Assert.Same(a, active[1]);
		Assert.Null(active[2]);
		Util.ChangeLayer(root.gameObject, "UI");
		// The layer change reaches the inactive child too; "UI" is layer 5.
		Assert.Equal(5, off.layer);

		TargetValue.setValue(a, "Transform", "localPosition", Vector3.up);
		Assert.Equal(Vector3.up, a.localPosition);
		var label = root.gameObject.AddComponent<UILabel>();
		// A long value is accepted for the int fontSize property.
		TargetValue.setValue(label, "UILabel", "fontSize", 24L);
		TargetValue.setValue(label, "UILabel", "text", "hi");
		Assert.Equal((24, "hi"), (label.fontSize, label.text));

		Animator animator = a.gameObject.AddComponent<Animator>();
		// The state reads as "run" at once, with no frame run in between.
		animator.ForceCrossFade("run", 0.2f);
		Assert.True(animator.GetCurrentAnimatorStateInfo(0).IsName("run"));
	}
}
