/// <summary>
/// Binds LuaCallActionAwakeStartDestroy for Lua across three phases: awake, start and destroy. Each
/// phase has an instance Add method, a static parameterless Action, a static Action&lt;string&gt;
/// and a static string list. Instance wrappers resolve the component from slot 1, read a string
/// from slot 2 and forward it. Delegate setters use the checkDelegate op code to assign, combine or
/// remove a Lua function on the static field, so all instances share the handlers. List accessors
/// read or replace the whole static List&lt;string&gt;, and every wrapper pushes true first as a
/// success flag.
/// </summary>
public class Lua_LuaCallActionAwakeStartDestroy : SLua.LuaObject {
	public Lua_LuaCallActionAwakeStartDestroy() {}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int AddAwake(System.IntPtr l) {
		LuaCallActionAwakeStartDestroy self=null;
		string arg0;
        try{
		// If slot 1 is not this component type, the cast throws and the catch passes the exception
		// to error.
		self=(LuaCallActionAwakeStartDestroy)checkSelf(l);
		checkType(l,2,out arg0);
		self.AddAwake(arg0);
		pushValue(l,true);
		return 1;
		}
         catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int AddStart(System.IntPtr l) {
		LuaCallActionAwakeStartDestroy self=null;
		string arg0;
        try{
		self=(LuaCallActionAwakeStartDestroy)checkSelf(l);
		checkType(l,2,out arg0);
		// AddStart follows the same steps as AddAwake and differs only in the instance method it
		// calls.
		self.AddStart(arg0);
		pushValue(l,true);
		return 1;
		}
         catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int AddDestroy(System.IntPtr l) {
		LuaCallActionAwakeStartDestroy self=null;
		string arg0;
        try{
		self=(LuaCallActionAwakeStartDestroy)checkSelf(l);
		checkType(l,2,out arg0);
		// AddDestroy completes the three per-phase instance entry points; each one takes a single
		// string.
		self.AddDestroy(arg0);
		pushValue(l,true);
		return 1;
		}
         catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_awakeNoParamCall(System.IntPtr l) {
        try {
		// Example: op 1 with a Lua function f leaves the earlier handlers in place and adds f, and
		// a later op 2 with the matching delegate takes f out again. Op 0 discards all earlier
		// handlers.
		System.Action v;int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
		if(op==0) { LuaCallActionAwakeStartDestroy.awakeNoParamCall=v; }
		else if(op==1) { LuaCallActionAwakeStartDestroy.awakeNoParamCall+=v; }
		else if(op==2) { LuaCallActionAwakeStartDestroy.awakeNoParamCall-=v; }
		pushValue(l,true);
		return 1;
        }
        catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_startNoParamCall(System.IntPtr l) {
        try {
		// Same op-code dispatch as awakeNoParamCall, applied to the start-phase delegate.
		System.Action v;int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
		if(op==0) { LuaCallActionAwakeStartDestroy.startNoParamCall=v; }
		else if(op==1) { LuaCallActionAwakeStartDestroy.startNoParamCall+=v; }
		else if(op==2) { LuaCallActionAwakeStartDestroy.startNoParamCall-=v; }
		pushValue(l,true);
		return 1;
        }
        catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_destroyNoParamCall(System.IntPtr l) {
        try {
		// Same op-code dispatch, applied to the destroy-phase delegate.
		System.Action v;int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
		if(op==0) { LuaCallActionAwakeStartDestroy.destroyNoParamCall=v; }
		else if(op==1) { LuaCallActionAwakeStartDestroy.destroyNoParamCall+=v; }
		else if(op==2) { LuaCallActionAwakeStartDestroy.destroyNoParamCall-=v; }
		pushValue(l,true);
		return 1;
        }
        catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_awakeCall(System.IntPtr l) {
        try {
		// The delegate here is Action<string>, so any Lua function added must accept one string
		// argument.
		System.Action<string> v;int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
		if(op==0) { LuaCallActionAwakeStartDestroy.awakeCall=v; }
		else if(op==1) { LuaCallActionAwakeStartDestroy.awakeCall+=v; }
		else if(op==2) { LuaCallActionAwakeStartDestroy.awakeCall-=v; }
		pushValue(l,true);
		return 1;
        }
        catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_awakeList(System.IntPtr l) {
        try {
            pushValue(l,true);
            // Returns two values: the success flag and the current static awakeList.
            pushValue(l,LuaCallActionAwakeStartDestroy.awakeList);
			return 2;
        }
        catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_awakeList(System.IntPtr l) {
        try {
            // Assignment swaps in the entire list; entries that were in the old list are not
            // carried over.
            System.Collections.Generic.List<string> v;checkType(l,2,out v);
			LuaCallActionAwakeStartDestroy.awakeList=v;
			pushValue(l,true);
        }
        catch(System.Exception e) { 
		return error(l,e); }
		// Reached only when the try finished without an exception, because the catch returns its
		// own count.
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_startCall(System.IntPtr l) {
        try {
		System.Action<string> v;int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
		if(op==0) { LuaCallActionAwakeStartDestroy.startCall=v; }
		else if(op==1) { LuaCallActionAwakeStartDestroy.startCall+=v; }
		else if(op==2) { LuaCallActionAwakeStartDestroy.startCall-=v; }
		pushValue(l,true);
		return 1;
        }
        catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_startList(System.IntPtr l) {
        try {
            pushValue(l,true);
            // Returns the start-phase list as the second value.
            pushValue(l,LuaCallActionAwakeStartDestroy.startList);
			return 2;
        }
        catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_startList(System.IntPtr l) {
        try {
            System.Collections.Generic.List<string> v;checkType(l,2,out v);
			LuaCallActionAwakeStartDestroy.startList=v;
			pushValue(l,true);
        }
        catch(System.Exception e) { 
		return error(l,e); }
		// The same placement as in set_awakeList means a failed conversion never reaches this
		// return.
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_destroyCall(System.IntPtr l) {
        try {
		System.Action<string> v;int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
		if(op==0) { LuaCallActionAwakeStartDestroy.destroyCall=v; }
		else if(op==1) { LuaCallActionAwakeStartDestroy.destroyCall+=v; }
		else if(op==2) { LuaCallActionAwakeStartDestroy.destroyCall-=v; }
		pushValue(l,true);
		return 1;
        }
        catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_destroyList(System.IntPtr l) {
        try {
            pushValue(l,true);
            // Returns the destroy-phase list as the second value.
            pushValue(l,LuaCallActionAwakeStartDestroy.destroyList);
			return 2;
        }
        catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_destroyList(System.IntPtr l) {
        try {
            System.Collections.Generic.List<string> v;checkType(l,2,out v);
			LuaCallActionAwakeStartDestroy.destroyList=v;
			pushValue(l,true);
        }
        catch(System.Exception e) { 
		return error(l,e); }
		return 1;
	}
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"LuaCallActionAwakeStartDestroy");
		addMember(l,AddAwake);
		addMember(l,AddStart);
		addMember(l,AddDestroy);
		// All six delegate members register a null getter, so Lua can set them but cannot read
		// them back.
		addMember(l,"awakeNoParamCall",null,set_awakeNoParamCall,false);
		addMember(l,"startNoParamCall",null,set_startNoParamCall,false);
		addMember(l,"destroyNoParamCall",null,set_destroyNoParamCall,false);
		addMember(l,"awakeCall",null,set_awakeCall,false);
		// The lists get both a getter and a setter, unlike the delegates.
		addMember(l,"awakeList",get_awakeList,set_awakeList,false);
		addMember(l,"startCall",null,set_startCall,false);
		addMember(l,"startList",get_startList,set_startList,false);
		addMember(l,"destroyCall",null,set_destroyCall,false);
		addMember(l,"destroyList",get_destroyList,set_destroyList,false);
		// Registration ends by building the metatable with MonoBehaviour as the parent type.
		createTypeMetatable(l,null, typeof(LuaCallActionAwakeStartDestroy),typeof(UnityEngine.MonoBehaviour));
	}
}
