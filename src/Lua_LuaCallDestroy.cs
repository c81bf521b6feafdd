/// <summary>
/// Registers LuaCallDestroy for Lua as a constructible LuaCallBase subtype with no members of its
/// own.
/// </summary>
public class Lua_LuaCallDestroy : SLua.LuaObject {
	public Lua_LuaCallDestroy() {}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		int result;
		try {
			LuaCallDestroy o;
			o=new LuaCallDestroy();
			SLua.LuaObject.pushValue(l,true);
			// As with the other LuaCall wrappers, true is pushed and then the component as a Unity
			// object, two values in all.
			SLua.LuaObject.pushValue(l,(UnityEngine.Object)o);
			result=2;
		}
		catch(System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"LuaCallDestroy");
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(LuaCallDestroy),typeof(LuaCallBase));
	}
}
