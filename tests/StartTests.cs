/*
 * Checks that start-up runs main.lua with the listed bindings present as global tables, and how
 * bound members report errors. Bound methods return a success flag followed by results or a
 * message instead of raising. Property and field errors raise instead, and the tests catch them
 * with pcall.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartRunsMainLuaWithEveryBindingRegistered()
    {
        using TestGame game = new TestGame("seen = {}\nfor _, n in ipairs({'GameContext', 'UtilsIO', 'Webcam', 'LuaCallBase', 'LuaCallActionNotUpdate', 'QUASALIAAndroidBehaviour'}) do seen[#seen + 1] = type(_G[n]) end\nseen = table.concat(seen, ',')");

        Assert.True(game.Started);
        // type() of each global is joined with commas, so a binding that is not registered shows
        // up as nil in its slot.
        Assert.Equal("table,table,table,table,table,table", game.Lua["seen"]);
        // ResourcesPath is the res folder under persistent data, which TestGame.Path also builds
        // on.
        Assert.Equal(game.Persistent + "/res", game.Run("return ctx.ResourcesPath"));
        Assert.Equal(true, game.Run("return ctx.BaseContainer == ctx.BaseContainer and ctx.LuaState ~= nil"));
    }

    [Fact]
    public void WrongArgumentCountOnAnOverloadGivesFalseAndMessage()
    {
        using TestGame game = new TestGame();
        game.Lua["pool"] = new GameObject("pool").AddComponent<LPoolLuaObject>();

        // With no arguments no overload matches, so the call gives false and a message rather than
        // raising.
        Assert.Equal("false No matched override function to call", game.Run("local ok, msg = pool:SetParent(); return tostring(ok) .. ' ' .. msg"));
        // Two arguments select the transform-and-bool overload, and the parentheses keep only its
        // success flag.
        Assert.Equal(true, game.Run("return (pool:SetParent(ctx.BaseContainer.transform, true))"));
        Assert.Same(game.Ctx.BaseContainer.transform, game.Ctx.BaseContainer.transform.GetChild(0).parent);
    }

    [Fact]
    public void PropertyReadGivesTheValueAndReadOnlyOrWriteOnlyRaise()
    {
        using TestGame game = new TestGame();

        Assert.Equal("1.0.0", game.Run("return ctx.ResVersion"));
        game.Run("ctx.ResVersion = '9.9'");
        Assert.Equal("9.9", game.Ctx.ResVersion);
        // select(2, pcall(...)) yields the error text when the access inside raises.
        Assert.Contains("read-only", (string)game.Run("return select(2, pcall(function() ctx.CdnPath = 'x' end))"));
        // startCall can be assigned but not read, so reading it raises.
        Assert.Contains("write-only", (string)game.Run("return select(2, pcall(function() return LuaCallActionStart.startCall end))"));
        // Assigning a string to the Int32 property raises, and the message names the expected
        // type.
        Assert.Contains("expects Int32", (string)game.Run("return select(2, pcall(function() ctx.ScreenWidth = 'wide' end))"));
    }

    [Fact]
    public void StaticListIsSetFromALuaTableAndSharedByReference()
    {
        using TestGame game = new TestGame();

        game.Run("LuaCallActionStart.list = {'a', 'b'}");
        // The Lua table is converted into a List<string> holding the same items in the same order.
        Assert.Equal(new List<string> { "a", "b" }, LuaCallActionStart.list);
        LuaCallActionStart.list.Add("c");
        // The C# Add shows up in Lua at index 2, so Lua reads the list object itself, with
        // zero-based indexing, rather than a copied table.
        Assert.Equal("c", game.Run("return LuaCallActionStart.list[2]"));
    }

    [Fact]
    public void DelegateAddedThenRemovedLeavesItUnsubscribed()
    {
        using TestGame game = new TestGame();

        // A delegate field is changed by assigning a two-element table: the operator string, then
        // the function.
        game.Run("f = function() end\nLuaCallActionStart.startNoParamCall = {'+=', f}");
        Assert.NotNull(LuaCallActionStart.startNoParamCall);
        game.Run("LuaCallActionStart.startNoParamCall = {'-=', f}");
        // Removing the same Lua function f leaves the field null, so the same function maps to a
        // delegate that removal can match.
        Assert.Null(LuaCallActionStart.startNoParamCall);
        // Operators other than += and -= raise.
        Assert.Contains("expects a function", (string)game.Run("return select(2, pcall(function() LuaCallActionStart.startNoParamCall = {'*=', f} end))"));
    }

    [Fact]
    public void ExceptionInsideABindingComesBackAsFalseAndMessage()
    {
        using TestGame game = new TestGame();

        // Calling with '.' passes '1' as self, which argument 1 rejects; calling with ':' puts the
        // number in argument 2, where it fails the String check.
        Assert.Equal("false arg 1 expects self, call with ':'", game.Run("local ok, msg = ctx.IsTheone('1'); return tostring(ok) .. ' ' .. msg"));
        Assert.Equal("false arg 2 expects String, got number", game.Run("local ok, msg = ctx:IsTheone(1); return tostring(ok) .. ' ' .. msg"));
        // Calling the type as a function creates a new component, which is returned after the
        // success flag.
        Assert.Equal(true, game.Run("local ok, s = LHorizontalScrollRect(); return ok and s ~= nil"));
        Assert.NotNull(((LHorizontalScrollRect)game.Run("return select(2, LHorizontalScrollRect())")).gameObject);
    }
}
