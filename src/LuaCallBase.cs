using SLua;
using UnityEngine;

/// <summary>
/// 在引擎消息里执行Lua类同名方法的组件的基类；luaClass 是Lua类名
/// </summary>
public class LuaCallBase : MonoBehaviour
{
    public string luaClass;
    public LuaTableProxy table;

    public void SetClass(string luaClass)
    {
        this.luaClass = luaClass;
        this.initClass();
    }

    /// <summary>
    /// This creates a new instance each time, discarding the old instance's Lua state.
    /// </summary>
    public void initClass()
    {
        this.table = new LuaTableProxy(this.luaClass);
    }

    public LuaTable GetChunk()
    {
        // Falls back to the luaClass value set on the component when SetClass was never called.
        if (this.table == null)
        {
            this.initClass();
        }
        return this.table.table;
    }

    protected void CallLua(string method)
    {
        this.GetChunk();
        this.table.Call(method);
    }
}
