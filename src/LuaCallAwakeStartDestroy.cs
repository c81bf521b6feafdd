/// <summary>
/// 在 Awake Start OnDestroy 时执行Lua实例的同名方法
/// </summary>
public class LuaCallAwakeStartDestroy : LuaCallBase
{
    void Awake()
    {
        this.CallLua("Awake");
    }

    void Start()
    {
        this.CallLua("Start");
    }

    void OnDestroy()
    {
        this.CallLua("OnDestroy");
    }
}
