/*
 * Registers LHorizontalScrollRect with Lua through SLua. reg builds its type table and metatable
 * with UnityEngine.UI.LScrollRect as the parent type, and constructor creates the component and
 * returns true plus the new object.
 */
using System;
using SLua;
using UnityEngine;

public class Lua_LHorizontalScrollRect : LuaObject
{
    public Lua_LHorizontalScrollRect()
    {

    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        LHorizontalScrollRect o;
        int result;
        try
        {
            // A Unity component is only valid on a GameObject, so it is added to a new one.
            o = new GameObject("LHorizontalScrollRect").AddComponent<LHorizontalScrollRect>();
            pushValue(l, true);
            pushValue(l, o);
            // Two values were pushed, the success flag and then the object, so the count is 2.
            result = 2;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "LHorizontalScrollRect");
        createTypeMetatable(l, constructor, typeof(LHorizontalScrollRect), typeof(UnityEngine.UI.LScrollRect));
    }
}
