/*
 * Holds one Action and runs it at most once, when Unity destroys the component; each
 * SetDestoryCall replaces the previous one, and a null call does nothing.
 */
using System;
using UnityEngine;

/// <summary>
/// 组件销毁时执行一次回调
/// </summary>
public class LuaOnDestory : MonoBehaviour
{
    private Action destoryCall;

    public void SetDestoryCall(Action call)
    {
        this.destoryCall = call;
    }

    void OnDestroy()
    {
        Action call = this.destoryCall;
        this.destoryCall = null;
        if (call != null)
        {
            call();
        }
    }
}
