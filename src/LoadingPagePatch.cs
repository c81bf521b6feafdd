/// <summary>
/// 载入页面：显示的文字和进度写入日志
/// </summary>
public class LoadingPagePatch
{
    /// <summary>
    /// Starting at -1 makes the first Progress(0) log. 42.3 and 42.9 both truncate to 42 and log
    /// once.
    /// </summary>
    private int percent = -1;

    public void Show(string text)
    {
        Log.Info("[LoadingPage] " + text);
    }

    public void Progress(float percent)
    {
        if ((int)percent != this.percent)
        {
            this.percent = (int)percent;
            Log.Info("[LoadingPage] " + this.percent + "%");
        }
    }
}
