/*
 * Reads the subVersion string from JSON, taken from a gzip file decoded as UTF-8 or, when isFile
 * is false, from the file argument as the JSON text itself.
 */
using System.IO;
using LitJson;

/// <summary>
/// 读取分包清单 {"subVersion": "..."}（压缩文件，或文本本身）
/// </summary>
public class VersionSortReader
{
    public string subVersion;

    public VersionSortReader(bool useList, string file, bool isFile = true)
    {
        string txt = isFile ? System.Text.Encoding.UTF8.GetString(Utils.Decompress(File.ReadAllBytes(file))) : file;
        this.subVersion = JsonMapper.ToObject(txt)["subVersion"].ToString();
    }
}
