/*
 * Checks the Lua-facing game context, ctx, through TestGame: reading base_setting.json, fetching
 * the remote setting and text through WWW, replacing placeholders, cleaning the cache, collecting
 * Lua garbage, timers, IPv6 detection, camera setup, the console and hotswap. Most tests write a
 * setting with a chosen CdnPath, run a Lua chunk, and compare ctx fields joined by spaces.
 * Download tests step frames until the callback's global is set, because WWW finishes in the
 * background. Tests that change Screen size or internetReachability set them back before
 * returning.
 */
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

public class GameContextTests
{
    /// <summary>
    /// WriteSetting swaps the text CDN for the CDN path under test.
    /// </summary>
    const string Setting = "{\"ResVersion\":\"3.1\",\"ApkVersion\":\"2.0\",\"IsDebug\":true,\"CdnPath\":\"CDN\",\"PatchThreadCount\":4,\"GameName\":\"g\",\"NeedHotswap\":true}";

    static void WriteSetting(TestGame game, string cdn)
    {
        File.WriteAllText(game.Path("base_setting.json"), Setting.Replace("CDN", cdn));
    }

    [Fact]
    public void ReadBaseSettingAppliesTheInstalledSetting()
    {
        using TestGame game = new TestGame();
        WriteSetting(game, "file:///cdn");

        game.Run("ctx:ReadBaseSetting()");

        Assert.Equal("3.1 2.0 true 4 file:///cdn file:///cdn/patch file:///cdn/subpack g", game.Run("return table.concat({ctx.ResVersion, ctx.ApkVersion, tostring(ctx.IsDebug), ctx.PatchThreadCount, ctx.RemotePath, ctx.PatchPath, ctx.SubpackPath, ctx.BaseSetting.GameName}, ' ')"));
    }

    [Fact]
    public void RemoteResVersionComesFromTheCdnAndTheInstalledVersionStays()
    {
        using TestGame game = new TestGame();
        string cdn = game.Root + "/cdn";
        Directory.CreateDirectory(cdn);
        File.WriteAllText(cdn + "/base_setting.json", "{\"ResVersion\":\"5.0\",\"GameName\":\"remote\"}");
        WriteSetting(game, "file://" + cdn);
        game.Run("ctx:ReadBaseSetting()\nctx:GetRemoteResVersion(function(v) remote = v end)");

        // Frames steps the loop until the callback has set remote. The callback's result arrives
        // only in a later frame.
        Assert.True(game.Frames(g => g.Lua["remote"] != null));
        // ResVersion 5.0 from the CDN goes to RemoteResVersion only, and ResVersion stays 3.1 from
        // the installed file. GameName takes the remote value, and PatchThreadCount, which the
        // remote file lacks, stays 4.
        Assert.Equal("5.0 3.1 remote 4", game.Run("return table.concat({remote, ctx.RemoteResVersion == remote and ctx.ResVersion, ctx.GameName, ctx.PatchThreadCount}, ' ')"));
    }

    [Fact]
    public void RemoteDownloadsThatFailGiveAnErrorText()
    {
        using TestGame game = new TestGame();
        // The CDN folder does not exist, so reading the remote setting fails.
        WriteSetting(game, "file://" + game.Root + "/nothing");
        game.Run("ctx:ReadBaseSetting()\nctx:GetRemoteResVersion(function(v) remote = v end)\nctx:GetRemoteTxt('file://" + game.Root + "/none.txt', function(t) txt = t end, 2)");

        Assert.True(game.Frames(g => g.Lua["remote"] != null && g.Lua["txt"] != null));
        // Both failures reach their callbacks as text beginning with error rather than as nil.
        Assert.StartsWith("error", (string)game.Lua["remote"]);
        Assert.StartsWith("error", (string)game.Lua["txt"]);
        Assert.Contains(game.Log, l => l.Contains("none.txt"));
    }

    [Fact]
    public void ReplaceParamAndIsTheone()
    {
        using TestGame game = new TestGame();
        // Carrier data is what makes {NetworkType} read MOBILE.
        Application.internetReachability = NetworkReachability.ReachableViaCarrierDataNetwork;

        game.Run("ctx.firstZone = '7'\nctx.initLastServer = 's1'");

        // Known names are replaced: ResVersion is 1.0.0 when no setting has been read, and the two
        // ctx fields fill their slots. A name it does not know, {other}, is left as it is.
        Assert.Equal("1.0.0/game/MOBILE/s1/7/{other}", game.Run("return select(2, ctx:ReplaceParam('{ResVersion}/{GameName}/{NetworkType}/{initLastServer}/{firstZone}/{other}'))"));
        // IsTheone is true only for the zone equal to firstZone.
        Assert.Equal("true false", game.Run("return tostring(select(2, ctx:IsTheone('7'))) .. ' ' .. tostring(select(2, ctx:IsTheone('8')))"));
        game.Run("ctx.firstZone = ''");
        // An empty firstZone does not match an empty zone.
        Assert.Equal(false, game.Run("return select(2, ctx:IsTheone(''))"));
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
    }

