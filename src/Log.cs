using UnityEngine;

/// <summary>
/// 游戏日志，写入引擎日志
/// </summary>
public static class Log
{
    public static void Info(string msg)
    {
        Debug.Log(msg);
    }

    public static void Error(string msg)
    {
        // These lines reach GameConsole with type Error.
        Debug.LogError(msg);
    }
}
