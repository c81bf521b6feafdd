/// <summary>
/// Registers LuaCallAwake with Lua as a subtype of LuaCallBase that Lua can construct, adding no
/// members of its own.
/// </summary>
public class Lua_LuaCallAwake : SLua.LuaObject {
	public Lua_LuaCallAwake() {}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		int result;
		try {
			LuaCallAwake o;
			o=new LuaCallAwake();
			SLua.LuaObject.pushValue(l,true);
			// The cast to UnityEngine.Object selects the pushValue overload for Unity objects,
			// which pushes the new instance after the success flag.
			SLua.LuaObject.pushValue(l,(UnityEngine.Object)o);
			result=2;
		}
		catch(System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"LuaCallAwake");
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(LuaCallAwake),typeof(LuaCallBase));
	}
}
