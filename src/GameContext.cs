using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using LitJson;
using SLua;
using UnityEngine;

/// <summary>
/// 游戏Context：路径、配置、启动时创建的对象，脚本通过 GameContext.GetInstance() 取得
/// </summary>
public class GameContext
{
    /// <summary>
    /// UI的设计分辨率
    /// </summary>
    private const float DesignWidth = 1280f, DesignHeight = 720f;

    private static GameContext instance;
    private GameEnter gameEnter;

    public static GameContext GetInstance()
    {
        if (instance == null)
        {
            instance = new GameContext();
        }
        return instance;
    }

    public SceneMgr sceneManager { get; set; }
    public string ApkTmpPath { get; set; }
    /// <summary>
    /// This runs before main.lua on every OnAssetUpdateCompleted, but only while NeedHotswap is
    /// true.
    /// </summary>
    public string hotswapLuaTxt { get; set; }
    public string initLastServer { get; set; }
    public string firstZone { get; set; }

    public LuaState LuaState { get; private set; }
    public Camera MainCamera { get; private set; }
    public Camera UICamera { get; private set; }
    public AssetBundleManager AssetBundleManager { get; private set; }
    public LoadingPagePatch LoadingPage { get; set; }
    public AlertWindow AlertWindow { get; private set; }
    public ProtocolDispatcher ProtocolDispatcher { get; private set; }
    public SocketClient Socket { get; private set; }
    public GameObject BaseContainer { get; private set; }
    public GameObject CanvasContainer { get; private set; }
    public GameConsole GameConsole { get; private set; }
    public LuaAssetLoader LuaAssetLoader { get; private set; }
    public NormalJson ServerListConfig { get; set; }

    public string LocalPath { get; private set; }
    public string EditorResPath { get; private set; }
    public string RemotePath { get; private set; }
    public string PatchPath { get; private set; }
    public string SubpackPath { get; private set; }
    public string ResourcesPath { get; private set; }
    public string TmpPath { get; private set; }

    public BaseSetting BaseSetting { get; private set; }
    public string ResVersion { get; set; }
    /// <summary>
    /// This is set only by ConvertBaseSettingJson; ResVersion keeps the local version.
    /// </summary>
    public string RemoteResVersion { get; private set; }
    public string ApkVersion { get; private set; }
    public bool IsDebug { get; private set; }
    public bool CheckApk { get; private set; }
    public string CheckApkPath { get; private set; }
    public string CdnPath { get; private set; }
    public string FirstCdnPath { get; private set; }
    public string DownloadApkPath { get; private set; }
    public bool CheckLuaMd5 { get; private set; }
    public bool CheckPlayCG { get; private set; }
    public bool NeedHotswap { get; private set; }
    public int PatchThreadCount { get; private set; }
    public bool NeedLoadLua { get; private set; }
    public string GameName { get; private set; }
    public string GameNameTxt { get; private set; }
    public string PlatformChanleId { get; private set; }
    public string QUASALIAChanleId { get; private set; }
    public bool Editor { get; private set; }

    public float CameraOffsetX { get; set; }
    public float CameraOffsetY { get; set; }
    public int ScreenWidth { get; set; }
    public int ScreenHeight { get; set; }
    public float ScreenScaleX { get; set; }
    public float ScreenScaleY { get; set; }

    public string NetworkType
    {
        get { return this.GetNetworkType(); }
    }

    public string GeTuiClient
    {
        get { return GeTui.PushService.clientId; }
    }

