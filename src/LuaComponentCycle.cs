/*
 * Forwards each Unity message it defines, Update included, to the same-named method of a Lua
 * instance of luaClass, and skips any method the class lacks. If SetClass has not built that
 * instance, the first message builds it from whatever luaClass holds at that moment.
 */
using UnityEngine;

/// <summary>
/// 在每个引擎消息（含 Update）时执行Lua实例的同名方法；luaClass 是Lua类名
/// </summary>
public class LuaComponentCycle : MonoBehaviour
{
    public string luaClass;
    private LuaTableProxy table;

    public void SetClass(string luaClass)
    {
        this.luaClass = luaClass;
        // Each call builds a fresh instance, so the class's ctor runs again.
        this.initClass();
    }

    public void initClass()
    {
        this.table = new LuaTableProxy(this.luaClass);
    }

    private void CallLua(string method)
    {
        if (this.table == null)
        {
            this.initClass();
        }
        this.table.Call(method);
    }

    void Awake() { this.CallLua("Awake"); }
    void OnEnable() { this.CallLua("OnEnable"); }
    void Start() { this.CallLua("Start"); }
    void Update() { this.CallLua("Update"); }
    void OnDisable() { this.CallLua("OnDisable"); }
    void OnDestroy() { this.CallLua("OnDestroy"); }
}
