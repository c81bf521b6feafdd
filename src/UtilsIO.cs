/*
 * Thin File and Directory wrappers for scripts, plus a resource-version rollback.
 * RollbackResVersion keeps the target version in a static field and loads the packaged
 * base_setting.json from streaming assets. On success, OnCompleted sets that copy's ResVersion and
 * writes it over the file under ResourcesPath. Results reach the callback as text messages.
 */
using System;
using System.IO;
using LitJson;

/// <summary>
/// 脚本用的文件操作，以及资源版本回退
/// </summary>
public class UtilsIO
{
    /// <summary>
    /// 回退到的资源版本
    /// </summary>
    private static string rollbackVersion;

    public static void CreateDirectory(string path)
    {
        // Also creates any missing parent directories, and does nothing if the directory already
        // exists.
        Directory.CreateDirectory(path);
    }

    public static string ReadAllText(string path)
    {
        return File.ReadAllText(path);
    }

    public static void WriteAllText(string path, string text)
    {
        File.WriteAllText(path, text);
    }

    public static byte[] ReadAllBytes(string path)
    {
        return File.ReadAllBytes(path);
    }

    public static void WriteAllBytes(string path, byte[] bytes)
    {
        File.WriteAllBytes(path, bytes);
    }

    /// <summary>
    /// 把已安装的资源版本设回 version：载入包内的 base_setting.json，改写版本号后写入 ResourcesPath
    /// </summary>
    public static void RollbackResVersion(string version, Action<string> callback)
    {
        if (string.IsNullOrEmpty(version))
        {
            callback("rollback refused: empty version");
            return;
        }
        // The version is held statically, not per call: if a second rollback starts before the
        // first load ends, both completions write the second version.
        rollbackVersion = version;
        string path = GameContext.GetInstance().ResourcesPath + "/base_setting.json";
        LoadTask task = new LoadTask("base_setting.json", t => OnCompleted(t, path, callback), msg => callback("rollback failed: " + msg));
        task.useRandom = false;
        GameContext.GetInstance().AssetBundleManager.LoadFromStreaming(task);
    }

    public static void OnCompleted(LoadTask task, string path, Action<string> callback)
    {
        if (string.IsNullOrEmpty(rollbackVersion))
        {
            callback("rollback refused: no version to roll back to");
            return;
        }
        // On a failed load, the installed file is left untouched.
        if (task.www == null || task.www.error != null)
        {
            callback("rollback failed: " + (task.www == null ? "nothing loaded" : task.www.error));
            return;
        }
        // The installed file becomes the packaged one with only ResVersion changed; none of its
        // other installed values are kept.
        JsonData setting = JsonMapper.ToObject(task.www.text);
        setting["ResVersion"] = rollbackVersion;
        File.WriteAllText(path, setting.ToJson());
        callback("rollback to " + rollbackVersion + " succeeded");
    }
}
