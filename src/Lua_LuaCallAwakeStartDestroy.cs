/// <summary>
/// Gives Lua a constructor for LuaCallAwakeStartDestroy and links its type table to LuaCallBase,
/// with no members of its own.
/// </summary>
public class Lua_LuaCallAwakeStartDestroy : SLua.LuaObject {
	public Lua_LuaCallAwakeStartDestroy() {}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		int result;
		try {
			LuaCallAwakeStartDestroy o;
			o=new LuaCallAwakeStartDestroy();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,(UnityEngine.Object)o);
			result=2;
		}
		catch(System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"LuaCallAwakeStartDestroy");
		// The constructor callback above is what runs when a Lua script calls this type like a
		// function.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(LuaCallAwakeStartDestroy),typeof(LuaCallBase));
	}
}
