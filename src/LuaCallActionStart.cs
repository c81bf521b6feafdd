using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 在引擎消息时执行静态回调，所有实例共用回调和名单
/// </summary>
public class LuaCallActionStart : MonoBehaviour
{
    public static Action startNoParamCall;
    public static Action<string> startCall;
    /// <summary>
    /// Static and shared across instances; names are never removed.
    /// </summary>
    public static List<string> list = new List<string>();

    public void Add(string name)
    {
        list.Add(name);
    }

    void Start()
    {
        LuaCallAction.Run(startNoParamCall, startCall, list);
    }
}
