/// <summary>
/// Binds the LuaCallActionUpdate MonoBehaviour into Lua: the instance method Add, two static
/// delegate fields that Lua can only set, and a static string list Lua can read and replace. Each
/// callback reads its arguments from the Lua stack, acts on the C# side, pushes true as a success
/// flag plus any result, and returns how many values it pushed. Exceptions are turned into Lua
/// errors through error. reg has to run on a Lua state before any of these callbacks can be reached
/// from scripts.
/// </summary>
public class Lua_LuaCallActionUpdate : SLua.LuaObject {
	public Lua_LuaCallActionUpdate() {}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int Add(System.IntPtr l) {
		int result;
		try {
			LuaCallActionUpdate self = (LuaCallActionUpdate)SLua.LuaObject.checkSelf(l);
			System.String a1;
			// Stack index 1 holds the instance that checkSelf read, so the string argument comes
			// from index 2.
			SLua.LuaObject.checkType(l,2,out a1);
			self.Add(a1);
			// Add returns nothing, so only the success flag is pushed and the count is 1.
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_updateNoParamCall(System.IntPtr l) {
		int result;
		try {
			System.Action v;
			// checkDelegate reports how the Lua side assigned the value: 0 replaces the whole
			// delegate, 1 adds v to its invocation list and 2 removes it. Any other code leaves
			// the field unchanged, but true is still pushed.
			int op = SLua.LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) LuaCallActionUpdate.updateNoParamCall=v;
			else if(op==1) LuaCallActionUpdate.updateNoParamCall+=v;
			else if(op==2) LuaCallActionUpdate.updateNoParamCall-=v;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch(System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_updateCall(System.IntPtr l) {
		int result;
		try {
			System.Action<System.String> v;
			// Same three-way assign, add or remove handling as updateNoParamCall, here for a
			// delegate that takes one string.
			int op = SLua.LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) LuaCallActionUpdate.updateCall=v;
			else if(op==1) LuaCallActionUpdate.updateCall+=v;
			else if(op==2) LuaCallActionUpdate.updateCall-=v;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch(System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_list(System.IntPtr l) {
		int result;
		try {
			SLua.LuaObject.pushValue(l,true);
			// The success flag is pushed before the list, which is why two values are reported.
			SLua.LuaObject.pushValue(l,LuaCallActionUpdate.list);
			result=2;
		}
		catch (System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_list(System.IntPtr l) {
		int result;
		try {
			System.Collections.Generic.List<System.String> v;
			SLua.LuaObject.checkType<System.Collections.Generic.List<System.String>>(l,2,out v);
			// The Lua value replaces the static list reference as a whole; nothing is merged with
			// the list it held before.
			LuaCallActionUpdate.list=v;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"LuaCallActionUpdate");
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(Add));
		// A null getter makes both delegate fields write-only from Lua. The false flag is the one
		// this file passes for static members, while LuaCallBase passes true for its instance
		// fields.
		SLua.LuaObject.addMember(l,"updateNoParamCall",null,new LuaInterface.LuaCSFunction(set_updateNoParamCall),false);
		SLua.LuaObject.addMember(l,"updateCall",null,new LuaInterface.LuaCSFunction(set_updateCall),false);
		SLua.LuaObject.addMember(l,"list",new LuaInterface.LuaCSFunction(get_list),new LuaInterface.LuaCSFunction(set_list),false);
		// null means Lua gets no constructor for this type, and MonoBehaviour is named as its
		// parent type.
		SLua.LuaObject.createTypeMetatable(l,null, typeof(LuaCallActionUpdate),typeof(UnityEngine.MonoBehaviour));
	}
}
