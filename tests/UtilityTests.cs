using System;
using System.IO;
using Xunit;

public class UtilityTests
{
	[Fact]
	public void LzmaRoundTripOfFilesAndBytes()
	{
		string root = TestRoot.Fresh();
		byte[] data = new byte[50000];
		new Random(7).NextBytes(data);
		Array.Fill(data, (byte)'a', 0, 20000);
		string src = Path.Combine(root, "in.bin"), packed = Path.Combine(root, "in.lzma"), back = Path.Combine(root, "out.bin");
		File.WriteAllBytes(src, data);

		SevenZipHelper.CompressFileLZMA(src, packed);
		Assert.True(new FileInfo(packed).Length < data.Length);
		SevenZipHelper.DecompressFileLZMA(packed, back);
		Assert.Equal(data, File.ReadAllBytes(back));

		SevenZipHelper.CompressFileLZMA(data, packed);
		SevenZipHelper.DecompressFileLZMA(File.ReadAllBytes(packed), back);
		Assert.Equal(data, File.ReadAllBytes(back));
	}

	[Fact]
	public void StrToMD5GivesLowerHex()
	{
		Assert.Equal("900150983cd24fb0d6963f7d28e17f72", StringMD5.strToMD5("abc"));
	}
}
