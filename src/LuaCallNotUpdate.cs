/// <summary>
/// 在 Awake OnEnable Start OnDisable OnDestroy 时执行Lua实例的同名方法
/// </summary>
public class LuaCallNotUpdate : LuaCallBase
{
    void Awake()
    {
        this.CallLua("Awake");
    }

    void OnEnable()
    {
        this.CallLua("OnEnable");
    }

    void Start()
    {
        this.CallLua("Start");
    }

    void OnDisable()
    {
        this.CallLua("OnDisable");
    }

    void OnDestroy()
    {
        this.CallLua("OnDestroy");
    }
}