    /// <summary>
    /// 启动：路径、配置、载入页面和提示窗口、摄像机、Lua，然后检查分包首包
    /// </summary>
    public void Activate(GameEnter enter)
    {
        this.gameEnter = enter;
        // Paths must be set before ReadBaseSetting, which reads from ResourcesPath.
        this.LocalPath = Application.persistentDataPath;
        this.EditorResPath = Application.streamingAssetsPath;
        this.ResourcesPath = this.LocalPath + "/res";
        this.TmpPath = this.LocalPath + "/tmp";
        this.ApkTmpPath = this.TmpPath + "/apk";
        Directory.CreateDirectory(this.ResourcesPath);
        Directory.CreateDirectory(this.TmpPath);
        // The packaged copy is used only on first run, so a base_setting.json already in
        // ResourcesPath is never overwritten here.
        if (!File.Exists(this.ResourcesPath + "/base_setting.json"))
        {
            File.Copy(Application.streamingAssetsPath + "/base_setting.json", this.ResourcesPath + "/base_setting.json");
        }
        this.ReadBaseSetting();

        this.AssetBundleManager = enter.gameObject.AddComponent<AssetBundleManager>();
        this.LoadingPage = new LoadingPagePatch();
        this.AlertWindow = new AlertWindow();
        this.CameraInit();
        // IsDebug comes from ReadBaseSetting, so the setting has to be read first.
        if (this.IsDebug)
        {
            this.InitConsole();
        }

        this.LuaState = new LuaState();
        // Bindings are registered before any script runs, so hotswap and main.lua can use them.
        LuaBinder.Bind(this.LuaState.L);
        new SubpackFirstUpdater(() =>
        {
            // The loader is created only after the subpackage check finishes. Its folder order
            // makes updated scripts in ResourcesPath/lua win over packaged ones.
            this.LuaAssetLoader = new LuaAssetLoader(this.LuaState, this.ResourcesPath + "/lua", Application.streamingAssetsPath + "/lua");
            this.OnAssetUpdateCompleted();
        }).DoCheck();
    }

    /// <summary>
    /// 资源更新完成：创建脚本要用的对象，执行入口脚本 main.lua
    /// </summary>
    public void OnAssetUpdateCompleted()
    {
        // On a repeat call, such as after another update, the shared objects are kept and only the
        // scripts run again.
        if (this.BaseContainer == null)
        {
            this.sceneManager = new SceneMgr();
            this.ProtocolDispatcher = new ProtocolDispatcher();
            this.Socket = new SocketClient();
            this.ServerListConfig = new NormalJson();
            this.BaseContainer = new GameObject("BaseContainer");
            this.CanvasContainer = new GameObject("CanvasContainer");
            GameObject sdk = new GameObject("QUASALIASdk");
            sdk.AddComponent<QUASALIASdk>();
            this.LuaState["sdk"] = sdk.AddComponent<QUASALIAAndroidBehaviour>();
        }
        if (this.NeedHotswap && !string.IsNullOrEmpty(this.hotswapLuaTxt))
        {
            this.LuaState.doString(this.hotswapLuaTxt, "@hotswap");
        }
        // This needs LuaAssetLoader, which is set just before the first call in Activate's
        // callback.
        this.LuaAssetLoader.DoFile("main.lua");
    }

    /// <summary>
    /// 读取 ResourcesPath 下的配置，没有时读取包内的
    /// </summary>
    public void ReadBaseSetting()
    {
        string path = this.ResourcesPath + "/base_setting.json";
        if (!File.Exists(path))
        {
            path = Application.streamingAssetsPath + "/base_setting.json";
        }
        this.ConvertBaseSetting(JsonMapper.ToObject<BaseSetting>(File.ReadAllText(path)));
    }

