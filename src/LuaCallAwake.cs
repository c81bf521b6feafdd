/// <summary>
/// 在 Awake 时执行Lua实例的同名方法
/// </summary>
public class LuaCallAwake : LuaCallBase
{
    void Awake()
    {
        this.CallLua("Awake");
    }
}
