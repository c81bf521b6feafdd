/// <summary>
/// Exposes a GameContext instance to Lua scripts through SLua. Each static wrapper takes the Lua
/// state handle and reads its receiver with checkSelf and any arguments from stack slots starting
/// at 2. It then calls one GameContext method or reads or writes one member, and pushes a leading
/// true followed by any result. Each wrapper catches exceptions and hands them to
/// SLua.LuaObject.error, returning the count that call gives instead. reg places the wrappers in
/// the "GameContext" type table: methods first, then named properties, some writable and some
/// read-only. Scripts reach the instance members on the object that GetInstance_s returns.
/// </summary>
public class Lua_GameContext : SLua.LuaObject {
    /// <summary>
    /// The class declares no fields and every other member is static, so the constructor sets
    /// nothing up; all work goes through the Lua state handle passed to each wrapper.
    /// </summary>
    public Lua_GameContext() {
    }
    /// <summary>
    /// Script entry for GameContext.Activate. The receiver sits in stack slot 1 and a GameEnter
    /// value in slot 2, and success leaves exactly one value, true, for the caller.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int Activate(nint l) {
        GameContext self;
        GameEnter a1;
        // count is the number of values this call leaves on the Lua stack for the caller; both the
        // success path and the catch set it before the single return.
        int count;
        try {
            // checkSelf reads slot 1. If the object there is not a GameContext, the cast throws
            // InvalidCastException, and the catch reports it through SLua instead of letting it
            // escape a callback entered from native code.
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            // The argument is read before Activate runs, so a slot 2 value that cannot be read as
            // GameEnter ends the wrapper in the catch with GameContext untouched.
            SLua.LuaObject.checkType<GameEnter>(l, 2, out a1);
            self.Activate(a1);
            // The leading true is the status value that every success path in this class pushes
            // first. Activate returns nothing, so nothing follows it and count is 1.
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            // error hands the exception to SLua, and the count it returns replaces the success
            // count for this call.
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Script entry for OnAssetUpdateCompleted, which takes nothing past the receiver; this wrapper
    /// never reads extra values a script passes after slot 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int OnAssetUpdateCompleted(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            self.OnAssetUpdateCompleted();
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Runs ReadBaseSetting with no arguments and reports only success. A script that wants state
    /// afterwards must use one of the getters below, because nothing but true is pushed here.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ReadBaseSetting(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            self.ReadBaseSetting();
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Passes a BaseSetting object from slot 2 to ConvertBaseSetting. This wrapper and
    /// ConvertBaseSettingJson differ only in the type they demand in slot 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ConvertBaseSetting(nint l) {
        GameContext self;
        BaseSetting a1;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            // The generic checkType asks for a BaseSetting. If slot 2 fails that check, control
            // goes to the catch before ConvertBaseSetting is reached.
            SLua.LuaObject.checkType<BaseSetting>(l, 2, out a1);
            self.ConvertBaseSetting(a1);
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Same shape as ConvertBaseSetting, but slot 2 must hold a LitJson.JsonData, so scripts pick
    /// between the two by the kind of object they hold.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ConvertBaseSettingJson(nint l) {
        GameContext self;
        LitJson.JsonData a1;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.checkType<LitJson.JsonData>(l, 2, out a1);
            self.ConvertBaseSettingJson(a1);
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Runs CameraInit on the receiver and pushes only true. The cameras themselves come from the
    /// separate MainCamera and UICamera getters.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int CameraInit(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            self.CameraInit();
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Wraps the Lua function in slot 2 as an Action&lt;string&gt; and passes it to
    /// GetRemoteResVersion. The wrapper pushes true as soon as that method returns, so any string
    /// result reaches the script only through the callback.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetRemoteResVersion(nint l) {
        GameContext self;
        System.Action<string> a1;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            // checkDelegate from SLua.LuaDelegation builds the C# delegate around the script
            // function; GetRemoteTxt uses the same call for its slot 3.
            SLua.LuaDelegation.checkDelegate(l, 2, out a1);
            self.GetRemoteResVersion(a1);
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Reads three arguments in order: a string from slot 2, a function from slot 3 wrapped as
    /// Action&lt;string&gt;, and an int from slot 4. For a call written ctx:GetRemoteTxt(s, fn, 3),
    /// the receiver fills slot 1, so a1 is s, a2 is fn and a3 is 3.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetRemoteTxt(nint l) {
        GameContext self;
        string a1;
        System.Action<string> a2;
        int a3, count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.checkType(l, 2, out a1);
            SLua.LuaDelegation.checkDelegate(l, 3, out a2);
            // The int is read last, so a bad string or function reaches the catch before slot 4 is
            // looked at. All three reads must succeed before GetRemoteTxt runs.
            SLua.LuaObject.checkType(l, 4, out a3);
            self.GetRemoteTxt(a1, a2, a3);
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Runs InitConsole with no arguments and pushes only true, so a script learns of a failure
    /// only through the error path.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int InitConsole(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            self.InitConsole();
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Each script call runs GameContext.Tick exactly once. The wrapper adds no timing or
    /// throttling, so how often Tick runs is set entirely by the caller.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int Tick(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            self.Tick();
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// UpdateTick has the same shape as Tick but is a separate entry. This wrapper calls only
    /// UpdateTick, and Tick's wrapper calls only Tick.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int UpdateTick(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            self.UpdateTick();
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Runs DoUnloadUnusedAssets and pushes true once the method returns. The true means only that
    /// the call itself returned without throwing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int DoUnloadUnusedAssets(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            self.DoUnloadUnusedAssets();
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Passes the string in slot 2 to IsTheone and returns two values: the status true, then the
    /// bool result. A false answer therefore arrives as true, false, with count 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int IsTheone(nint l) {
        GameContext self;
        string a1;
        bool ret;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.checkType(l, 2, out a1);
            // The result is captured before any push, so if IsTheone throws, nothing from this
            // call is on the stack when error runs.
            ret = self.IsTheone(a1);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Passes a string from slot 2 through ReplaceParam and pushes the string it returns after the
    /// status true, giving a count of 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ReplaceParam(nint l) {
        GameContext self;
        string a1, ret;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.checkType(l, 2, out a1);
            // ReplaceParam's return goes into ret first, so a throw here also leaves the stack
            // without a dangling status value.
            ret = self.ReplaceParam(a1);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Runs CleanCache with no arguments and reports success with the single value true.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int CleanCache(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            self.CleanCache();
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Calls the GetNetworkType method and pushes its string after true. reg also registers a
    /// read-only NetworkType property; this wrapper calls the method rather than reading that
    /// property.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetNetworkType(nint l) {
        GameContext self;
        string ret;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            ret = self.GetNetworkType();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Pushes the string returned by GetIDFA after true. The wrapper keeps nothing between calls,
    /// so every script call runs GetIDFA again.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetIDFA(nint l) {
        GameContext self;
        string ret;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            ret = self.GetIDFA();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Pushes the bool from IsIpv6 after the status true. A script receives two values, for example
    /// true, false when IsIpv6 returns false.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int IsIpv6(nint l) {
        GameContext self;
        bool ret;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            ret = self.IsIpv6();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Hands the table in slot 2 to InitShareSDK as an SLua.LuaTable and pushes only true.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int InitShareSDK(nint l) {
        GameContext self;
        SLua.LuaTable a1;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            // The non-generic checkType overload picks the LuaTable form from the out parameter's
            // type.
            SLua.LuaObject.checkType(l, 2, out a1);
            self.InitShareSDK(a1);
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Reads a table from slot 2 and an int from slot 3, then calls Share with both. Share's
    /// outcome reaches the script only as the status true, because nothing else is pushed.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int Share(nint l) {
        GameContext self;
        SLua.LuaTable a1;
        int a2, count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.checkType(l, 2, out a1);
            // Both reads finish before Share runs, so a wrong slot 3 value never leaves Share
            // half-called with only the table.
            SLua.LuaObject.checkType(l, 3, out a2);
            self.Share(a1, a2);
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Static entry. It skips checkSelf, so slot 1 is never read, and the script gets back true
    /// followed by whatever GetInstance returns.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetInstance_s(nint l) {
        GameContext ret;
        int count;
        try {
            // GetInstance is called on the class itself. If it throws, the catch reports it and
            // nothing has been pushed yet.
            ret = GameContext.GetInstance();
            SLua.LuaObject.pushValue(l, true);
            // GameContext takes the general pushValue overload and is pushed as a userdata
            // reference, and scripts then call the instance wrappers on it.
            SLua.LuaObject.pushValue(l, ret);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for sceneManager. It reads the member from the receiver on every call and pushes true
    /// and then the value, for a count of 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_sceneManager(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // SceneMgr takes the reference-type overload, so the same instance is shared with
            // scripts rather than converted.
            SLua.LuaObject.pushValue(l, self.sceneManager);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Setter for sceneManager. Slot 2 must hold a SceneMgr, and the assignment happens only after
    /// that read succeeds; only true is pushed, so count is 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_sceneManager(nint l) {
        GameContext self;
        SceneMgr v;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.checkType<SceneMgr>(l, 2, out v);
            self.sceneManager = v;
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for the string ApkTmpPath. reg pairs it with set_ApkTmpPath, so scripts can both read
    /// and assign this member.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_ApkTmpPath(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.ApkTmpPath);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Setter for ApkTmpPath. It reads a string from slot 2 and stores it on the receiver, and like
    /// every setter here it returns a count of 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_ApkTmpPath(nint l) {
        GameContext self;
        string v;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            // The out parameter's string type picks the string overload of checkType, so the
            // wrapper never sees the raw Lua value.
            SLua.LuaObject.checkType(l, 2, out v);
            self.ApkTmpPath = v;
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for the string hotswapLuaTxt. It reads the member fresh on each call and is separate
    /// from the read-only NeedHotswap getter further down.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_hotswapLuaTxt(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.hotswapLuaTxt);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Setter for hotswapLuaTxt. It stores the string from slot 2, and the value is assigned only
    /// after the read succeeds.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_hotswapLuaTxt(nint l) {
        GameContext self;
        string v;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.checkType(l, 2, out v);
            self.hotswapLuaTxt = v;
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for the string initLastServer. It pushes true and then the current value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_initLastServer(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.initLastServer);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Setter for initLastServer. It takes a string from slot 2 and assigns it directly to the
    /// receiver's member.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_initLastServer(nint l) {
        GameContext self;
        string v;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.checkType(l, 2, out v);
            self.initLastServer = v;
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for the string firstZone. It is one of five string members that reg registers with
    /// both getter and setter: ApkTmpPath, hotswapLuaTxt, initLastServer, firstZone and ResVersion.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_firstZone(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.firstZone);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Setter for firstZone. It reads a string from slot 2; a value that cannot be read as a string
    /// sends control to the catch with firstZone unchanged.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_firstZone(nint l) {
        GameContext self;
        string v;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.checkType(l, 2, out v);
            self.firstZone = v;
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for LuaState. reg registers it with a null setter, so scripts can read it but have no
    /// wrapper to assign it. The value goes through the uncast pushValue overload.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_LuaState(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.LuaState);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for MainCamera. The explicit cast below chooses the UnityEngine.Object overload of
    /// pushValue, unlike the uncast pushes used for most members.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_MainCamera(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // Overload choice follows the static type of the argument, so without the cast the
            // value would go through a different pushValue overload.
            SLua.LuaObject.pushValue(l, (UnityEngine.Object)self.MainCamera);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for UICamera, read-only from scripts. Like MainCamera, it is pushed through the
    /// UnityEngine.Object overload because of the cast.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_UICamera(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, (UnityEngine.Object)self.UICamera);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for AssetBundleManager, read-only from scripts. It is also cast to UnityEngine.Object
    /// before being pushed.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_AssetBundleManager(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, (UnityEngine.Object)self.AssetBundleManager);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for LoadingPage. It is one of three object members that reg gives a setter:
    /// sceneManager, LoadingPage and ServerListConfig.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_LoadingPage(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.LoadingPage);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Setter for LoadingPage. It reads a LoadingPagePatch from slot 2 and stores it on the
    /// receiver only after that read succeeds.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_LoadingPage(nint l) {
        GameContext self;
        LoadingPagePatch v;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.checkType<LoadingPagePatch>(l, 2, out v);
            self.LoadingPage = v;
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for AlertWindow. reg gives it a null setter, so scripts can read it but cannot assign
    /// it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_AlertWindow(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.AlertWindow);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for ProtocolDispatcher, read-only from scripts. It pushes true and then the
    /// receiver's current member.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_ProtocolDispatcher(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.ProtocolDispatcher);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for Socket, read-only from scripts. The member is read from the receiver at the
    /// moment of the call, not cached in this class.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_Socket(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.Socket);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for PlatformChanleId, read-only from scripts.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_PlatformChanleId(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.PlatformChanleId);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for QUASALIAChanleId, read-only from scripts and separate from PlatformChanleId.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_QUASALIAChanleId(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.QUASALIAChanleId);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for LocalPath. It is the first of a run of read-only path getters, ending at TmpPath.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_LocalPath(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.LocalPath);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for EditorResPath, read-only from scripts.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_EditorResPath(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.EditorResPath);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for RemotePath, read-only from scripts.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_RemotePath(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.RemotePath);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for PatchPath, read-only from scripts.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_PatchPath(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.PatchPath);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for SubpackPath, read-only from scripts.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_SubpackPath(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.SubpackPath);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for ResourcesPath, read-only from scripts.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_ResourcesPath(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.ResourcesPath);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for TmpPath. Unlike ApkTmpPath, which has a setter, this member has only a getter in
    /// reg.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_TmpPath(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.TmpPath);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for the string ResVersion. Scripts can assign it through set_ResVersion, while
    /// RemoteResVersion further down is read-only.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_ResVersion(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.ResVersion);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Setter for ResVersion. It stores the string from slot 2 on the receiver and pushes only
    /// true.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_ResVersion(nint l) {
        GameContext self;
        string v;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.checkType(l, 2, out v);
            self.ResVersion = v;
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for ApkVersion, read-only from scripts. No setter pairs with it, unlike ResVersion.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_ApkVersion(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.ApkVersion);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for IsDebug. It pushes true and then the receiver's value, and cannot be assigned
    /// from scripts.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_IsDebug(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.IsDebug);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for CheckApk, read-only from scripts.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CheckApk(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.CheckApk);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for CheckApkPath, read-only from scripts and registered separately from CheckApk.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CheckApkPath(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.CheckApkPath);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for FirstCdnPath, read-only from scripts.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_FirstCdnPath(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.FirstCdnPath);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for CdnPath, read-only from scripts. It is read independently of FirstCdnPath, and
    /// nothing in this wrapper links the two.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CdnPath(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.CdnPath);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for DownloadApkPath, read-only from scripts.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_DownloadApkPath(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.DownloadApkPath);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for CheckLuaMd5, read-only from scripts.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CheckLuaMd5(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.CheckLuaMd5);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for CheckPlayCG, read-only from scripts.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CheckPlayCG(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.CheckPlayCG);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for RemoteResVersion, read-only from scripts. The GetRemoteResVersion method above
    /// delivers its result through a callback, so reading this member is a separate step.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_RemoteResVersion(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.RemoteResVersion);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for Editor, read-only from scripts.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_Editor(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.Editor);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for NeedHotswap, read-only from scripts, unlike the writable hotswapLuaTxt.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_NeedHotswap(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.NeedHotswap);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for PatchThreadCount, read-only from scripts.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_PatchThreadCount(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.PatchThreadCount);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for NeedLoadLua, read-only from scripts.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_NeedLoadLua(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.NeedLoadLua);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for BaseSetting. Scripts cannot assign it; in this class the entry points that take
    /// BaseSetting input are ConvertBaseSetting and ConvertBaseSettingJson.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_BaseSetting(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.BaseSetting);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for BaseContainer. It is cast to UnityEngine.Object for pushing, the same as the
    /// cameras and AssetBundleManager.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_BaseContainer(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, (UnityEngine.Object)self.BaseContainer);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for CanvasContainer, read-only from scripts and pushed through the UnityEngine.Object
    /// overload.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CanvasContainer(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, (UnityEngine.Object)self.CanvasContainer);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for GameConsole, read-only from scripts.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_GameConsole(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.GameConsole);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for GeTuiClient, read-only from scripts.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_GeTuiClient(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.GeTuiClient);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for LuaAssetLoader, read-only from scripts.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_LuaAssetLoader(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.LuaAssetLoader);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for GameName, read-only from scripts.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_GameName(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.GameName);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for GameNameTxt, read-only from scripts and registered separately from GameName.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_GameNameTxt(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.GameNameTxt);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for ServerListConfig. It pushes the receiver's current value after true.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_ServerListConfig(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.ServerListConfig);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Setter for ServerListConfig. Slot 2 must hold a NormalJson, which is read through the
    /// generic checkType before it is assigned.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_ServerListConfig(nint l) {
        GameContext self;
        NormalJson v;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.checkType<NormalJson>(l, 2, out v);
            self.ServerListConfig = v;
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for the NetworkType property. It has no setter in reg, and it reads the property
    /// rather than calling the GetNetworkType method.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_NetworkType(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.NetworkType);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for CameraOffsetX. It pushes the float from the receiver after true.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CameraOffsetX(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.CameraOffsetX);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Setter for CameraOffsetX. The value is read as a float, so a Lua number like 0.1 is held as
    /// about 0.100000001, and if the property stores it unchanged, reading it back yields
    /// 0.10000000149011612.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_CameraOffsetX(nint l) {
        GameContext self;
        float v;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.checkType(l, 2, out v);
            self.CameraOffsetX = v;
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for CameraOffsetY, the counterpart of CameraOffsetX.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CameraOffsetY(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.CameraOffsetY);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Setter for CameraOffsetY. The same float narrowing applies as for CameraOffsetX.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_CameraOffsetY(nint l) {
        GameContext self;
        float v;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.checkType(l, 2, out v);
            self.CameraOffsetY = v;
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for ScreenWidth, pushed after the status true.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_ScreenWidth(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.ScreenWidth);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Setter for ScreenWidth. Slot 2 is read through the int overload of checkType, and the
    /// receiver is changed only after that read succeeds.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_ScreenWidth(nint l) {
        GameContext self;
        int v, count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.checkType(l, 2, out v);
            self.ScreenWidth = v;
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for ScreenHeight, the counterpart of ScreenWidth.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_ScreenHeight(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.ScreenHeight);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Setter for ScreenHeight. It reads an int from slot 2 and assigns it, returning a count of 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_ScreenHeight(nint l) {
        GameContext self;
        int v, count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.checkType(l, 2, out v);
            self.ScreenHeight = v;
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for ScreenScaleX, pushed after the status true.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_ScreenScaleX(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.ScreenScaleX);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Setter for ScreenScaleX. It reads a float from slot 2, so precision beyond float is lost
    /// before the receiver sees the value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_ScreenScaleX(nint l) {
        GameContext self;
        float v;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.checkType(l, 2, out v);
            self.ScreenScaleX = v;
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Getter for ScreenScaleY, the counterpart of ScreenScaleX.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_ScreenScaleY(nint l) {
        GameContext self;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.ScreenScaleY);
            count = 2;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Setter for ScreenScaleY. It reads a float from slot 2 and stores it only after the read
    /// succeeds.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_ScreenScaleY(nint l) {
        GameContext self;
        float v;
        int count;
        try {
            self = (GameContext)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.checkType(l, 2, out v);
            self.ScreenScaleY = v;
            SLua.LuaObject.pushValue(l, true);
            count = 1;
        } catch (System.Exception e) {
            count = SLua.LuaObject.error(l, e);
        }
        return count;
    }
    /// <summary>
    /// Builds the script-facing GameContext type table. Each wrapper above is reachable from Lua
    /// only once it is added here, and the steps must run in this order: open the table, add
    /// members, then finish the metatable.
    /// </summary>
    public static void reg(nint l) {
        // Opens the type table named "GameContext"; the addMember calls that follow add to this
        // table, so this call must come first.
        SLua.LuaObject.getTypeTable(l, "GameContext");
        // Methods are added without an explicit name, unlike the named properties further down.
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Activate));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(OnAssetUpdateCompleted));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ReadBaseSetting));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ConvertBaseSetting));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ConvertBaseSettingJson));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(CameraInit));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetRemoteResVersion));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetRemoteTxt));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(InitConsole));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Tick));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(UpdateTick));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DoUnloadUnusedAssets));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(IsTheone));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ReplaceParam));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(CleanCache));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetNetworkType));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetIDFA));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(IsIpv6));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(InitShareSDK));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Share));
        // GetInstance_s is added with the same call shape as the instance methods, even though it
        // skips checkSelf and needs no receiver.
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetInstance_s));
        // Each property entry passes its name, a getter and a setter, followed by the same
        // trailing true for every entry.
        SLua.LuaObject.addMember(l, "sceneManager", new LuaInterface.LuaCSFunction(get_sceneManager), new LuaInterface.LuaCSFunction(set_sceneManager), true);
        SLua.LuaObject.addMember(l, "ApkTmpPath", new LuaInterface.LuaCSFunction(get_ApkTmpPath), new LuaInterface.LuaCSFunction(set_ApkTmpPath), true);
        SLua.LuaObject.addMember(l, "hotswapLuaTxt", new LuaInterface.LuaCSFunction(get_hotswapLuaTxt), new LuaInterface.LuaCSFunction(set_hotswapLuaTxt), true);
        SLua.LuaObject.addMember(l, "initLastServer", new LuaInterface.LuaCSFunction(get_initLastServer), new LuaInterface.LuaCSFunction(set_initLastServer), true);
        SLua.LuaObject.addMember(l, "firstZone", new LuaInterface.LuaCSFunction(get_firstZone), new LuaInterface.LuaCSFunction(set_firstZone), true);
        // A null setter means no C# function is registered for assignment, so LuaState and every
        // other null-setter entry below can be read but not written from scripts.
        SLua.LuaObject.addMember(l, "LuaState", new LuaInterface.LuaCSFunction(get_LuaState), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "MainCamera", new LuaInterface.LuaCSFunction(get_MainCamera), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "UICamera", new LuaInterface.LuaCSFunction(get_UICamera), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "AssetBundleManager", new LuaInterface.LuaCSFunction(get_AssetBundleManager), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "LoadingPage", new LuaInterface.LuaCSFunction(get_LoadingPage), new LuaInterface.LuaCSFunction(set_LoadingPage), true);
        SLua.LuaObject.addMember(l, "AlertWindow", new LuaInterface.LuaCSFunction(get_AlertWindow), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "ProtocolDispatcher", new LuaInterface.LuaCSFunction(get_ProtocolDispatcher), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "Socket", new LuaInterface.LuaCSFunction(get_Socket), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "PlatformChanleId", new LuaInterface.LuaCSFunction(get_PlatformChanleId), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "QUASALIAChanleId", new LuaInterface.LuaCSFunction(get_QUASALIAChanleId), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "LocalPath", new LuaInterface.LuaCSFunction(get_LocalPath), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "EditorResPath", new LuaInterface.LuaCSFunction(get_EditorResPath), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "RemotePath", new LuaInterface.LuaCSFunction(get_RemotePath), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "PatchPath", new LuaInterface.LuaCSFunction(get_PatchPath), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "SubpackPath", new LuaInterface.LuaCSFunction(get_SubpackPath), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "ResourcesPath", new LuaInterface.LuaCSFunction(get_ResourcesPath), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "TmpPath", new LuaInterface.LuaCSFunction(get_TmpPath), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "ResVersion", new LuaInterface.LuaCSFunction(get_ResVersion), new LuaInterface.LuaCSFunction(set_ResVersion), true);
        SLua.LuaObject.addMember(l, "ApkVersion", new LuaInterface.LuaCSFunction(get_ApkVersion), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "IsDebug", new LuaInterface.LuaCSFunction(get_IsDebug), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "CheckApk", new LuaInterface.LuaCSFunction(get_CheckApk), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "CheckApkPath", new LuaInterface.LuaCSFunction(get_CheckApkPath), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "FirstCdnPath", new LuaInterface.LuaCSFunction(get_FirstCdnPath), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "CdnPath", new LuaInterface.LuaCSFunction(get_CdnPath), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "DownloadApkPath", new LuaInterface.LuaCSFunction(get_DownloadApkPath), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "CheckLuaMd5", new LuaInterface.LuaCSFunction(get_CheckLuaMd5), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "CheckPlayCG", new LuaInterface.LuaCSFunction(get_CheckPlayCG), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "RemoteResVersion", new LuaInterface.LuaCSFunction(get_RemoteResVersion), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "Editor", new LuaInterface.LuaCSFunction(get_Editor), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "NeedHotswap", new LuaInterface.LuaCSFunction(get_NeedHotswap), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "PatchThreadCount", new LuaInterface.LuaCSFunction(get_PatchThreadCount), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "NeedLoadLua", new LuaInterface.LuaCSFunction(get_NeedLoadLua), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "BaseSetting", new LuaInterface.LuaCSFunction(get_BaseSetting), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "BaseContainer", new LuaInterface.LuaCSFunction(get_BaseContainer), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "CanvasContainer", new LuaInterface.LuaCSFunction(get_CanvasContainer), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "GameConsole", new LuaInterface.LuaCSFunction(get_GameConsole), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "GeTuiClient", new LuaInterface.LuaCSFunction(get_GeTuiClient), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "LuaAssetLoader", new LuaInterface.LuaCSFunction(get_LuaAssetLoader), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "GameName", new LuaInterface.LuaCSFunction(get_GameName), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "GameNameTxt", new LuaInterface.LuaCSFunction(get_GameNameTxt), (LuaInterface.LuaCSFunction)null, true);
        // ServerListConfig is the last object member with a setter; the numeric members after
        // NetworkType all have setters.
        SLua.LuaObject.addMember(l, "ServerListConfig", new LuaInterface.LuaCSFunction(get_ServerListConfig), new LuaInterface.LuaCSFunction(set_ServerListConfig), true);
        SLua.LuaObject.addMember(l, "NetworkType", new LuaInterface.LuaCSFunction(get_NetworkType), (LuaInterface.LuaCSFunction)null, true);
        SLua.LuaObject.addMember(l, "CameraOffsetX", new LuaInterface.LuaCSFunction(get_CameraOffsetX), new LuaInterface.LuaCSFunction(set_CameraOffsetX), true);
        SLua.LuaObject.addMember(l, "CameraOffsetY", new LuaInterface.LuaCSFunction(get_CameraOffsetY), new LuaInterface.LuaCSFunction(set_CameraOffsetY), true);
        SLua.LuaObject.addMember(l, "ScreenWidth", new LuaInterface.LuaCSFunction(get_ScreenWidth), new LuaInterface.LuaCSFunction(set_ScreenWidth), true);
        SLua.LuaObject.addMember(l, "ScreenHeight", new LuaInterface.LuaCSFunction(get_ScreenHeight), new LuaInterface.LuaCSFunction(set_ScreenHeight), true);
        SLua.LuaObject.addMember(l, "ScreenScaleX", new LuaInterface.LuaCSFunction(get_ScreenScaleX), new LuaInterface.LuaCSFunction(set_ScreenScaleX), true);
        SLua.LuaObject.addMember(l, "ScreenScaleY", new LuaInterface.LuaCSFunction(get_ScreenScaleY), new LuaInterface.LuaCSFunction(set_ScreenScaleY), true);
        // Finishes the type table for GameContext and passes null in place of a constructor
        // function; the wrapper here that hands scripts an instance is GetInstance_s.
        SLua.LuaObject.createTypeMetatable(l, (LuaInterface.LuaCSFunction)null, typeof(GameContext));
    }
}