    public void ConvertBaseSetting(BaseSetting setting)
    {
        this.BaseSetting = setting;
        this.ResVersion = setting.ResVersion;
        this.ApkVersion = setting.ApkVersion;
        this.IsDebug = setting.IsDebug;
        this.CheckApk = setting.CheckApk;
        this.CheckApkPath = setting.CheckApkPath;
        this.CdnPath = setting.CdnPath;
        this.FirstCdnPath = setting.FirstCdnPath;
        this.DownloadApkPath = setting.DownloadApkPath;
        this.CheckLuaMd5 = setting.CheckLuaMd5;
        this.CheckPlayCG = setting.CheckPlayCG;
        this.NeedHotswap = setting.NeedHotswap;
        this.PatchThreadCount = setting.PatchThreadCount;
        this.NeedLoadLua = setting.NeedLoadLua;
        this.GameName = setting.GameName;
        this.GameNameTxt = setting.GameNameTxt;
        this.PlatformChanleId = setting.PlatformChanleId;
        this.QUASALIAChanleId = setting.QUASALIAChanleId;
        this.Editor = setting.Editor;
        // All three paths derive from CdnPath; e.g. CdnPath "A" gives PatchPath "A/patch" and
        // SubpackPath "A/subpack".
        this.RemotePath = this.CdnPath;
        this.PatchPath = this.CdnPath + "/patch";
        this.SubpackPath = this.CdnPath + "/subpack";
    }

    /// <summary>
    /// 应用CDN上的配置：其中的键覆盖路径和开关，ResVersion 成为 RemoteResVersion
    /// </summary>
    public void ConvertBaseSettingJson(JsonData json)
    {
        // The merge starts from the current settings, so keys missing from the remote JSON keep
        // their local values.
        JsonData merged = JsonMapper.ToObject(JsonMapper.ToJson(this.BaseSetting));
        foreach (string key in json.Keys)
        {
            merged[key] = json[key];
        }
        BaseSetting setting = JsonMapper.ToObject<BaseSetting>(merged.ToJson());
        // ConvertBaseSetting overwrites ResVersion, so the local value is saved and restored.
        // After this, BaseSetting.ResVersion holds the remote version while ResVersion holds the
        // local one.
        string resVersion = this.ResVersion;
        this.ConvertBaseSetting(setting);
        this.RemoteResVersion = setting.ResVersion;
        this.ResVersion = resVersion;
    }

    public void CameraInit()
    {
        // Cameras are created only once; a repeat call just recomputes the sizes.
        if (this.MainCamera == null)
        {
            this.MainCamera = this.gameEnter.gameObject.AddComponent<Camera>();
            this.UICamera = new GameObject("UICamera").AddComponent<Camera>();
        }
        // Max and min make the sizes landscape in either orientation. E.g. a 720x1600 screen gives
        // 1600x720, scale 1.25 x 1.0, and offsets 800, 360.
        this.ScreenWidth = Math.Max(Screen.width, Screen.height);
        this.ScreenHeight = Math.Min(Screen.width, Screen.height);
        this.ScreenScaleX = this.ScreenWidth / DesignWidth;
        this.ScreenScaleY = this.ScreenHeight / DesignHeight;
        this.CameraOffsetX = this.ScreenWidth / 2f;
        this.CameraOffsetY = this.ScreenHeight / 2f;
    }

    /// <summary>
    /// 下载CDN上的 base_setting.json 并应用，回调得到 RemoteResVersion 或以 error 开头的原因
    /// </summary>
    public void GetRemoteResVersion(Action<string> callback)
    {
        RequestInfo info = new RequestInfo();
        info.path = this.RemotePath + "/base_setting.json";
        // This adds an "r=" query with a new random number on every try.
        info.useRandom = true;
        info.tryCount = 3;
        // A parse failure is reported like a download failure, with the "error: " prefix, so
        // callers tell the two outcomes apart by that prefix.
        info.succeCallback = (www, args) =>
        {
            try
            {
                this.ConvertBaseSettingJson(JsonMapper.ToObject(www.text));
            }
            catch (Exception e)
            {
                callback("error: " + e.Message);
                return;
            }
            callback(this.RemoteResVersion);
        };
        info.failCallback = msg => callback("error: " + msg);
        new HttpRequest(info).Download();
    }

    public void GetRemoteTxt(string url, Action<string> callback, int tryCount)
    {
        RequestInfo info = new RequestInfo();
        info.path = url;
        info.tryCount = tryCount;
        // The body is passed unchanged. A failure arrives as "error: " plus the download error.
        info.succeCallback = (www, args) => callback(www.text);
        info.failCallback = msg => callback("error: " + msg);
        new HttpRequest(info).Download();
    }

