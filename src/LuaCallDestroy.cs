/// <summary>
/// 在 OnDestroy 时执行Lua实例的同名方法
/// </summary>
public class LuaCallDestroy : LuaCallBase
{
    void OnDestroy()
    {
        this.CallLua("OnDestroy");
    }
}
