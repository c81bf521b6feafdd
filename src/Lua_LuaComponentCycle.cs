/// <summary>
/// Binds LuaComponentCycle into Lua with the same SetClass, initClass and luaClass surface as
/// LuaCallBase, but without GetChunk or the table field. Its parent is MonoBehaviour directly, not
/// LuaCallBase. Every callback resolves the component with checkSelf, takes any argument from stack
/// index 2, and pushes true first. Failures at any step come back to Lua as errors. No constructor
/// is registered.
/// </summary>
public class Lua_LuaComponentCycle : SLua.LuaObject {
	public Lua_LuaComponentCycle() {}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int SetClass(System.IntPtr l) {
		int result;
		try {
			LuaComponentCycle self = (LuaComponentCycle)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// The name passed to SetClass is read from index 2 with checkType.
			self.SetClass(a1);
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int initClass(System.IntPtr l) {
		int result;
		try {
			LuaComponentCycle self = (LuaComponentCycle)SLua.LuaObject.checkSelf(l);
			// Only the success flag is returned, since initClass yields nothing.
			self.initClass();
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_luaClass(System.IntPtr l) {
		int result;
		try {
			LuaComponentCycle self=(LuaComponentCycle)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// The flag goes first and the current luaClass string second, so two values are
			// reported.
			SLua.LuaObject.pushValue(l,self.luaClass);
			result=2;
		}
		catch (System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_luaClass(System.IntPtr l) {
		int result;
		try {
			LuaComponentCycle self=(LuaComponentCycle)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l,2,out v);
			// The setter assigns the string straight to the field and does not go through
			// SetClass.
			self.luaClass=v;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"LuaComponentCycle");
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(SetClass));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(initClass));
		// true marks luaClass as an instance field with both a getter and a setter.
		SLua.LuaObject.addMember(l,"luaClass",new LuaInterface.LuaCSFunction(get_luaClass),new LuaInterface.LuaCSFunction(set_luaClass),true);
		// MonoBehaviour is the parent here, so this type shares no members with LuaCallBase on the
		// Lua side.
		SLua.LuaObject.createTypeMetatable(l,null, typeof(LuaComponentCycle),typeof(UnityEngine.MonoBehaviour));
	}
}
