/*
 * Makes an instance of a Lua class, which is the global table named className. The instance is a
 * new table whose metatable's __index is that class, so names the instance lacks resolve to the
 * class. A missing or non-table global throws; otherwise the class's ctor, if it has one, receives
 * args.
 */
using System;
using SLua;

/// <summary>
/// Lua类的一个实例：类是同名的Lua全局表，实例的查找回落到类
/// </summary>
public class LuaTableProxy
{
    public readonly string className;
    public readonly LuaTable table;

    public LuaTableProxy(string className, params object[] args)
    {
        LuaState luaState = GameContext.GetInstance().LuaState;
        LuaTable luaClass = luaState[className] as LuaTable;
        if (luaClass == null)
        {
            throw new Exception("Lua class not found: " + className);
        }
        this.className = className;
        this.table = luaState.newTable();
        LuaTable meta = luaState.newTable();
        meta["__index"] = luaClass;
        ((LuaFunction)luaState["setmetatable"]).call(this.table, meta);
        this.Call("ctor", args);
    }

    /// <summary>
    /// 调用实例的方法（实例有这个方法时）
    /// </summary>
    public object Call(string method, params object[] args)
    {
        LuaFunction fn = this.table[method] as LuaFunction;
        if (fn == null)
        {
            return null;
        }
        // Prepends the instance as self: Call("Move", 3, 4) runs Move(table, 3, 4) and returns its
        // result.
        object[] all = new object[args.Length + 1];
        all[0] = this.table;
        args.CopyTo(all, 1);
        return fn.call(all);
    }
}
