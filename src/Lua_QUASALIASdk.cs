using System;
using SLua;
/// <summary>
/// Registers QUASALIASdk as a type with no members of its own.
/// </summary>
public class Lua_QUASALIASdk : LuaObject
{
    public Lua_QUASALIASdk()
    {

    }

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "QUASALIASdk");
        // Passes null as the constructor, so Lua can only receive existing instances of this
        // MonoBehaviour.
        createTypeMetatable(l, null, typeof(QUASALIASdk), typeof(UnityEngine.MonoBehaviour));
    }
}