    public void InitConsole()
    {
        if (this.GameConsole == null)
        {
            this.GameConsole = new GameConsole();
        }
    }

    public void Tick()
    {
        TimerManager.GetInstance().Tick();
    }

    public void UpdateTick()
    {
        HttpRequest.UpdateAll();
    }

    public void DoUnloadUnusedAssets()
    {
        Resources.UnloadUnusedAssets();
        GC.Collect();
        // The Lua collection runs last and is skipped when Activate has not created the state yet.
        if (this.LuaState != null)
        {
            this.LuaState.doString("collectgarbage('collect')");
        }
    }

    public bool IsTheone(string zone)
    {
        // An unset firstZone never matches, so even an empty zone gives false.
        return !string.IsNullOrEmpty(this.firstZone) && zone == this.firstZone;
    }

    public string ReplaceParam(string text)
    {
        // String.Replace with a null value removes the placeholder; e.g. "{GameName}" becomes ""
        // while GameName is null.
        return text.Replace("{ResVersion}", this.ResVersion)
            .Replace("{ApkVersion}", this.ApkVersion)
            .Replace("{PlatformChanleId}", this.PlatformChanleId)
            .Replace("{QUASALIAChanleId}", this.QUASALIAChanleId)
            .Replace("{GameName}", this.GameName)
            .Replace("{NetworkType}", this.NetworkType)
            .Replace("{initLastServer}", this.initLastServer)
            .Replace("{firstZone}", this.firstZone);
    }

    /// <summary>
    /// 删除下载和解压的内容，下次启动从包内的开始
    /// </summary>
    public void CleanCache()
    {
        foreach (string dir in new[] { this.ResourcesPath, this.TmpPath })
        {
            // Both folders are recreated empty. Without base_setting.json in ResourcesPath,
            // ReadBaseSetting falls back to the packaged file.
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
            Directory.CreateDirectory(dir);
        }
    }

    public string GetNetworkType()
    {
        switch (Application.internetReachability)
        {
            case NetworkReachability.ReachableViaLocalAreaNetwork:
                return "WIFI";
            case NetworkReachability.ReachableViaCarrierDataNetwork:
                return "MOBILE";
            // NotReachable and any other value give "NONE".
            default:
                return "NONE";
        }
    }

    public string GetIDFA()
    {
        string idfa = string.Empty;
        Application.RequestAdvertisingIdentifierAsync((advertisingId, trackingEnabled, error) => idfa = advertisingId);
        return idfa;
    }

    /// <summary>
    /// CDN的主机是否只解析到IPv6地址
    /// </summary>
    public bool IsIpv6()
    {
        // The Uri constructor throws when CdnPath is not an absolute URI.
        Uri uri = new Uri(this.CdnPath);
        if (uri.IsFile)
        {
            return false;
        }
        IPAddress[] addresses = Dns.GetHostAddresses(uri.DnsSafeHost);
        // A host with no addresses, or with any IPv4 address, gives false.
        return addresses.Length > 0 && addresses.All(a => a.AddressFamily == AddressFamily.InterNetworkV6);
    }

    public void InitShareSDK(LuaTable config)
    {
        ShareSDK.ShareService.Init(ToDictionary(config));
    }

    public void Share(LuaTable content, int platform)
    {
        ShareSDK.ShareService.Share(platform, ToDictionary(content));
    }

    private static Dictionary<string, object> ToDictionary(LuaTable table)
    {
        Dictionary<string, object> dict = new Dictionary<string, object>();
        foreach (KeyValuePair<object, object> pair in table)
        {
            // Keys go through ToString, so 1 and "1" collide and the later pair wins.
            dict[pair.Key.ToString()] = pair.Value;
        }
        return dict;
    }
}
