/// <summary>
/// Binds LuaCallActionAwake for Lua: an instance Add method, plus the static members
/// awakeNoParamCall, awakeCall and list. Delegate setters take an operation code from checkDelegate
/// and then assign, combine or remove the Lua function on a static delegate. Every component of
/// this type therefore shares the same handlers. The delegates are registered with no getter, so
/// Lua can only write them, while list has both a getter and a setter.
/// </summary>
public class Lua_LuaCallActionAwake : SLua.LuaObject {
	public Lua_LuaCallActionAwake() {}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Add(System.IntPtr l) {
		LuaCallActionAwake self=null;
		string arg0;
        try{
		self=(LuaCallActionAwake)checkSelf(l);
		checkType(l,2,out arg0);
		self.Add(arg0);
		pushValue(l,true);
		return 1;
		}
         catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_awakeNoParamCall(System.IntPtr l) {
        try {
		// Op 0 replaces the delegate, op 1 adds v with +=, and op 2 removes it with -=. Any other
		// code leaves the field unchanged but still reports success.
		System.Action v;int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
		if(op==0) { LuaCallActionAwake.awakeNoParamCall=v; }
		else if(op==1) { LuaCallActionAwake.awakeNoParamCall+=v; }
		else if(op==2) { LuaCallActionAwake.awakeNoParamCall-=v; }
		pushValue(l,true);
		return 1;
        }
        catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_awakeCall(System.IntPtr l) {
        try {
		// The Action<string> variant works the same way, except the stored handlers take one
		// string argument.
		System.Action<string> v;int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
		if(op==0) { LuaCallActionAwake.awakeCall=v; }
		else if(op==1) { LuaCallActionAwake.awakeCall+=v; }
		else if(op==2) { LuaCallActionAwake.awakeCall-=v; }
		pushValue(l,true);
		return 1;
        }
        catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_list(System.IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,LuaCallActionAwake.list);
			return 2;
        }
        catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_list(System.IntPtr l) {
        try {
            // The incoming List replaces the static reference as a whole rather than merging into
            // it.
            System.Collections.Generic.List<string> v;checkType(l,2,out v);
			LuaCallActionAwake.list=v;
			pushValue(l,true);
        }
        catch(System.Exception e) { 
		return error(l,e); }
		// This line sits after the catch, so only a setter call that threw nothing reaches it.
		return 1;
	}
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"LuaCallActionAwake");
		addMember(l,Add);
		addMember(l,"awakeNoParamCall",null,set_awakeNoParamCall,false);
		addMember(l,"awakeCall",null,set_awakeCall,false);
		// Only list has a getter; both delegate members pass null for it.
		addMember(l,"list",get_list,set_list,false);
		createTypeMetatable(l,null, typeof(LuaCallActionAwake),typeof(UnityEngine.MonoBehaviour));
	}
}
