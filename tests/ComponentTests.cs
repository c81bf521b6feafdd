using System;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class ComponentTests
{
    // A Lua class that records each message it gets; Empty has no methods.
    const string Classes = "calls = ''\nRec = {}\nfor _, m in ipairs({'Awake', 'OnEnable', 'Start', 'Update', 'OnDisable', 'OnDestroy', 'InitPanel', 'Refresh', 'Release', 'OnPointerDown', 'OnPointerUp'}) do\n"
        + "  Rec[m] = function(self, arg) calls = calls .. m .. (self.n or '') .. ' '; got = arg end\nend\nfunction Rec:ctor(args) self.n = args and args.n end\nEmpty = {}";

    // The engine's part, as a prefab: an inactive GameObject, the component added, luaClass set,
    // then SetActive(true).
    static Component Prefab(Type type, string luaClass)
    {
        GameObject go = new GameObject(type.Name);
        // AddComponent runs Activate only on an active GameObject, so deactivating first holds
        // back Awake and OnEnable until SetActive(true), after luaClass is in place.
        go.SetActive(false);
        Component c = go.AddComponent(type);
        // luaClass is found by reflection. On a type without that public field, GetField gives
        // null and SetValue throws a NullReferenceException.
        type.GetField("luaClass").SetValue(c, luaClass);
        go.SetActive(true);
        return c;
    }

    /// <summary>
    /// Each type passes on only some messages, and the expected text is what Rec appended. For
    /// example, LuaCallStartDestroy gives "Start OnDestroy " even though Awake, OnEnable and Update
    /// also fire on it.
    /// </summary>
    [Theory]
    [InlineData(typeof(LuaCallAwake), "Awake ")]
    [InlineData(typeof(LuaCallAwakeDestroy), "Awake OnDestroy ")]
    [InlineData(typeof(LuaCallAwakeStartDestroy), "Awake Start OnDestroy ")]
    [InlineData(typeof(LuaCallDestroy), "OnDestroy ")]
    [InlineData(typeof(LuaCallNotUpdate), "Awake OnEnable Start OnDisable OnDestroy ")]
    [InlineData(typeof(LuaCallStart), "Start ")]
    [InlineData(typeof(LuaCallStartDestroy), "Start OnDestroy ")]
    [InlineData(typeof(LuaComponentCycle), "Awake OnEnable Start Update OnDisable OnDestroy ")]
    public void MessagesReachTheLuaInstanceInOrder(Type type, string expected)
    {
        using TestGame game = new TestGame(Classes);
        Component c = Prefab(type, "Rec");

        // RunFrame starts each enabled behaviour and then updates it in the same frame. Destroy
        // then sends OnDisable and OnDestroy.
        PlayerLoop.RunFrame();
        UnityEngine.Object.Destroy(c.gameObject);

        Assert.Equal(expected, game.Lua["calls"]);
    }

    [Fact]
    public void LuaCallBaseMembersReachTheInstanceAndRefuseAnUnknownClass()
    {
        using TestGame game = new TestGame(Classes);
        game.Lua["c"] = Prefab(typeof(LuaCallStart), "Empty");

        PlayerLoop.RunFrame();

        // GetChunk gives a success flag and the Lua instance, which must be the same table that
        // c.table wraps.
        Assert.Equal(true, game.Run("local ok, t = c:GetChunk() return ok and t == c.table.table and c.luaClass == 'Empty'"));
        // An unknown class name comes back as false plus a message rather than as a thrown error.
        Assert.Equal("false Lua class not found: Nope", game.Run("local ok, msg = c:SetClass('Nope') return tostring(ok) .. ' ' .. msg"));
        // After luaClass changes, initClass rebuilds the instance so that its metatable's __index
        // is the Rec class.
        Assert.Equal(true, game.Run("c.luaClass = 'Rec' c:initClass() return getmetatable(select(2, c:GetChunk())).__index == Rec"));
        Assert.DoesNotContain(game.Log, l => l.StartsWith("Exception"));
    }

    [Fact]
    public void LuaCallActionRunsTheCallbackThenEachNameOfTheMessagesList()
    {
        using TestGame game = new TestGame("calls = ''\nfunction note(s) calls = calls .. s .. ' ' end");
        // The GameObject is inactive, so Awake waits until the static callbacks are set from Lua.
        GameObject go = new GameObject("actions");
        go.SetActive(false);
        game.Lua["a"] = go.AddComponent<LuaCallActionAwakeStartDestroy>();

        // Assigning a function replaces a static Action, while {'+=', f} adds f, as
        // LuaDelegation.check reads op 1. AddAwake and AddStart queue names that the one-argument
        // callbacks receive after the no-argument callback.
        game.Run("LuaCallActionAwakeStartDestroy.awakeNoParamCall = function() note('awake') end\nLuaCallActionAwakeStartDestroy.awakeCall = function(n) note('awake:' .. n) end\n"
            + "LuaCallActionAwakeStartDestroy.startCall = function(n) note('start:' .. n) end\nLuaCallActionAwakeStartDestroy.destroyNoParamCall = {'+=', function() note('destroy') end}\n"
            + "a:AddAwake('x') a:AddAwake('y') a:AddStart('z')");
        go.SetActive(true);
        PlayerLoop.RunFrame();
        UnityEngine.Object.Destroy(go);

        Assert.Equal("awake awake:x awake:y start:z destroy ", game.Lua["calls"]);
        // The queued names are still in the lists after they have been handed out: two for Awake
        // and one for Start.
        Assert.Equal(3, LuaCallActionAwakeStartDestroy.awakeList.Count + LuaCallActionAwakeStartDestroy.startList.Count);
        // These fields are static, so they are cleared here to keep them from reaching other
        // tests.
        LuaCallActionAwakeStartDestroy.awakeNoParamCall = LuaCallActionAwakeStartDestroy.destroyNoParamCall = null;
        LuaCallActionAwakeStartDestroy.awakeCall = LuaCallActionAwakeStartDestroy.startCall = null;
        LuaCallActionAwakeStartDestroy.awakeList.Clear();
        LuaCallActionAwakeStartDestroy.startList.Clear();
    }

    [Fact]
    public void PoolObjectCallsItsInstanceAndReleaseHidesIt()
    {
        using TestGame game = new TestGame(Classes);
        LPoolLuaObject pool = new GameObject("item").AddComponent<LPoolLuaObject>();
        game.Lua["pool"] = pool;

        // The {n = 3} argument reaches Rec:ctor, so each recorded name ends in 3.
        game.Run("pool:SetClass('Rec', {n = 3})\npool:InitPanel({x = 1})\npool:Refresh({x = 2})\nrefreshed = got.x\npool:Release()");

        Assert.Equal("InitPanel3 Refresh3 Release3 ", game.Lua["calls"]);
        // Refresh passes its table through, and x comes back as the Lua integer 2, read in C# as a
        // long.
        Assert.Equal(2L, game.Lua["refreshed"]);
        Assert.False(pool.gameObject.activeSelf);
        // GetGameObject gives a flag and the pool's own GameObject.
        Assert.Same(pool.gameObject, game.Run("return select(2, pool:GetGameObject())"));
    }

    [Fact]
    public void PointerEventsReachTheInstanceWithTheirData()
    {
        using TestGame game = new TestGame(Classes);
        LuaBehaviourDownUpBaseWithoutUpdate button = new GameObject("button").AddComponent<LuaBehaviourDownUpBaseWithoutUpdate>();
        game.Lua["b"] = button;
        PointerEventData data = new PointerEventData();

        ((IPointerDownHandler)button).OnPointerDown(data);
        // The first OnPointerDown comes before any class is set, so nothing is recorded for it.
        // After SetClass, the instance carries n = 1 and the later calls are recorded with the
        // suffix 1.
        game.Run("local ok, t = b:SetClass('Rec') t.n = 1 same = select(2, b:GetClass()) == t");
        ((IPointerDownHandler)button).OnPointerDown(data);
        ((IPointerUpHandler)button).OnPointerUp(data);

        Assert.Equal("OnPointerDown1 OnPointerUp1 ", game.Lua["calls"]);
        // got holds the very PointerEventData object passed in, carried through Lua and back.
        Assert.Same(data, game.Lua["got"]);
        Assert.Equal(true, game.Lua["same"]);
    }

    [Fact]
    public void DestroyCallbackRunsOnce()
    {
        using TestGame game = new TestGame();
        GameObject go = new GameObject("d");
        game.Lua["d"] = go.AddComponent<LuaOnDestory>();

        game.Run("n = 0 d:SetDestoryCall(function() n = n + 1 end)");
        // The second Destroy does nothing because Object.Destroy skips an object that is already
        // destroyed, so the callback count stays at 1.
        UnityEngine.Object.Destroy(go);
        UnityEngine.Object.Destroy(go);

        Assert.Equal(1L, game.Lua["n"]);
    }
}
