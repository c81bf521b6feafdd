/*
 * Brings a subpackage build up to date on first launch: it reads the subpackage version from
 * subpackage.json in streaming assets, downloads that version's zip over HTTP, extracts it under
 * TmpPath, copies the result over ResourcesPath, writes a flag file and then invokes the
 * completion callback. Control runs DoCheck, OnLoadJsonCompleted, Download, OnLoadCompleted,
 * UnzipFile, Cover and CreateFlagFile in that order. While requestInfo is set, a self-rescheduling
 * timer passes download progress to the loading page, and the success and failure handlers clear
 * requestInfo to end it. If the build is not a subpackage or the flag file already exists, only
 * the callback runs, scheduled through a timer.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using UnityEngine;


public class SubpackFirstUpdater
{
    private Action CheckCompletedEvent;
    /// <summary>
    /// 游戏Context
    /// </summary>
    private GameContext ctx;
    /// <summary>
    /// 分包下载完成的标识文件名
    /// </summary>
    private string flagFile;
    /// <summary>
    /// 服务器最新的分包版本号
    /// </summary>
    private string subpackVersion;
    /// <summary>
    /// http请求Model
    /// </summary>
    private RequestInfo requestInfo;
    /// <summary>
    /// 定时任务是否已经开始
    /// </summary>
    private bool timerStart = false;

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="callback">检查完成后的回调事件</param>
    public SubpackFirstUpdater(Action callback)
    {
        // The callback is added with +=, and it runs either on the skip path in DoCheck or at the
        // end of UnzipFile.
        this.CheckCompletedEvent += callback;
        this.ctx = GameContext.GetInstance();
        // DoCheck tests only whether this file exists; CreateFlagFile writes it once the new
        // content has been copied.
        this.flagFile = ctx.ResourcesPath + "/first_subpack.tag";
    }

    /// <summary>
    /// 执行分包首包检查
    /// </summary>
    public void DoCheck()
    {
        //已经不是分包了，或已经分包首包更新过了
        if (!CSSubpackageManager.GetInstance().IsSubpackage || File.Exists(this.flagFile))
        {
            //执行回调事件
            TimerManager.GetInstance().AddTimerTask(new TimerTask(50, CheckCompletedEvent));
        }
        else
        {
            // If loading subpackage.json fails, OnFailure replaces this text with the error
            // message and the chain stops here.
            ctx.LoadingPage.Show("首次啟動‚更新分包內容");

            LoadTask task = new LoadTask("subpackage.json", OnLoadJsonCompleted, OnFailure);
            task.useRandom = false;
            ctx.AssetBundleManager.LoadFromStreaming(task);
        }
    }

    /// <summary>
    /// 获取到subpackage.json文件并解析完成后处理
    /// </summary>
    private void OnLoadJsonCompleted(LoadTask task)
    {
        //获取到 subpackage.json 文件
        string json = System.Text.Encoding.UTF8.GetString(Utils.Decompress(task.www.bytes));
        VersionSortReader reader = new VersionSortReader(true, json, false);
        this.subpackVersion = reader.subVersion;
        // The bytes have already been decompressed and decoded, so the request is released before
        // the download starts.
        task.www.Dispose();

        Download();
    }

    /// <summary>
    /// 下载分包内容
    /// </summary>
    private void Download()
    {
        // For example, a subpackVersion of "7" gives SubpackPath + "/7/7.zip".
        string path = GameContext.GetInstance().SubpackPath + "/" + this.subpackVersion + "/" + this.subpackVersion + ".zip";

        this.requestInfo = new RequestInfo();
        this.requestInfo.useRandom = false;
        this.requestInfo.path = path;
        this.requestInfo.args = this.subpackVersion + ".zip";
        this.requestInfo.succeCallback = OnLoadCompleted;
        this.requestInfo.failCallback = OnFailureCallback;
        this.requestInfo.alertTxt = string.Empty;
        this.requestInfo.tryCount = 3;

        HttpRequest httpRequest = new HttpRequest(requestInfo);
        httpRequest.Download();

        //启动定时任务
        if (this.timerStart == false)
        {
            TimerManager.GetInstance().AddTimerTask(new TimerTask(100, UpdateLoadProgress));
            this.timerStart = true;
        }
    }

    private void OnFailure(string msg)
    {
        Log.Info("下载subpackage.json失败:" + msg);
        ctx.LoadingPage.Show("下載subpackage.json失敗:" + msg);
    }

    /// <summary>
    /// 刷新进度条
    /// </summary>
    private void UpdateLoadProgress()
    {
        // Polling continues only while a request is pending; once OnLoadCompleted or
        // OnFailureCallback sets requestInfo to null, the next tick does not reschedule.
        if (this.requestInfo != null)
        {
            if (this.requestInfo != null)
            {
                this.ctx.LoadingPage.Progress(this.requestInfo.www.progress * 100);
            }

            TimerManager.GetInstance().AddTimerTask(new TimerTask(100, UpdateLoadProgress));
        }
    }

    /// <summary>
    /// 下载分包成功请求完成处理
    /// </summary>
    private void OnLoadCompleted(WWW www, string filePath)
    {
        // Clearing requestInfo here ends the UpdateLoadProgress chain.
        this.requestInfo = null;

        string path = this.ctx.TmpPath + "/firstpatch/" + filePath;
        // The firstpatch folder may not exist yet, so it is created before the write.
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllBytes(path, www.bytes);
        www.Dispose();
        www = null;

        ctx.LoadingPage.Progress(100);
        TimerManager.GetInstance().AddTimerTask(new TimerTask(50, () => { UnzipFile(filePath); }));
    }

    /// <summary>
    /// 解压文件
    /// </summary>
    private void UnzipFile(string filePath)
    {
        string gamepath = this.ctx.TmpPath + "/firstpatch/";
        string msg = string.Empty;
        // If extraction fails, the method returns before the flag file is written or the callback
        // runs, so the error text stays on the loading page.
        bool flag = Utils.UnZipFile(gamepath + filePath, gamepath + "unzip/", out msg);
        if (!flag)
        {
            Log.Error(filePath + ".zip解压出错:" + msg);
            ctx.LoadingPage.Show("分解內容解壓失敗:" + msg);
            return;
        }
        // Cover reads from the unzip folder, so it must finish before the whole firstpatch tree,
        // including the zip, is deleted.
        this.Cover(gamepath + "unzip", ctx.ResourcesPath);

        //删除临时解压目录
        DirectoryInfo info = new DirectoryInfo(gamepath);
        if (info.Exists)
        {
            info.Delete(true);
        }

        //创建标识文件，表明分包首包已更新
        this.CreateFlagFile();

        //执行回调事件
        if (this.CheckCompletedEvent != null)
        {
            this.CheckCompletedEvent();
        }
    }

    /// <summary>
    /// 下载分包失败后处理
    /// </summary>
    private void OnFailureCallback(string msg)
    {
        // Nulling requestInfo stops the progress timer, and the alert's only action is to quit the
        // application.
        this.requestInfo = null;

        //点击提交时，退出游戏
        ctx.AlertWindow.OnSumbitClickEvent = () =>
        {
            Application.Quit();
        };
        ctx.AlertWindow.SetTipsTxt("下載資源失敗‚請重新嘗試");
        ctx.AlertWindow.Show();
    }

    /// <summary>
    /// 创建标识文件
    /// </summary>
    private void CreateFlagFile()
    {
        //使用载入配置表进行复制
        string from = ctx.ResourcesPath + "/base_setting.json";
        // Only the file's existence matters to DoCheck; its content is a copy of
        // base_setting.json, and any existing flag file is overwritten.
        File.Copy(from, this.flagFile, true);
    }

    /// <summary>
    /// 覆盖文件
    /// </summary>
    private void Cover(string srcDir, string tgtDir)
    {
        DirectoryInfo srcDirectory = new DirectoryInfo(srcDir);
        DirectoryInfo tgtDirectory = new DirectoryInfo(tgtDir);

        // A target inside the source would have the recursion copy into its own output, so that
        // case throws instead.
        if (tgtDirectory.FullName.StartsWith(srcDirectory.FullName, StringComparison.CurrentCultureIgnoreCase))
        {
            throw new Exception("父目錄不能拷貝到子目錄!");
        }
        // A missing source directory copies nothing and raises no error.
        if (!srcDirectory.Exists)
            return;
        if (!tgtDirectory.Exists)
        {
            tgtDirectory.Create();
        }
        FileInfo[] fileInfoArray = srcDirectory.GetFiles();
        for (int index = 0; index < fileInfoArray.Length; ++index)
        {
            // The match is on any name ending in "map", so both "world.map" and "a.bitmap" go
            // through Utils.Decompress instead of a plain copy.
            if (fileInfoArray[index].FullName.EndsWith("map"))
            {
                Utils.Decompress(fileInfoArray[index].FullName, tgtDirectory.FullName + Path.DirectorySeparatorChar + fileInfoArray[index].Name);
            }
            else
            {
                File.Copy(fileInfoArray[index].FullName, tgtDirectory.FullName + Path.DirectorySeparatorChar + fileInfoArray[index].Name, true);
            }
        }

        // Each subdirectory is handled recursively under the same name in the target, which keeps
        // the relative layout.
        DirectoryInfo[] directoryInfoArray = srcDirectory.GetDirectories();
        for (int index = 0; index < directoryInfoArray.Length; ++index)
            this.Cover(directoryInfoArray[index].FullName, tgtDirectory.FullName + Path.DirectorySeparatorChar + directoryInfoArray[index].Name);
    }
}
