using System.IO;
using UnityEngine;

/// <summary>
/// 分包管理：StreamingAssets里有 subpackage.json 时游戏是分包
/// </summary>
public class CSSubpackageManager
{
    private static CSSubpackageManager instance;

    public static CSSubpackageManager GetInstance()
    {
        if (instance == null)
        {
            instance = new CSSubpackageManager();
        }
        return instance;
    }

    public bool IsSubpackage
    {
        // This is checked again on every read, so the result follows the file as it is at that
        // moment.
        get { return File.Exists(Application.streamingAssetsPath + "/subpackage.json"); }
    }
}
