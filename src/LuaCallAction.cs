using System;
using System.Collections.Generic;

/// <summary>
/// LuaCallAction* 组件共用：先执行无参回调，再对名单里的每个名字执行字符串回调
/// </summary>
public static class LuaCallAction
{
    public static void Run(Action noParamCall, Action<string> call, List<string> list)
    {
        // The no-parameter callback always runs before the named ones.
        if (noParamCall != null)
        {
            noParamCall();
        }
        if (call != null && list != null)
        {
            // ToArray copies the list, so names added during a call don't break the loop; they run
            // the next time.
            foreach (string name in list.ToArray())
            {
                call(name);
            }
        }
    }
}
