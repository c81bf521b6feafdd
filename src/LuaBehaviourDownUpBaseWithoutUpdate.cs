using SLua;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// 把按下、抬起事件交给Lua实例的 OnPointerDown / OnPointerUp
/// </summary>
public class LuaBehaviourDownUpBaseWithoutUpdate : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    private LuaTableProxy table;

    public LuaTable SetClass(string luaClass)
    {
        // Each call creates a new instance and drops the old one.
        this.table = new LuaTableProxy(luaClass);
        return this.table.table;
    }

    public LuaTable GetClass()
    {
        // This stays null until SetClass; pointer events are ignored until then.
        return this.table == null ? null : this.table.table;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (this.table != null)
        {
            // Only Lua classes that define the handler receive the event.
            this.table.Call("OnPointerDown", eventData);
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (this.table != null)
        {
            this.table.Call("OnPointerUp", eventData);
        }
    }
}
