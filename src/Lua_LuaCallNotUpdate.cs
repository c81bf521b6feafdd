/// <summary>
/// Makes LuaCallNotUpdate constructible from Lua and links it to LuaCallBase; it adds no members of
/// its own.
/// </summary>
public class Lua_LuaCallNotUpdate : SLua.LuaObject {
	public Lua_LuaCallNotUpdate() {}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		int result;
		try {
			LuaCallNotUpdate o;
			o=new LuaCallNotUpdate();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,(UnityEngine.Object)o);
			result=2;
		}
		catch(System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"LuaCallNotUpdate");
		// The same name string passed to getTypeTable identifies this type on the Lua side.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(LuaCallNotUpdate),typeof(LuaCallBase));
	}
}
