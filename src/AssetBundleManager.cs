using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 资源载入：StreamingAssets里的文件通过WWW读取，结果在帧里回调
/// </summary>
public class AssetBundleManager : MonoBehaviour
{
    private readonly List<LoadTask> loading = new List<LoadTask>();
    private readonly Random random = new Random();

    public void LoadFromStreaming(LoadTask task)
    {
        // With useRandom each load gets a new numeric query, e.g. "name?12345".
        string url = "file://" + Application.streamingAssetsPath + "/" + task.name;
        if (task.useRandom)
        {
            url += "?" + this.random.Next();
        }
        task.www = new WWW(url);
        this.loading.Add(task);
    }

    void Update()
    {
        // FindAll takes a snapshot, so removing here is fine. Tasks added from a callback wait for
        // the next frame.
        foreach (LoadTask task in this.loading.FindAll(t => t.www.isDone))
        {
            this.loading.Remove(task);
            // A non-null error means only onFail runs, never onDone.
            if (task.www.error != null)
            {
                if (task.onFail != null)
                {
                    task.onFail(task.www.error);
                }
            }
            else if (task.onDone != null)
            {
                task.onDone(task);
            }
        }
    }
}
