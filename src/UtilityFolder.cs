using System;
using System.IO;
using System.Text;
using UnityEngine;

/// <summary>
/// Expands a folder pack: a file of entries, one after another to the end, each being the file's
/// path relative to the folder (a length-prefixed UTF-8 string, as BinaryWriter writes it, with '/'
/// separators), its length as a 4-byte little-endian int, then its bytes.
/// </summary>
public static class UtilityFolder
{
    /// <summary>
    /// Writes every file of packFile under outputDir, overwriting files that exist. An entry whose
    /// path would land outside outputDir, or a pack cut short, throws before anything more is written.
    /// </summary>
    public static void UnpackFile(string packFile, string outputDir)
    {
        string root = Path.GetFullPath(outputDir);
        string rootPrefix = root.EndsWith(Path.DirectorySeparatorChar.ToString()) ? root : root + Path.DirectorySeparatorChar;
        byte[] buffer = new byte[81920];
        using (FileStream stream = new FileStream(packFile, FileMode.Open, FileAccess.Read))
        using (BinaryReader reader = new BinaryReader(stream, Encoding.UTF8))
        {
            while (stream.Position < stream.Length)
            {
                string name = reader.ReadString();
                int length = reader.ReadInt32();
                string path = Path.GetFullPath(Path.Combine(root, name));
                if (!path.StartsWith(rootPrefix, StringComparison.Ordinal) || length < 0)
                {
                    throw new InvalidDataException("bad entry in " + packFile + ": " + name);
                }
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                using (FileStream output = File.Create(path))
                {
                    while (length > 0)
                    {
                        int n = stream.Read(buffer, 0, Math.Min(buffer.Length, length));
                        if (n <= 0)
                        {
                            throw new EndOfStreamException(packFile + " is cut short at " + name);
                        }
                        output.Write(buffer, 0, n);
                        length -= n;
                    }
                }
            }
        }
        Debug.Log("UnpackFile " + packFile + " -> " + outputDir);
    }
}
