// Stand-in for the LZMA SDK's SevenZip.Compression.LZMA.Decoder, over SharpCompress's LzmaStream.
using System;
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip.Compression.LZMA
{
	public class Decoder
	{
		byte[] props;

		public void SetDecoderProperties(byte[] properties)
		{
			if (properties == null || properties.Length < 5)
			{
				throw new ArgumentException("LZMA properties need 5 bytes");
			}
			props = (byte[])properties.Clone();
		}

		public void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress)
		{
			// inSize is not a limit (callers pass the whole file's length); the LzmaStream is not
			// disposed because that would close inStream, which the caller still closes itself.
			LzmaStream lz = new LzmaStream(props, inStream, -1, outSize);
			Coder.Copy(lz, outStream, outSize, inStream, outStream, progress);
		}
	}
}
