using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 在引擎消息时执行静态回调，所有实例共用回调和名单
/// </summary>
public class LuaCallActionAwake : MonoBehaviour
{
    public static Action awakeNoParamCall;
    public static Action<string> awakeCall;
    /// <summary>
    /// Static, so Add on any instance affects every instance. Names are never removed, and
    /// duplicates run twice.
    /// </summary>
    public static List<string> list = new List<string>();

    public void Add(string name)
    {
        list.Add(name);
    }

    void Awake()
    {
        LuaCallAction.Run(awakeNoParamCall, awakeCall, list);
    }
}
