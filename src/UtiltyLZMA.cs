/*
 * Decompresses an LZMA file into outFile, which is created or truncated first. ReadExactly takes
 * the 5 property bytes and the 8 length bytes, throwing if the file ends sooner. The decoder, set
 * from those properties, then reads the rest of the input, writes outSize bytes and reports to
 * progress.
 */
using System;
using System.IO;
using SevenZip;

/// <summary>
/// LZMA files in SevenZipHelper's layout (5 bytes of coder properties, the original length as 8
/// bytes, then the data), with progress reported while decoding.
/// </summary>
public static class UtiltyLZMA
{
    public static void DecompressFileLZMA(string inFile, string outFile, ICodeProgress progress)
    {
        using (FileStream input = new FileStream(inFile, FileMode.Open, FileAccess.Read))
        using (FileStream output = new FileStream(outFile, FileMode.Create))
        {
            byte[] properties = ReadExactly(input, 5);
            long outSize = BitConverter.ToInt64(ReadExactly(input, 8), 0);
            SevenZip.Compression.LZMA.Decoder decoder = new SevenZip.Compression.LZMA.Decoder();
            decoder.SetDecoderProperties(properties);
            decoder.Code(input, output, input.Length - input.Position, outSize, progress);
        }
    }

    private static byte[] ReadExactly(Stream stream, int count)
    {
        byte[] buffer = new byte[count];
        int read = 0;
        int n;
        // Read may return fewer bytes than asked, so this loops until count bytes arrive or a zero
        // read marks the end.
        while (read < count && (n = stream.Read(buffer, read, count - read)) > 0)
        {
            read += n;
        }
        if (read < count)
        {
            throw new EndOfStreamException("LZMA header is cut short");
        }
        return buffer;
    }
}
