/*
 * Exposes six LPoolLuaObject methods to Lua as SLua callbacks. A wrapper takes the receiving
 * object from stack slot 1, converts its arguments from the slots after it, and calls the method
 * of the same name. On a matched call it then pushes true, followed by any return value, and
 * returns how many values it pushed. Exceptions are caught and handed to error, whose result
 * becomes the count. reg must run before Lua can reach any of these wrappers.
 */
using System;
using SLua;
using UnityEngine;

public class Lua_LPoolLuaObject : LuaObject
{
    public Lua_LPoolLuaObject()
    {

    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SetClass(IntPtr l)
    {
        LPoolLuaObject obj = null;
        string arg0;
        LuaTable arg1;
        int result;
        try
        {
            // The cast throws InvalidCastException if slot 1 holds another type, and the catch
            // turns that into the error result.
            obj = (LPoolLuaObject)checkSelf(l);
            // Slot 1 is the object itself, so the string argument is in slot 2 and the table in
            // slot 3.
            checkType(l, 2, out arg0);
            checkType(l, 3, out arg1);
            obj.SetClass(arg0, arg1);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int InitPanel(IntPtr l)
    {
        LPoolLuaObject obj = null;
        LuaTable arg0;
        int result;
        try
        {
            obj = (LPoolLuaObject)checkSelf(l);
            checkType(l, 2, out arg0);
            obj.InitPanel(arg0);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int Release(IntPtr l)
    {
        LPoolLuaObject obj = null;
        int result;
        try
        {
            obj = (LPoolLuaObject)checkSelf(l);
            obj.Release();
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int Refresh(IntPtr l)
    {
        LPoolLuaObject obj = null;
        LuaTable arg0;
        int result;
        try
        {
            obj = (LPoolLuaObject)checkSelf(l);
            checkType(l, 2, out arg0);
            obj.Refresh(arg0);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SetParent(IntPtr l)
    {
        try
        {
            // lua_gettop counts every value on the stack, the object included. So obj:SetParent(t)
            // gives argc 2, and obj:SetParent(t, flag) gives 3, which selects the two-argument
            // overload.
            int argc = LuaInterface.LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                LPoolLuaObject obj = (LPoolLuaObject)checkSelf(l);
                UnityEngine.Transform a1;
                checkType(l, 2, out a1);
                obj.SetParent(a1);
                pushValue(l, true);
                return 1;
            }
            else if (argc == 3)
            {
                LPoolLuaObject obj = (LPoolLuaObject)checkSelf(l);
                UnityEngine.Transform a1;
                checkType(l, 2, out a1);
                bool a2;
                checkType(l, 3, out a2);
                obj.SetParent(a1, a2);
                pushValue(l, true);
                return 1;
            }
            // Any other count, such as 1 or 4, throws nothing. It returns two values instead:
            // false and a message.
            pushValue(l, false);
            LuaInterface.LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetGameObject(IntPtr l)
    {
        LPoolLuaObject obj = null;
        UnityEngine.GameObject o;
        int result;
        try
        {
            obj = (LPoolLuaObject)checkSelf(l);
            // This wrapper returns data, so it pushes two results, true and the GameObject, and
            // the count is 2.
            o = obj.GetGameObject();
            pushValue(l, true);
            pushValue(l, o);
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
        getTypeTable(l, "LPoolLuaObject");
        addMember(l, SetClass);
        addMember(l, InitPanel);
        addMember(l, Release);
        addMember(l, Refresh);
        addMember(l, SetParent);
        addMember(l, GetGameObject);
        // All members are added between getTypeTable and this call. null is passed as the
        // constructor and MonoBehaviour as the parent type.
        createTypeMetatable(l, null, typeof(LPoolLuaObject), typeof(UnityEngine.MonoBehaviour));
    }
}
