/// <summary>
/// 在 Awake OnDestroy 时执行Lua实例的同名方法
/// </summary>
public class LuaCallAwakeDestroy : LuaCallBase
{
    void Awake()
    {
        this.CallLua("Awake");
    }

    void OnDestroy()
    {
        this.CallLua("OnDestroy");
    }
}
