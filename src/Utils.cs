/*
 * Decompresses gzip data held fully in memory, either from bytes or from one file to another, and
 * extracts zip archives. UnZipFile overwrites existing files and, instead of throwing, returns
 * false with the exception's message.
 */
using System.IO;
using System.IO.Compression;

/// <summary>
/// 压缩工具：清单和 .map 文件用 gzip 压缩，分包用 zip
/// </summary>
public static class Utils
{
    public static byte[] Decompress(byte[] data)
    {
        // Disposing the gzip stream also disposes the MemoryStream it wraps.
        using (GZipStream gzip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
        using (MemoryStream output = new MemoryStream())
        {
            gzip.CopyTo(output);
            return output.ToArray();
        }
    }

    public static void Decompress(string srcFile, string tgtFile)
    {
        File.WriteAllBytes(tgtFile, Decompress(File.ReadAllBytes(srcFile)));
    }

    public static bool UnZipFile(string zipFile, string tgtDir, out string msg)
    {
        msg = string.Empty;
        try
        {
            ZipFile.ExtractToDirectory(zipFile, tgtDir, true);
            return true;
        }
        catch (System.Exception e)
        {
            msg = e.Message;
            return false;
        }
    }
}
