/*
 * Plain holder for one HTTP request and its callbacks; the success callback receives the finished
 * WWW, and tryCount starts at 1.
 */
using System;
using UnityEngine;

/// <summary>
/// http请求Model
/// </summary>
public class RequestInfo
{
    public string path;
    public bool useRandom;
    public string args;
    public Action<WWW, string> succeCallback;
    public Action<string> failCallback;
    public string alertTxt;
    public int tryCount = 1;
    /// <summary>
    /// 请求进行中的WWW
    /// </summary>
    public WWW www;
}
