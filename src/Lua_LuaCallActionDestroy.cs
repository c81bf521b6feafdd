/// <summary>
/// Binds LuaCallActionDestroy for Lua: an instance Add method, plus the static members
/// destroyNoParamCall, destroyCall and list. Add resolves the component from slot 1 and forwards
/// the string in slot 2. The delegate setters apply a checkDelegate op code to the shared static
/// delegates, so every component of this type sees the change. list can be read and replaced from
/// Lua, while the delegates can only be written. Every path pushes true first, and exceptions go to
/// error.
/// </summary>
public class Lua_LuaCallActionDestroy : SLua.LuaObject {
	public Lua_LuaCallActionDestroy() {}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Add(System.IntPtr l) {
		LuaCallActionDestroy self=null;
		string arg0;
        try{
		self=(LuaCallActionDestroy)checkSelf(l);
		checkType(l,2,out arg0);
		self.Add(arg0);
		pushValue(l,true);
		return 1;
		}
         catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_destroyNoParamCall(System.IntPtr l) {
        try {
		// Op 0 replaces destroyNoParamCall, op 1 appends v, and op 2 removes it. Any other code
		// changes nothing but still pushes true.
		System.Action v;int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
		if(op==0) { LuaCallActionDestroy.destroyNoParamCall=v; }
		else if(op==1) { LuaCallActionDestroy.destroyNoParamCall+=v; }
		else if(op==2) { LuaCallActionDestroy.destroyNoParamCall-=v; }
		pushValue(l,true);
		return 1;
        }
        catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_destroyCall(System.IntPtr l) {
        try {
		// destroyCall uses the same dispatch, but its handlers take one string argument.
		System.Action<string> v;int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
		if(op==0) { LuaCallActionDestroy.destroyCall=v; }
		else if(op==1) { LuaCallActionDestroy.destroyCall+=v; }
		else if(op==2) { LuaCallActionDestroy.destroyCall-=v; }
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
            // Returns two values: the success flag and the current static list.
            pushValue(l,LuaCallActionDestroy.list);
			return 2;
        }
        catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_list(System.IntPtr l) {
        try {
            // The whole static list is replaced by the converted value.
            System.Collections.Generic.List<string> v;checkType(l,2,out v);
			LuaCallActionDestroy.list=v;
			pushValue(l,true);
        }
        catch(System.Exception e) { 
		return error(l,e); }
		// Only reached after the try completes, since the catch returns the count from error.
		return 1;
	}
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"LuaCallActionDestroy");
		addMember(l,Add);
		addMember(l,"destroyNoParamCall",null,set_destroyNoParamCall,false);
		addMember(l,"destroyCall",null,set_destroyCall,false);
		// list is registered with both accessors, unlike the two write-only delegates above.
		addMember(l,"list",get_list,set_list,false);
		createTypeMetatable(l,null, typeof(LuaCallActionDestroy),typeof(UnityEngine.MonoBehaviour));
	}
}
