using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 在引擎消息时执行静态回调，所有实例共用回调和名单
/// </summary>
public class LuaCallActionUpdate : MonoBehaviour
{
    public static Action updateNoParamCall;
    public static Action<string> updateCall;
    /// <summary>
    /// Static and shared; the whole list runs every frame for every instance.
    /// </summary>
    public static List<string> list = new List<string>();

    public void Add(string name)
    {
        list.Add(name);
    }

    void Update()
    {
        LuaCallAction.Run(updateNoParamCall, updateCall, list);
    }
}
