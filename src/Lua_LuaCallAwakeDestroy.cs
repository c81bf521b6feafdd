/// <summary>
/// Exposes LuaCallAwakeDestroy to Lua as a constructible subtype of LuaCallBase, with no members
/// added here.
/// </summary>
public class Lua_LuaCallAwakeDestroy : SLua.LuaObject {
	public Lua_LuaCallAwakeDestroy() {}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		int result;
		try {
			LuaCallAwakeDestroy o;
			o=new LuaCallAwakeDestroy();
			SLua.LuaObject.pushValue(l,true);
			// The new component is pushed as a UnityEngine.Object second, after true, so Lua
			// receives two values.
			SLua.LuaObject.pushValue(l,(UnityEngine.Object)o);
			result=2;
		}
		catch(System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"LuaCallAwakeDestroy");
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(LuaCallAwakeDestroy),typeof(LuaCallBase));
	}
}
