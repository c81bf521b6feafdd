/// <summary>
/// Gives Lua a constructor for LuaCallStartDestroy and names LuaCallBase as its parent type, with
/// no members added here.
/// </summary>
public class Lua_LuaCallStartDestroy : SLua.LuaObject {
	public Lua_LuaCallStartDestroy() {}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		int result;
		try {
			LuaCallStartDestroy o;
			o=new LuaCallStartDestroy();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,(UnityEngine.Object)o);
			result=2;
		}
		catch(System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"LuaCallStartDestroy");
		// LuaCallBase as parent is the shared link used by all the LuaCall subtype wrappers.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(LuaCallStartDestroy),typeof(LuaCallBase));
	}
}
