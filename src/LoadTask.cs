using System;
using UnityEngine;

/// <summary>
/// 从StreamingAssets载入一个文件的任务
/// </summary>
public class LoadTask
{
    public string name;
    /// <summary>
    /// Defaults to true, so every load gets a random query unless this is turned off.
    /// </summary>
    public bool useRandom = true;
    public WWW www;
    public Action<LoadTask> onDone;
    public Action<string> onFail;

    public LoadTask(string name, Action<LoadTask> onDone, Action<string> onFail)
    {
        this.name = name;
        this.onDone = onDone;
        this.onFail = onFail;
    }
}
