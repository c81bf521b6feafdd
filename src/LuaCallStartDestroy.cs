/// <summary>
/// 在 Start OnDestroy 时执行Lua实例的同名方法
/// </summary>
public class LuaCallStartDestroy : LuaCallBase
{
    void Start()
    {
        this.CallLua("Start");
    }

    void OnDestroy()
    {
        this.CallLua("OnDestroy");
    }
}
