using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;

/// <summary>
/// Zip extraction over SharpZipLib, for password-protected archives too.
/// </summary>
public static class UtilityZip
{
    /// <summary>
    /// Extracts every entry of zipFile under outputDir, overwriting files that exist. Entries whose
    /// path would land outside outputDir are skipped. onFinish, when given, gets the number of files
    /// written. A damaged archive or a wrong password is logged and thrown.
    /// </summary>
    public static void UnzipFile(string zipFile, string outputDir, string password = null, EVENT_ELEMENT onFinish = null)
    {
        string root = Path.GetFullPath(outputDir);
        string rootPrefix = root.EndsWith(Path.DirectorySeparatorChar.ToString()) ? root : root + Path.DirectorySeparatorChar;
        int count = 0;
        try
        {
            using (ZipFile zip = new ZipFile(zipFile))
            {
                if (!string.IsNullOrEmpty(password))
                {
                    zip.Password = password;
                }
                foreach (ZipEntry entry in zip)
                {
                    string path = Path.GetFullPath(Path.Combine(root, entry.Name));
                    if (!path.StartsWith(rootPrefix, StringComparison.Ordinal))
                    {
                        Debug.LogWarning("UnzipFile skip entry outside target dir:" + entry.Name);
                        continue;
                    }
                    if (entry.IsDirectory)
                    {
                        Directory.CreateDirectory(path);
                        continue;
                    }
                    if (!entry.IsFile)
                    {
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    using (Stream input = zip.GetInputStream(entry))
                    using (FileStream output = File.Create(path))
                    {
                        input.CopyTo(output);
                    }
                    count++;
                }
            }
        }
        catch (Exception e)
        {
            Debug.LogError("UnzipFile " + zipFile + " exception:" + e);
            throw;
        }
        if (onFinish != null)
        {
            onFinish(count);
        }
    }
}
