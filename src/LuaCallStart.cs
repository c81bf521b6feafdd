/// <summary>
/// 在 Start 时执行Lua实例的同名方法
/// </summary>
public class LuaCallStart : LuaCallBase
{
    void Start()
    {
        this.CallLua("Start");
    }
}
