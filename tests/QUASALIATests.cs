/*
 * Drives the sdk object from Lua and checks that each SDK call answers by calling a global Lua
 * function named for it, or does nothing when that function is absent. Replies arrive in later
 * frames, so each test polls with Frames before it reads the globals that its main.lua functions
 * set.
 */
using Xunit;

public class QUASALIATests
{
    [Fact]
    public void LoginIsRefusedAndTheReplyReachesTheLuaFunction()
    {
        using TestGame game = new TestGame("function OnloginOnFinish(json) login = json end");

        game.Run("sdk:ShowLoginView()");

        // The reply is not immediate: Frames steps the player loop up to 200 times until the
        // global is set, and gives false if it never is.
        Assert.True(game.Frames(g => g.Lua["login"] != null));
        Assert.Contains("login not granted", (string)game.Lua["login"]);
    }

    [Fact]
    public void GetRequestIsAnsweredThroughItsSetReply()
    {
        using TestGame game = new TestGame("function SetIsOpenMorePay(v) morePay = v end\nfunction SetCurrencyType(v) currency = v end");

        game.Run("sdk:GetIsOpenMorePay() sdk:GetCurrencyType()");

        // Only currency is awaited, so the test relies on morePay being answered no later than
        // currency, since both calls were issued in one Run.
        Assert.True(game.Frames(g => g.Lua["currency"] != null));
        // Get calls answer through the matching Set function, and the values come back as strings,
        // not Lua booleans.
        Assert.Equal("false", game.Lua["morePay"]);
        Assert.Equal("", game.Lua["currency"]);
    }

    [Fact]
    public void PaymentStaysUnpaid()
    {
        using TestGame game = new TestGame();

        game.Run("sdk:DoMorePay({productId = 'gem1', price = 6})\nsdk:ShowChargeView({productId = 'gem2'})");

        Assert.Contains(game.Log, l => l.Contains("payment") && l.Contains("gem1") && l.Contains("unpaid"));
        Assert.Contains(game.Log, l => l.Contains("gem2") && l.Contains("unpaid"));
    }

    [Fact]
    public void ReplyWithNoLuaFunctionIsIgnored()
    {
        using TestGame game = new TestGame();

        // The parentheses keep only the first value of each call, so both OnPause and OnRelogin
        // must return a truthy first value.
        Assert.Equal(true, game.Run("return (sdk:OnPause()) and (sdk:OnRelogin('{}'))"));
        game.Run("sdk:GetIsShowFbButton()");
        // A condition that never holds just runs five frames, which gives a queued reply time to
        // show up as a logged error.
        game.Frames(g => false, 5);

        Assert.DoesNotContain(game.Log, l => l.StartsWith("Error") || l.StartsWith("Exception"));
    }

    [Fact]
    public void InputDialogClosesWithItsText()
    {
        using TestGame game = new TestGame("function OnInputDialogClose(t) closed = t end");

        game.Run("sdk:ShowInputDialog(0, 0, 100, 30, 12, 20, 0, 'name')");

        Assert.True(game.Frames(g => g.Lua["closed"] != null));
        Assert.Equal("name", game.Lua["closed"]);
        // GetDeviceIdIMEI returns a success flag followed by a non-empty id string.
        Assert.Equal(true, game.Run("local ok, id = sdk:GetDeviceIdIMEI() return ok and #id > 0"));
    }
}
