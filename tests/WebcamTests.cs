/*
 * Checks the Webcam binding: Init places a Webcam under the given parent and keeps a Lua callback
 * that receives a kind and a path or message. TakePhoto and OpenPhotoGallery answer in a later
 * frame. The static CameraGallery.cancel flag makes the device side cancel, and it must be reset
 * for the tests that follow.
 */
using System.IO;
using PhoneDevice;
using Xunit;

public class WebcamTests
{
    const string Init = "w = select(2, Webcam.Init(ctx.BaseContainer.transform, function(kind, path) got = kind .. '|' .. path end))\n";

    [Theory]
    [InlineData("TakePhoto", "camera")]
    [InlineData("OpenPhotoGallery", "gallery")]
    public void PhotoReachesTheCallbackWithAFileThatExists(string method, string source)
    {
        using TestGame game = new TestGame();

        game.Run(Init + "w:" + method + "()");

        Assert.True(game.Frames(g => g.Lua["got"] != null));
        string[] got = ((string)game.Lua["got"]).Split('|');
        Assert.Equal("success", got[0]);
        Assert.Contains(source, got[1]);
        Assert.True(File.Exists(got[1]));
        // The Webcam is created as a child of the transform passed to Init.
        Assert.Same(game.Ctx.BaseContainer.transform, game.Ctx.BaseContainer.transform.GetChild(0).gameObject.GetComponent<Webcam>().transform.parent);
    }

    [Fact]
    public void CancelReachesTheCallback()
    {
        using TestGame game = new TestGame();
        CameraGallery.cancel = true;

        game.Run(Init + "w:TakePhoto()");
        bool answered = game.Frames(g => g.Lua["got"] != null);
        // cancel is static and shared, so it is cleared before the asserts; a failing assert would
        // otherwise leave it set for later tests.
        CameraGallery.cancel = false;

        Assert.True(answered);
        Assert.Equal("cancel|camera cancelled", game.Lua["got"]);
    }

    [Fact]
    public void MalformedMessageIsAFailureAndNoCallbackIsNothing()
    {
        using TestGame game = new TestGame();

        // A message without the kind|detail form is reported as fail with the whole text. After
        // SetCallback(nil), a message calls nothing, so got keeps the earlier value.
        game.Run(Init + "w:MessageArrive('garbled')\nfirst = got\nw:SetCallback(nil)\nw:MessageArrive('success|x')");

        Assert.Equal("fail|garbled", game.Lua["first"]);
        Assert.Equal("fail|garbled", game.Lua["got"]);
    }
}
