using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 在引擎消息时执行静态回调，所有实例共用回调和名单
/// </summary>
public class LuaCallActionAwakeStartDestroy : MonoBehaviour
{
    /// <summary>
    /// All lists and callbacks are static and shared by every instance. Add only appends, so a name
    /// added twice runs twice.
    /// </summary>
    public static Action awakeNoParamCall;
    public static Action<string> awakeCall;
    public static List<string> awakeList = new List<string>();
    public static Action startNoParamCall;
    public static Action<string> startCall;
    public static List<string> startList = new List<string>();
    public static Action destroyNoParamCall;
    public static Action<string> destroyCall;
    public static List<string> destroyList = new List<string>();

    public void AddAwake(string name)
    {
        awakeList.Add(name);
    }

    public void AddStart(string name)
    {
        startList.Add(name);
    }

    public void AddDestroy(string name)
    {
        destroyList.Add(name);
    }

    /// <summary>
    /// Each message runs its own callback pair and list; adding to one list never affects the
    /// others.
    /// </summary>
    void Awake()
    {
        LuaCallAction.Run(awakeNoParamCall, awakeCall, awakeList);
    }

    void Start()
    {
        LuaCallAction.Run(startNoParamCall, startCall, startList);
    }

    void OnDestroy()
    {
        LuaCallAction.Run(destroyNoParamCall, destroyCall, destroyList);
    }
}
