/*
 * Tests the subpackage update at first start and the VersionReader parser. Ship rewrites the
 * shipped setting so that the CDN is a local folder. The game then downloads the zip for the
 * subpackage version, extracts it under persistent res and runs its main.lua. A second game on the
 * same persistent folder must start without downloading again, and a failed download shows an
 * alert instead of starting.
 */
using System.IO;
using System.IO.Compression;
using System.Text;
using Xunit;

public class SubpackTests
{
    static byte[] Gzip(string text)
    {
        using MemoryStream output = new MemoryStream();
        // The inner using closes the GZipStream before ToArray, so its final block and footer
        // reach the MemoryStream; ToArray still works on the closed MemoryStream.
        using (GZipStream gzip = new GZipStream(output, CompressionMode.Compress)) gzip.Write(Encoding.UTF8.GetBytes(text));
        return output.ToArray();
    }

    // Ships subpackage.json (version 7) and points the CDN at a folder; withZip puts the
    // subpackage there: a main.lua of its own, a .map file and a plain one.
    static void Ship(TestGame game, bool withZip)
    {
        string cdn = game.Root + "/cdn";
        Directory.CreateDirectory(cdn + "/subpack/7");
        // subpackage.json is gzip-compressed JSON naming version 7, which gives the
        // subpack/7/7.zip path below.
        File.WriteAllBytes(game.Streaming + "/subpackage.json", Gzip("{\"subVersion\":\"7\"}"));
        string setting = File.ReadAllText(game.Streaming + "/base_setting.json");
        // The CDN address in the shipped setting becomes a file URL to the local folder, so the
        // download reads from disk.
        File.WriteAllText(game.Streaming + "/base_setting.json", setting.Replace("http://127.0.0.1:8000/cdn", "file://" + cdn));
        if (!withZip) return;
        using ZipArchive zip = ZipFile.Open(cdn + "/subpack/7/7.zip", ZipArchiveMode.Create);
        // This main.lua sets fromSubpack, which the default one never does, so a test can tell
        // which script ran.
        foreach ((string name, byte[] data) in new[] { ("lua/main.lua", Encoding.UTF8.GetBytes(TestGame.Prelude + "fromSubpack = true\nstarted = true")), ("data/a.map", Gzip("map")), ("data/b.txt", Encoding.UTF8.GetBytes("b")) })
        {
            using Stream s = zip.CreateEntry(name).Open();
            s.Write(data);
        }
    }

    [Fact]
    public void FirstStartUpdatesTheSubpackageThenRunsItsScripts()
    {
        using TestGame game = new TestGame(prepare: g => Ship(g, true));

        Assert.True(game.Started);
        Assert.Equal(true, game.Lua["fromSubpack"]);
        // The .map entry was stored gzipped but is read back as plain text, while the other file
        // is kept as it was, so .map files are decompressed on extraction.
        Assert.Equal("map", File.ReadAllText(game.Path("data/a.map")));
        Assert.Equal("b", File.ReadAllText(game.Path("data/b.txt")));
        // first_subpack.tag marks a finished first update, and the temporary firstpatch folder is
        // gone afterwards.
        Assert.True(File.Exists(game.Path("first_subpack.tag")));
        Assert.False(Directory.Exists(game.Ctx.TmpPath + "/firstpatch"));
        Assert.Contains(game.Log, l => l.Contains("[LoadingPage] 首次啟動"));
        Assert.Contains(game.Log, l => l.Contains("[LoadingPage] 100%"));

        // With the zip deleted and Ship(false), the second start can only succeed from what the
        // first one left in persistent data.
        File.Delete(game.Root + "/cdn/subpack/7/7.zip");
        using TestGame second = new TestGame(prepare: g => Ship(g, false), persistent: game.Persistent);
        Assert.True(second.Started);
        Assert.Equal(true, second.Lua["fromSubpack"]);
        Assert.DoesNotContain(second.Log, l => l.Contains("首次啟動"));
    }

    [Fact]
    public void FailedDownloadShowsTheAlertWhoseSubmitQuits()
    {
        using TestGame game = new TestGame(prepare: g => Ship(g, false), until: g => g.Log.Exists(l => l.Contains("[AlertWindow]")));

        Assert.Contains(game.Log, l => l.Contains("[AlertWindow] 下載資源失敗"));
        Assert.False(game.Started);
        Assert.False(game.Quit);
        // Submitting the alert quits the application, which raises Application.quitting and so
        // sets Quit.
        game.Ctx.AlertWindow.OnSumbitClick();
        Assert.True(game.Quit);
    }

    [Fact]
    public void VersionReaderReadsAListOrADictFromACompressedFileOrText()
    {
        string json = "[{\"target\":\"a.ab\",\"origin\":\"a\",\"size\":\"10\",\"md5\":\"m\",\"patchVersion\":\"2\"},{\"target\":\"b.ab\",\"origin\":\"b\",\"size\":\"3\",\"md5\":\"n\",\"patchVersion\":\"1\"}]";
        string file = Path.GetTempFileName();
        File.WriteAllBytes(file, Gzip(json));

        // The first argument says whether the second one is a path to a gzip-compressed file or
        // the JSON text itself.
        VersionReader fromFile = new VersionReader(true, file);
        // Passing false as the third argument fills dict, keyed by target, instead of list; the
        // file reader uses the default and fills only list.
        VersionReader fromText = new VersionReader(false, json, false);
        File.Delete(file);

        Assert.Equal(new[] { "a.ab", "b.ab" }, fromFile.list.ConvertAll(a => a.target));
        Assert.Empty(fromFile.dict);
        VersionAsset b = fromText.dict["b.ab"];
        // All fields are kept as the JSON strings, size and patchVersion included.
        Assert.Equal("b 3 n 1", string.Join(" ", b.origin, b.size, b.md5, b.patchVersion));
        Assert.Empty(fromText.list);
    }
}
