using SLua;
using UnityEngine;

/// <summary>
/// 对象池里的Lua对象：Lua实例处理面板的初始化、刷新和回收
/// </summary>
public class LPoolLuaObject : MonoBehaviour
{
    private LuaTableProxy table;

    public void SetClass(string luaClass, LuaTable args)
    {
        // args is passed to the Lua ctor of the new instance.
        this.table = new LuaTableProxy(luaClass, args);
    }

    public void InitPanel(LuaTable data)
    {
        // Each call goes to the Lua method only if the class defines it.
        this.table.Call("InitPanel", data);
    }

    public void Refresh(LuaTable data)
    {
        this.table.Call("Refresh", data);
    }

    /// <summary>
    /// 回收到池里：隐藏物体，执行实例的 Release
    /// </summary>
    public void Release()
    {
        // The object is hidden even when SetClass was never called.
        this.gameObject.SetActive(false);
        if (this.table != null)
        {
            this.table.Call("Release");
        }
    }

    public void SetParent(Transform parent)
    {
        this.transform.SetParent(parent);
    }

    public void SetParent(Transform parent, bool worldPositionStays)
    {
        this.transform.SetParent(parent, worldPositionStays);
    }

    public GameObject GetGameObject()
    {
        return this.gameObject;
    }
}
