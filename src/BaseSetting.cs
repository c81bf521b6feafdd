/// <summary>
/// base_setting.json 的内容，键名即 GameContext 的属性名
/// </summary>
public class BaseSetting
{
    /// <summary>
    /// Field names must match the JSON keys exactly, because ConvertBaseSettingJson also merges
    /// remote keys by these names.
    /// </summary>
    public string ResVersion;
    public string ApkVersion;
    public bool IsDebug;
    public bool CheckApk;
    public string CheckApkPath;
    public string CdnPath;
    public string FirstCdnPath;
    public string DownloadApkPath;
    public bool CheckLuaMd5;
    public bool CheckPlayCG;
    public bool NeedHotswap;
    public int PatchThreadCount;
    public bool NeedLoadLua;
    public string GameName;
    public string GameNameTxt;
    public string PlatformChanleId;
    public string QUASALIAChanleId;
    public bool Editor;
}
