/// <summary>
/// Exposes LuaCallStart to Lua as a LuaCallBase subtype with only a constructor.
/// </summary>
public class Lua_LuaCallStart : SLua.LuaObject {
	public Lua_LuaCallStart() {}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		int result;
		try {
			LuaCallStart o;
			o=new LuaCallStart();
			SLua.LuaObject.pushValue(l,true);
			// The pushed value is the new component cast to UnityEngine.Object, which follows the
			// success flag.
			SLua.LuaObject.pushValue(l,(UnityEngine.Object)o);
			result=2;
		}
		catch(System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"LuaCallStart");
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(LuaCallStart),typeof(LuaCallBase));
	}
}
