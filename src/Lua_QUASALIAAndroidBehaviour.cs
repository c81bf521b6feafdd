/*
 * Bridges Lua scripts to a QUASALIAAndroidBehaviour component through thirty-six wrappers that
 * share one shape. A wrapper casts the value in stack slot 1 to the component and converts the
 * remaining slots, in order, to the C# parameter types. It then calls the method of the same name
 * and hands back the count of values it pushed. Any exception is caught and passed to error, whose
 * return value becomes the count; this covers a bad cast, a slot that will not convert, or a throw
 * from the component. Only GetDeviceIdIMEI pushes a value after the success flag.
 */
using System;
using SLua;
using UnityEngine;

/// <summary>
/// Exposes QUASALIAAndroidBehaviour methods to Lua. Every wrapper follows one return convention:
/// the first value pushed is true on success, followed by any results, and the int returned is how
/// many values were pushed.
/// </summary>
public class Lua_QUASALIAAndroidBehaviour : LuaObject
{
    public Lua_QUASALIAAndroidBehaviour()
    {

    }

    /// <summary>
    /// Reads nothing beyond the receiver, so obj:ShowLoginView() needs only slot 1. Extra Lua
    /// values are never read and have no effect.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ShowLoginView(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        int result;
        try
        {
            // The cast throws InvalidCastException if slot 1 holds some other type. The catch
            // below turns that into the error result instead of letting a C# exception escape the
            // native callback.
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            obj.ShowLoginView();
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            // error supplies the count of what it pushed, so the returned count matches the stack
            // on both the success and the failure path.
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// The string in slot 2 is forwarded unchanged. The wrapper does not parse it, so its format is
    /// whatever the component's OnloginOnFinish expects.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int OnloginOnFinish(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        string jsonStr;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            // For obj:OnloginOnFinish(s), the object sits in slot 1 and s in slot 2, which is why
            // the first argument is read from 2.
            checkType(l, 2, out jsonStr);
            obj.OnloginOnFinish(jsonStr);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// The Set prefix notwithstanding, this wrapper reads no value from Lua and calls the method
    /// with no arguments.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SetAutoLoginStauts(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            obj.SetAutoLoginStauts();
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Receiver-only call. The wrapper reads no argument slots and returns 1 for the single success
    /// flag it pushed.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetIsOpenMorePay(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            obj.GetIsOpenMorePay();
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// The value is read as a string, not a bool. If checkType cannot read slot 2 as a string, it
    /// throws before the component is called and the caller gets the error result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SetIsOpenMorePay(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        string arg0;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            checkType(l, 2, out arg0);
            obj.SetIsOpenMorePay(arg0);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Pairs with SetIsShowFbButton below. This side reads only the receiver.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetIsShowFbButton(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            obj.GetIsShowFbButton();
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Both slots are converted before the call is made, so a bad argument never reaches the
    /// component and its state is left as it was.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SetIsShowFbButton(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        string arg0;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            checkType(l, 2, out arg0);
            obj.SetIsShowFbButton(arg0);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Reads no argument slots, so calling it with extra Lua values acts the same as calling it
    /// with none.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetIsShowFbEffect(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            obj.GetIsShowFbEffect();
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// If the cast or checkType throws, obj.SetIsShowFbEffect is never reached. The exception ends
    /// in error, and nothing on the component changes.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SetIsShowFbEffect(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        string arg0;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            checkType(l, 2, out arg0);
            obj.SetIsShowFbEffect(arg0);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Receiver-only wrapper. Its return count on success is fixed at 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetIsShowEvalButton(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            obj.GetIsShowEvalButton();
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Slot 2 is the only argument read. A third Lua value stays on the stack unread and changes
    /// nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SetIsShowEvalButton(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        string arg0;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            checkType(l, 2, out arg0);
            obj.SetIsShowEvalButton(arg0);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Reads nothing from Lua besides the component in slot 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetCurrencyType(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            obj.GetCurrencyType();
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// The currency type arrives as a string from slot 2 and is handed to the component with no
    /// check in this wrapper beyond the string conversion.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SetCurrencyType(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        string arg0;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            checkType(l, 2, out arg0);
            obj.SetCurrencyType(arg0);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Takes a Lua table rather than separate values, so any fields inside it are read by the
    /// component, not here. The wrapper only requires that slot 2 converts to a LuaTable.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int DoMorePay(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        LuaTable arg0;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            checkType(l, 2, out arg0);
            obj.DoMorePay(arg0);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Same table-in shape as DoMorePay: slot 2 must convert to LuaTable, and the table is passed
    /// on without being read here.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int startGalrinexService(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        LuaTable arg0;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            checkType(l, 2, out arg0);
            obj.startGalrinexService(arg0);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Takes a table in slot 2 and returns 1, the count for the success flag alone.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int getFaceBookQuantity(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        LuaTable arg0;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            checkType(l, 2, out arg0);
            obj.getFaceBookQuantity(arg0);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Its counterpart reads a string from slot 2 instead of a table.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int setFaceBookQuantity(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        string arg0;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            checkType(l, 2, out arg0);
            obj.setFaceBookQuantity(arg0);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Table argument in slot 2. On success the Lua caller gets back true as the only value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int startForGiftFaceBook(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        LuaTable arg0;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            checkType(l, 2, out arg0);
            obj.startForGiftFaceBook(arg0);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// No arguments beyond the receiver. A throw from the component still comes back through error
    /// rather than as an unhandled exception.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int goGooglePlay(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            obj.goGooglePlay();
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// The content arrives wrapped in a Lua table. Which fields matter is decided by the component,
    /// not by this wrapper.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int CopyContent(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        LuaTable arg0;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            checkType(l, 2, out arg0);
            obj.CopyContent(arg0);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// The table is converted before the call, so a non-table value in slot 2 stops at checkType
    /// and the view method is not entered.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ShowChargeView(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        LuaTable arg0;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            checkType(l, 2, out arg0);
            obj.ShowChargeView(arg0);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// The three SendExtendDataRole wrappers from here on share one shape: a single LuaTable in
    /// slot 2 passed straight to the component method of the same name.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SendExtendDataRoleCreate(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        LuaTable arg0;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            checkType(l, 2, out arg0);
            obj.SendExtendDataRoleCreate(arg0);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Differs from SendExtendDataRoleCreate only in which component method it calls.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SendExtendDataRoleLogin(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        LuaTable arg0;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            checkType(l, 2, out arg0);
            obj.SendExtendDataRoleLogin(arg0);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Last of the three role-data wrappers. Slot 2 must convert to a LuaTable here as well.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SendExtendDataRoleLevelUpdate(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        LuaTable arg0;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            checkType(l, 2, out arg0);
            obj.SendExtendDataRoleLevelUpdate(arg0);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Takes a string named jsonStr and forwards it unparsed, as OnloginOnFinish does.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int OnShowExitConfirmPanel(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        string jsonStr;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            checkType(l, 2, out jsonStr);
            obj.OnShowExitConfirmPanel(jsonStr);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Lua can call this handler directly. The string in slot 2 goes to the component as it is.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int OnRelogin(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        string jsonStr;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            checkType(l, 2, out jsonStr);
            obj.OnRelogin(jsonStr);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Receiver-only, so Lua can trigger the back-button handler with no arguments.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int OnBackButtonClick(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            obj.OnBackButtonClick();
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Distinct from ShowLoginView above, since each wrapper calls only its own same-named method.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int OnShowLoginView(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            obj.OnShowLoginView();
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Holds no state of its own, so each Lua call reaches the component's OnPause again, however
    /// many times it is made.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int OnPause(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            obj.OnPause();
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Counterpart of OnPause. Nothing in these wrappers makes Lua call the two in pairs or in any
    /// order.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int OnResume(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            obj.OnResume();
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Takes eight arguments: seven ints from slots 2 through 8, then a string from slot 9. For
    /// example, obj:ShowInputDialog(a, b, c, d, e, f, g, s) gives argc 9. If any slot fails to
    /// convert, the call stops before the dialog method runs.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ShowInputDialog(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        int arg0;
        int arg1;
        int arg2;
        int arg3;
        int arg4;
        int arg5;
        int arg6;
        string arg7;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            // Argument n is read from slot n + 2 because slot 1 holds the receiver, so arg0 comes
            // from slot 2 and arg7 from slot 9.
            checkType(l, 2, out arg0);
            checkType(l, 3, out arg1);
            checkType(l, 4, out arg2);
            checkType(l, 5, out arg3);
            checkType(l, 6, out arg4);
            checkType(l, 7, out arg5);
            checkType(l, 8, out arg6);
            // The last argument is a string, so it must not be swapped with the int slots before
            // it. A swap would make checkType fail on slot 9.
            checkType(l, 9, out arg7);
            obj.ShowInputDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Same eight-argument layout as ShowInputDialog, and the same slots 2 to 9. Only the component
    /// method called differs.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ShowInputDialogWhite(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        int arg0;
        int arg1;
        int arg2;
        int arg3;
        int arg4;
        int arg5;
        int arg6;
        string arg7;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            checkType(l, 2, out arg0);
            checkType(l, 3, out arg1);
            checkType(l, 4, out arg2);
            checkType(l, 5, out arg3);
            checkType(l, 6, out arg4);
            checkType(l, 7, out arg5);
            checkType(l, 8, out arg6);
            // As in ShowInputDialog, slot 9 must be readable as a string, or the error result is
            // returned.
            checkType(l, 9, out arg7);
            obj.ShowInputDialogWhite(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// No arguments beyond the receiver. It is the plain call paired with the two Show wrappers
    /// above.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int HideInputDialog(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            obj.HideInputDialog();
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Receives a single string from slot 2 and forwards it unchanged.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int OnInputDialogClose(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        string arg0;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            checkType(l, 2, out arg0);
            obj.OnInputDialogClose(arg0);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// The one wrapper here that hands data back. It pushes true and then the string the component
    /// returns.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetDeviceIdIMEI(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        string o;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            o = obj.GetDeviceIdIMEI();
            pushValue(l, true);
            pushValue(l, o);
            // The count must match the two pushes above, or the Lua caller would not see the
            // string.
            result = 2;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// true is pushed only after ExitGame returns. If it throws, the caller gets the error result
    /// instead.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ExitGame(IntPtr l)
    {
        QUASALIAAndroidBehaviour obj = null;
        int result;
        try
        {
            obj = (QUASALIAAndroidBehaviour)checkSelf(l);
            obj.ExitGame();
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Registers each wrapper under its method name in the QUASALIAAndroidBehaviour type table. A
    /// wrapper that is not added here cannot be reached from Lua.
    /// </summary>
    public static void reg(IntPtr l)
    {
        // getTypeTable opens the table that the addMember calls below fill, and all of them must
        // come before createTypeMetatable.
        getTypeTable(l, "QUASALIAAndroidBehaviour");
        addMember(l, ShowLoginView);
        addMember(l, OnloginOnFinish);
        addMember(l, SetAutoLoginStauts);
        addMember(l, GetIsOpenMorePay);
        addMember(l, SetIsOpenMorePay);
        addMember(l, GetIsShowFbButton);
        addMember(l, SetIsShowFbButton);
        addMember(l, GetIsShowFbEffect);
        addMember(l, SetIsShowFbEffect);
        addMember(l, GetIsShowEvalButton);
        addMember(l, SetIsShowEvalButton);
        addMember(l, GetCurrencyType);
        addMember(l, SetCurrencyType);
        addMember(l, DoMorePay);
        addMember(l, startGalrinexService);
        addMember(l, getFaceBookQuantity);
        addMember(l, setFaceBookQuantity);
        addMember(l, startForGiftFaceBook);
        addMember(l, goGooglePlay);
        addMember(l, CopyContent);
        addMember(l, ShowChargeView);
        addMember(l, SendExtendDataRoleCreate);
        addMember(l, SendExtendDataRoleLogin);
        addMember(l, SendExtendDataRoleLevelUpdate);
        addMember(l, OnShowExitConfirmPanel);
        addMember(l, OnRelogin);
        addMember(l, OnBackButtonClick);
        addMember(l, OnShowLoginView);
        addMember(l, OnPause);
        addMember(l, OnResume);
        addMember(l, ShowInputDialog);
        addMember(l, ShowInputDialogWhite);
        addMember(l, HideInputDialog);
        addMember(l, OnInputDialogClose);
        addMember(l, GetDeviceIdIMEI);
        addMember(l, ExitGame);
        // null is passed as the constructor and MonoBehaviour as the parent type.
        createTypeMetatable(l, null, typeof(QUASALIAAndroidBehaviour), typeof(UnityEngine.MonoBehaviour));
    }
}
