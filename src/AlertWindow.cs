using System;

/// <summary>
/// 提示窗口：显示的提示写入日志，按下提交按钮时执行 OnSumbitClickEvent
/// </summary>
public class AlertWindow
{
    /// <summary>
    /// Runs only on OnSumbitClick, not on Show; a null handler makes the click do nothing.
    /// </summary>
    public Action OnSumbitClickEvent;
    private string tipsTxt = string.Empty;

    public void SetTipsTxt(string txt)
    {
        this.tipsTxt = txt;
    }

    public void Show()
    {
        Log.Info("[AlertWindow] " + this.tipsTxt);
    }

    /// <summary>
    /// 提交按钮的点击
    /// </summary>
    public void OnSumbitClick()
    {
        if (this.OnSumbitClickEvent != null)
        {
            this.OnSumbitClickEvent();
        }
    }
}
