using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 下载请求：失败时重试到 tryCount 次，结果由 GameContext.UpdateTick 在帧里回调
/// </summary>
public class HttpRequest
{
    private static readonly List<HttpRequest> running = new List<HttpRequest>();
    private static readonly Random random = new Random();
    private readonly RequestInfo info;
    private int tries;

    public HttpRequest(RequestInfo info)
    {
        this.info = info;
    }

    public void Download()
    {
        string url = this.info.path;
        if (this.info.useRandom)
        {
            // This picks "?" or "&" based on the path; e.g. "a.json" becomes "a.json?r=5" and
            // "a?x=1" becomes "a?x=1&r=5". A retry rebuilds from info.path, so suffixes don't pile
            // up.
            url += (url.Contains("?") ? "&" : "?") + "r=" + random.Next();
        }
        // Each attempt counts, so a tryCount of 3 allows three attempts, and 0 or 1 allows one.
        this.tries++;
        this.info.www = new WWW(url);
        // A retry reuses the same request, so it is added only once.
        if (!running.Contains(this))
        {
            running.Add(this);
        }
    }

    /// <summary>
    /// 交付已完成的下载
    /// </summary>
    public static void UpdateAll()
    {
        foreach (HttpRequest request in running.FindAll(r => r.info.www.isDone))
        {
            WWW www = request.info.www;
            if (www.error == null)
            {
                // The request is removed before the callback, so a throwing callback is not
                // delivered again. The remaining finished requests wait for the next frame.
                running.Remove(request);
                request.info.succeCallback(www, request.info.args);
            }
            else if (request.tries < request.info.tryCount)
            {
                Log.Info("下载失败，重试:" + request.info.path + " " + www.error);
                request.Download();
            }
            else
            {
                running.Remove(request);
                request.info.failCallback(www.error);
            }
        }
    }
}
