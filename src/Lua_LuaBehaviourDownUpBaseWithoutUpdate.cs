/// <summary>
/// Exposes LuaBehaviourDownUpBaseWithoutUpdate's pointer-down and pointer-up handlers and its
/// SetClass and GetClass methods to Lua through SLua. Each wrapper reads the receiving component
/// from stack slot 1 with checkSelf and any argument from slot 2, then calls the component. It
/// pushes true followed by any result and returns how many values it pushed. Exceptions are caught
/// and passed to error so they do not escape into the Lua runtime. reg fills the type table with
/// these four members and builds a metatable whose parent type is MonoBehaviour.
/// </summary>
public class Lua_LuaBehaviourDownUpBaseWithoutUpdate : SLua.LuaObject {
	public Lua_LuaBehaviourDownUpBaseWithoutUpdate() {}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int OnPointerDown(System.IntPtr l) {
		LuaBehaviourDownUpBaseWithoutUpdate self=null;
		UnityEngine.EventSystems.PointerEventData arg0;
        try{
		// The cast assumes slot 1 holds this component type; if the cast fails, the exception is
		// handled by the catch below.
		self=(LuaBehaviourDownUpBaseWithoutUpdate)checkSelf(l);
		checkType<UnityEngine.EventSystems.PointerEventData>(l,2,out arg0);
		self.OnPointerDown(arg0);
		// Only the success flag is returned, because OnPointerDown produces no value.
		pushValue(l,true);
		return 1;
		}
         catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int OnPointerUp(System.IntPtr l) {
		LuaBehaviourDownUpBaseWithoutUpdate self=null;
		UnityEngine.EventSystems.PointerEventData arg0;
        try{
		self=(LuaBehaviourDownUpBaseWithoutUpdate)checkSelf(l);
		checkType<UnityEngine.EventSystems.PointerEventData>(l,2,out arg0);
		self.OnPointerUp(arg0);
		pushValue(l,true);
		return 1;
		}
         catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int SetClass(System.IntPtr l) {
		LuaBehaviourDownUpBaseWithoutUpdate self=null;
		string arg0;
		SLua.LuaTable o;
        try{
		self=(LuaBehaviourDownUpBaseWithoutUpdate)checkSelf(l);
		checkType(l,2,out arg0);
		o=self.SetClass(arg0);
		pushValue(l,true);
		// Lua receives two values, true and then the LuaTable from SetClass, so callers read the
		// table as the second result.
		pushValue(l,o);
		return 2;
		}
         catch(System.Exception e) { 
		return error(l,e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int GetClass(System.IntPtr l) {
		LuaBehaviourDownUpBaseWithoutUpdate self=null;
        try{
		self=(LuaBehaviourDownUpBaseWithoutUpdate)checkSelf(l);
		var ret=self.GetClass();
		pushValue(l,true);
		// GetClass also returns two values, the flag first and the class value second.
		pushValue(l,ret);
		return 2;
		}
         catch(System.Exception e) { 
		return error(l,e); }
	}
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"LuaBehaviourDownUpBaseWithoutUpdate");
		addMember(l,OnPointerDown);
		addMember(l,OnPointerUp);
		addMember(l,SetClass);
		addMember(l,GetClass);
		// The parent type passed here is MonoBehaviour, which places this binding under the
		// MonoBehaviour binding.
		createTypeMetatable(l,null, typeof(LuaBehaviourDownUpBaseWithoutUpdate),typeof(UnityEngine.MonoBehaviour));
	}
}
