/// <summary>
/// Exposes the LuaOnDestory component's SetDestoryCall method to Lua, so a script can hand the
/// component a no-argument callback; it registers no constructor.
/// </summary>
public class Lua_LuaOnDestory : SLua.LuaObject {
	public Lua_LuaOnDestory() {}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int SetDestoryCall(System.IntPtr l) {
		int result;
		try {
			LuaOnDestory self = (LuaOnDestory)SLua.LuaObject.checkSelf(l);
			System.Action a1;
			// The operation code that checkDelegate returns is discarded, so a1 goes to
			// SetDestoryCall however the Lua side supplied it.
			SLua.LuaDelegation.checkDelegate(l,2,out a1);
			self.SetDestoryCall(a1);
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"LuaOnDestory");
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(SetDestoryCall));
		SLua.LuaObject.createTypeMetatable(l,null, typeof(LuaOnDestory),typeof(UnityEngine.MonoBehaviour));
	}
}
