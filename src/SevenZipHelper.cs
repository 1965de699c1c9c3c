/*
 * Compresses and decompresses whole files with the LZMA encoder and decoder. The layout is 5 coder
 * property bytes, then an 8-byte Int64 uncompressed length from BitConverter, then the compressed
 * data. Both compressors write this header and both decompressors read it back, so output of
 * either CompressFileLZMA overload can be read by either DecompressFileLZMA overload.
 */
using System;
using System.IO;

public class SevenZipHelper
{
    public static void CompressFileLZMA(string inFile, string outFile)
    {
        SevenZip.Compression.LZMA.Encoder encoder = new SevenZip.Compression.LZMA.Encoder();
        System.IO.FileStream fileStream = new System.IO.FileStream(inFile, FileMode.Open);
        System.IO.FileStream fileStream2 = new System.IO.FileStream(outFile, FileMode.Create);
        encoder.WriteCoderProperties(fileStream2);
        // The original length is stored so the decoder knows how many bytes to produce;
        // BitConverter writes it in the machine's byte order.
        fileStream2.Write(BitConverter.GetBytes(fileStream.Length), 0, 8);
        encoder.Code(fileStream, fileStream2, fileStream.Length, -1L, null);
        fileStream2.Flush();
        fileStream2.Close();
        fileStream.Close();
    }

    /// <summary>
    /// Same as the file version, but the input comes from a byte array; outFile is created or
    /// overwritten.
    /// </summary>
    public static void CompressFileLZMA(byte[] inFile, string outFile)
    {
        SevenZip.Compression.LZMA.Encoder encoder = new SevenZip.Compression.LZMA.Encoder();
        System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(inFile);
        System.IO.FileStream fileStream = new System.IO.FileStream(outFile, FileMode.Create);
        encoder.WriteCoderProperties(fileStream);
        fileStream.Write(BitConverter.GetBytes(memoryStream.Length), 0, 8);
        encoder.Code(memoryStream, fileStream, memoryStream.Length, -1L, null);
        fileStream.Flush();
        fileStream.Close();
        memoryStream.Close();
    }

    public static void DecompressFileLZMA(string inFile, string outFile)
    {
        SevenZip.Compression.LZMA.Decoder decoder = new SevenZip.Compression.LZMA.Decoder();
        System.IO.FileStream fileStream = new System.IO.FileStream(inFile, FileMode.Open);
        System.IO.FileStream fileStream2 = new System.IO.FileStream(outFile, FileMode.Create);
        // The first 5 bytes configure the decoder. The next 8 give the exact output length, which
        // is passed as outSize and tells Code when to stop.
        byte[] array = new byte[5];
        fileStream.Read(array, 0, 5);
        byte[] array2 = new byte[8];
        fileStream.Read(array2, 0, 8);
        long num = BitConverter.ToInt64(array2, 0);
        decoder.SetDecoderProperties(array);
        decoder.Code(fileStream, fileStream2, fileStream.Length, num, null);
        fileStream2.Flush();
        fileStream2.Close();
        fileStream.Close();
    }

    public static void DecompressFileLZMA(byte[] inFile, string outFile)
    {
        SevenZip.Compression.LZMA.Decoder decoder = new SevenZip.Compression.LZMA.Decoder();
        System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(inFile);
        System.IO.FileStream fileStream = new System.IO.FileStream(outFile, FileMode.Create);
        byte[] array = new byte[5];
        memoryStream.Read(array, 0, 5);
        byte[] array2 = new byte[8];
        memoryStream.Read(array2, 0, 8);
        long num = BitConverter.ToInt64(array2, 0);
        decoder.SetDecoderProperties(array);
        decoder.Code(memoryStream, fileStream, memoryStream.Length, num, null);
        fileStream.Flush();
        fileStream.Close();
        memoryStream.Close();
    }
}
