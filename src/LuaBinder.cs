using System;

/// <summary>
/// 注册所有Lua绑定
/// </summary>
public static class LuaBinder
{
    /// <summary>
    /// Each entry is called once per state, in this order. A class is reachable from Lua only if
    /// its reg is listed here.
    /// </summary>
    public static readonly Action<IntPtr>[] binders =
    {
        Lua_GameContext.reg,
        Lua_LuaCallBase.reg,
        Lua_LuaCallAwake.reg,
        Lua_LuaCallAwakeDestroy.reg,
        Lua_LuaCallAwakeStartDestroy.reg,
        Lua_LuaCallDestroy.reg,
        Lua_LuaCallNotUpdate.reg,
        Lua_LuaCallStart.reg,
        Lua_LuaCallStartDestroy.reg,
        Lua_LuaCallActionAwake.reg,
        Lua_LuaCallActionAwakeStartDestroy.reg,
        Lua_LuaCallActionDestroy.reg,
        Lua_LuaCallActionNotUpdate.reg,
        Lua_LuaCallActionStart.reg,
        Lua_LuaCallActionStartDestroy.reg,
        Lua_LuaCallActionUpdate.reg,
        Lua_LuaComponentCycle.reg,
        Lua_LuaOnDestory.reg,
        Lua_LPoolLuaObject.reg,
        Lua_LuaBehaviourDownUpBaseWithoutUpdate.reg,
        Lua_LHorizontalScrollRect.reg,
        Lua_QUASALIAAndroidBehaviour.reg,
        Lua_QUASALIASdk.reg,
        Lua_UtilsIO.reg,
        Lua_Webcam.reg,
    };

    public static void Bind(IntPtr l)
    {
        // Bind must run before scripts that use these types.
        foreach (Action<IntPtr> reg in binders)
        {
            reg(l);
        }
    }
}
