/*
 * Bridges Lua and the phone SDK in both directions. Lua calls the request methods, which send the
 * method name, this GameObject's name and an optional string, with Lua tables turned into flat
 * JSON; none of them waits for an answer. The SDK answers later by calling the reply methods here
 * by name, and each hands its arguments to the Lua global function of the same name. The Get*
 * requests return nothing here, so values such as the currency type reach Lua only through reply
 * methods like SetCurrencyType.
 */
using System.Collections.Generic;
using LitJson;
using QUASALIA;
using SLua;
using UnityEngine;

/// <summary>
/// 与手机端 QUASALIA SDK 通信：请求发给SDK，SDK的回复交给脚本里同名的全局函数
/// </summary>
public class QUASALIAAndroidBehaviour : MonoBehaviour
{
    private void Request(string method, string arg = null)
    {
        // The SDK is told this object's name so that it can send its replies here, to the reply
        // methods by name.
        QUASALIAPlatform.Request(this.gameObject.name, method, arg);
    }

    /// <summary>
    /// Flattens one level of a Lua table into a JSON object. Keys become strings; long, double and
    /// bool values stay JSON numbers and booleans; anything else, a nested table included, becomes
    /// its ToString text. For example, a long 7 is written as 7, but the string "7" is written as
    /// "7".
    /// </summary>
    private static string ToJson(LuaTable table)
    {
        JsonData json = new JsonData();
        json.SetJsonType(JsonType.Object);
        foreach (KeyValuePair<object, object> pair in table)
        {
            object v = pair.Value;
            json[pair.Key.ToString()] = new JsonData(v is long || v is double || v is bool ? v : v.ToString());
        }
        return json.ToJson();
    }

    /// <summary>
    /// 把SDK的回复交给脚本里同名的全局函数（有定义时）
    /// </summary>
    private void ToLua(string method, params object[] args)
    {
        LuaState luaState = GameContext.GetInstance().LuaState;
        // A reply that arrives when there is no Lua state yet, or when Lua defines no global
        // function of that name, is dropped without error.
        LuaFunction fn = luaState == null ? null : luaState[method] as LuaFunction;
        if (fn != null)
        {
            fn.call(args);
        }
    }

    public void ShowLoginView() { this.Request("ShowLoginView"); }
    public void SetAutoLoginStauts() { this.Request("SetAutoLoginStauts"); }
    public void GetIsOpenMorePay() { this.Request("GetIsOpenMorePay"); }
    public void GetIsShowFbButton() { this.Request("GetIsShowFbButton"); }
    public void GetIsShowFbEffect() { this.Request("GetIsShowFbEffect"); }
    public void GetIsShowEvalButton() { this.Request("GetIsShowEvalButton"); }
    public void GetCurrencyType() { this.Request("GetCurrencyType"); }
    public void DoMorePay(LuaTable info) { this.Request("DoMorePay", ToJson(info)); }
    public void startGalrinexService(LuaTable info) { this.Request("startGalrinexService", ToJson(info)); }
    public void getFaceBookQuantity(LuaTable info) { this.Request("getFaceBookQuantity", ToJson(info)); }
    public void startForGiftFaceBook(LuaTable info) { this.Request("startForGiftFaceBook", ToJson(info)); }
    public void goGooglePlay() { this.Request("goGooglePlay"); }
    public void CopyContent(LuaTable info) { this.Request("CopyContent", ToJson(info)); }
    public void ShowChargeView(LuaTable info) { this.Request("ShowChargeView", ToJson(info)); }
    public void SendExtendDataRoleCreate(LuaTable info) { this.Request("SendExtendDataRoleCreate", ToJson(info)); }
    public void SendExtendDataRoleLogin(LuaTable info) { this.Request("SendExtendDataRoleLogin", ToJson(info)); }
    public void SendExtendDataRoleLevelUpdate(LuaTable info) { this.Request("SendExtendDataRoleLevelUpdate", ToJson(info)); }
    public void HideInputDialog() { this.Request("HideInputDialog"); }

    public void ShowInputDialog(int x, int y, int width, int height, int fontSize, int maxLength, int inputType, string text)
    {
        this.Request("ShowInputDialog", text);
    }

    public void ShowInputDialogWhite(int x, int y, int width, int height, int fontSize, int maxLength, int inputType, string text)
    {
        this.Request("ShowInputDialogWhite", text);
    }

    /// <summary>
    /// Answered at once from Unity's device identifier, not through the SDK.
    /// </summary>
    public string GetDeviceIdIMEI()
    {
        return SystemInfo.deviceUniqueIdentifier;
    }

    public void ExitGame()
    {
        // Application.Quit is ignored in the Unity editor.
        Application.Quit();
    }

    /// <summary>
    /// Reply methods pass the SDK's string to Lua unchanged; nothing here parses the JSON.
    /// </summary>
    public void OnloginOnFinish(string jsonStr) { this.ToLua("OnloginOnFinish", jsonStr); }
    public void OnShowExitConfirmPanel(string jsonStr) { this.ToLua("OnShowExitConfirmPanel", jsonStr); }
    public void OnRelogin(string jsonStr) { this.ToLua("OnRelogin", jsonStr); }
    public void OnBackButtonClick() { this.ToLua("OnBackButtonClick"); }
    public void OnShowLoginView() { this.ToLua("OnShowLoginView"); }
    public void OnPause() { this.ToLua("OnPause"); }
    public void OnResume() { this.ToLua("OnResume"); }
    public void OnInputDialogClose(string text) { this.ToLua("OnInputDialogClose", text); }
    public void SetIsOpenMorePay(string value) { this.ToLua("SetIsOpenMorePay", value); }
    public void SetIsShowFbButton(string value) { this.ToLua("SetIsShowFbButton", value); }
    public void SetIsShowFbEffect(string value) { this.ToLua("SetIsShowFbEffect", value); }
    public void SetIsShowEvalButton(string value) { this.ToLua("SetIsShowEvalButton", value); }
    public void SetCurrencyType(string value) { this.ToLua("SetCurrencyType", value); }
    public void setFaceBookQuantity(string value) { this.ToLua("setFaceBookQuantity", value); }
}
