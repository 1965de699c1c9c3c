// Copy loop shared by the SevenZip stand-in's Encoder and Decoder (no LZMA SDK type).
using System;
using System.IO;

namespace SevenZip
{
	static class Coder
	{
		static long Pos(Stream s)
		{
			return s.CanSeek ? s.Position : 0;
		}

		public static void Copy(Stream from, Stream to, long size, Stream inStream, Stream outStream, ICodeProgress progress)
		{
			byte[] buf = new byte[1 << 16];
			long in0 = Pos(inStream), out0 = Pos(outStream);
			for (long done = 0; size < 0 || done < size; )
			{
				int n = from.Read(buf, 0, (int)(size < 0 ? buf.Length : Math.Min(buf.Length, size - done)));
				if (n <= 0)
				{
					if (size < 0)
					{
						break;
					}
					throw new EndOfStreamException("LZMA: data ends early");
				}
				to.Write(buf, 0, n);
				done += n;
				if (progress != null)
				{
					progress.SetProgress(Pos(inStream) - in0, Pos(outStream) - out0);
				}
			}
		}
	}
}
