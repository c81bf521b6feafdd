/*
 * Exercises the UtilsIO bindings from Lua: file round trips, a failed read and RollbackResVersion.
 * Each call returns a success flag first, so results are taken with select(2, ...). Rollback
 * reports through a Lua callback in a later frame, and ReadBaseSetting afterwards shows the
 * setting rewritten with the given version.
 */
using System.IO;
using Xunit;

public class UtilsIOTests
{
    [Fact]
    public void TextAndBytesRoundTripThroughTheBindings()
    {
        using TestGame game = new TestGame();
        game.Lua["dir"] = game.Root + "/io/sub";

        // The Lua escapes give the three bytes 0, 1 and 255, and the file check shows they reach
        // the byte array unchanged rather than as UTF-8 text.
        game.Run("UtilsIO.CreateDirectory(dir)\nUtilsIO.WriteAllText(dir .. '/t.txt', '文字')\nUtilsIO.WriteAllBytes(dir .. '/b.bin', '\\0\\1\\255')\n"
            + "text = select(2, UtilsIO.ReadAllText(dir .. '/t.txt'))\nbytes = select(2, UtilsIO.ReadAllBytes(dir .. '/b.bin'))");

        Assert.Equal("文字", game.Lua["text"]);
        Assert.Equal(new byte[] { 0, 1, 255 }, File.ReadAllBytes(game.Root + "/io/sub/b.bin"));
        // Calling UtilsIO as a function returns exactly two values.
        Assert.Equal(true, game.Run("return bytes == '\\0\\1\\255' and select('#', UtilsIO()) == 2"));
    }

    [Fact]
    public void MissingFileComesBackAsFalseAndMessage()
    {
        using TestGame game = new TestGame();

        Assert.Equal(true, game.Run("local ok, msg = UtilsIO.ReadAllText('/nonexistent/x.txt') return ok == false and msg:find('x.txt') ~= nil"));
    }

    [Fact]
    public void RollbackWritesTheShippedSettingWithTheVersion()
    {
        using TestGame game = new TestGame();
        game.Run("ctx.ResVersion = '4.0'\nUtilsIO.RollbackResVersion('0.9', function(msg) result = msg end)");

        Assert.True(game.Frames(g => g.Lua["result"] != null));
        // The version 4.0 set just before is replaced: rereading gives 0.9 together with the game
        // name from the shipped file.
        Assert.Equal("rollback to 0.9 succeeded", game.Lua["result"]);
        Assert.Equal("0.9 game", game.Run("ctx:ReadBaseSetting() return ctx.ResVersion .. ' ' .. ctx.GameName"));
    }

    [Fact]
    public void RollbackRefusesAnEmptyVersionAndAFailedTask()
    {
        using TestGame game = new TestGame();
        // Deleting the shipped setting makes the rollback task fail.
        File.Delete(game.Streaming + "/base_setting.json");

        game.Run("UtilsIO.RollbackResVersion('', function(msg) empty = msg end)\nUtilsIO.RollbackResVersion('0.9', function(msg) failed = msg end)");

        // Only failed is awaited, so the refusal of the empty version must arrive no later.
        Assert.True(game.Frames(g => g.Lua["failed"] != null));
        Assert.Equal("rollback refused: empty version", game.Lua["empty"]);
        Assert.StartsWith("rollback failed", (string)game.Lua["failed"]);
        // Neither call changed the stored version.
        Assert.Equal("1.0.0", game.Run("ctx:ReadBaseSetting() return ctx.ResVersion"));
    }
}
