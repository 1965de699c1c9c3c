// Stand-in for the LZMA SDK's SevenZip.Compression.LZMA.Encoder, over SharpCompress's LzmaStream.
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip.Compression.LZMA
{
	public class Encoder
	{
		public void WriteCoderProperties(Stream outStream)
		{
			using (LzmaStream lz = new LzmaStream(LzmaEncoderProperties.Default, false, Stream.Null))
			{
				// These are always the default settings' five bytes, whereas the SDK writes
				// whatever SetCoderProperties chose.
				outStream.Write(lz.Properties, 0, 5);
			}
		}

		public void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress)
		{
			using (LzmaStream lz = new LzmaStream(LzmaEncoderProperties.Default, false, outStream))
			{
				Coder.Copy(inStream, lz, inSize, inStream, outStream, progress);
			}
		}
	}
}