    [Fact]
    public void CleanCacheDeletesWhatWasDownloaded()
    {
        using TestGame game = new TestGame();
        Directory.CreateDirectory(game.Path("lua"));
        File.WriteAllText(game.Path("lua/a.lua"), "");
        File.WriteAllText(game.Ctx.TmpPath + "/b.zip", "");

        // Both folders must end up empty, with files and subfolders alike removed.
        game.Run("ctx:CleanCache()");

        Assert.Empty(Directory.GetFileSystemEntries(game.Ctx.ResourcesPath));
        Assert.Empty(Directory.GetFileSystemEntries(game.Ctx.TmpPath));
    }

    [Fact]
    public void DoUnloadUnusedAssetsCollectsLuaGarbage()
    {
        using TestGame game = new TestGame();

        // 100000 tables are built and dropped. Lua's memory count must then fall below half of its
        // earlier value, which only a full Lua collection inside DoUnloadUnusedAssets achieves.
        Assert.Equal(true, game.Run("junk = {} for i = 1, 100000 do junk[i] = {} end junk = nil\nlocal before = collectgarbage('count') ctx:DoUnloadUnusedAssets() return collectgarbage('count') < before / 2"));
    }

    [Fact]
    public void TickRunsATimerOnceWhenItIsDue()
    {
        using TestGame game = new TestGame();
        int runs = 0;
        // The first Tick comes before the task's 40 is reached. After the 60 ms sleep, two Ticks
        // must still run the task only once.
        TimerManager.GetInstance().AddTimerTask(new TimerTask(40, () => runs++));

        game.Run("ctx:Tick()");
        Assert.Equal(0, runs);
        Thread.Sleep(60);
        game.Run("ctx:Tick() ctx:Tick()");
        Assert.Equal(1, runs);
    }

    [Theory]
    [InlineData("http://[::1]:8000/cdn", true)]
    [InlineData("http://127.0.0.1:8000/cdn", false)]
    [InlineData("file:///cdn", false)]
    public void IsIpv6WhenTheCdnHostHasOnlyIpv6Addresses(string cdn, bool expected)
    {
        using TestGame game = new TestGame();
        WriteSetting(game, cdn);

        Assert.Equal(expected, game.Run("ctx:ReadBaseSetting() return select(2, ctx:IsIpv6())"));
    }

    [Fact]
    public void CameraInitTakesTheLongerSideAsWidth()
    {
        using TestGame game = new TestGame();
        // A portrait size, with width 720 and height 1280.
        Screen.width = 720;
        Screen.height = 1280;

        game.Run("ctx:CameraInit()");
        Screen.width = 1280;
        Screen.height = 720;

        // The sides swap so that the longer one, 1280, is the width. CameraOffsetX is 640.0, half
        // of that width.
        Assert.Equal("1280 720 1.0 640.0", game.Run("return table.concat({ctx.ScreenWidth, ctx.ScreenHeight, ctx.ScreenScaleX, ctx.CameraOffsetX}, ' ')"));
        Assert.NotNull(game.Ctx.MainCamera);
        Assert.Same(game.Ctx.MainCamera.gameObject, GameObject.Find("GameEnter"));
    }

    [Fact]
    public void ConsoleGathersLogLinesFromThen()
    {
        using TestGame game = new TestGame();

        game.Run("ctx:InitConsole()\nctx.LoadingPage:Show('hello')\nctx:Share({title = 't'}, 2)");

        Assert.Equal(true, game.Run("local lines = ctx.GameConsole.lines return lines[0]:find('hello') ~= nil and lines[1]:find('shared nothing') ~= nil"));
    }

    [Fact]
    public void HotswapTextRunsWhenTheSettingAsksForIt()
    {
        using TestGame game = new TestGame();
        WriteSetting(game, "file:///cdn");

        // The first OnAssetUpdateCompleted, before any setting is read, does not run the text.
        // With NeedHotswap true read in, the second call runs it once, so hot is 1.
        game.Run("ctx.hotswapLuaTxt = 'hot = (hot or 0) + 1'\nctx:OnAssetUpdateCompleted()\nctx:ReadBaseSetting()\nctx:OnAssetUpdateCompleted()");

        Assert.Equal(1L, game.Lua["hot"]);
    }
}
