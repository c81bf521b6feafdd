/// <summary>
/// Binds LuaCallBase into Lua: the methods SetClass, initClass and GetChunk, plus the luaClass
/// string and the table proxy as readable and writable instance fields. Every callback first
/// resolves the component at stack index 1 with checkSelf, so it fails with a Lua error when called
/// without a valid self. A call pushes true, then its return value if it has one. The LuaCall
/// subtypes name this type as their parent when they register.
/// </summary>
public class Lua_LuaCallBase : SLua.LuaObject {
	public Lua_LuaCallBase() {}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int SetClass(System.IntPtr l) {
		int result;
		try {
			LuaCallBase self = (LuaCallBase)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// The class name is read from stack index 2, one past the instance.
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
			LuaCallBase self = (LuaCallBase)SLua.LuaObject.checkSelf(l);
			// initClass takes no arguments and returns nothing, so only the success flag goes back
			// to Lua.
			self.initClass();
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int GetChunk(System.IntPtr l) {
		int result;
		try {
			LuaCallBase self = (LuaCallBase)SLua.LuaObject.checkSelf(l);
			var ret=self.GetChunk();
			SLua.LuaObject.pushValue(l,true);
			// ret is pushed through whichever pushValue overload matches the declared return type
			// of GetChunk.
			SLua.LuaObject.pushValue(l,ret);
			result=2;
		}
		catch (System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_luaClass(System.IntPtr l) {
		int result;
		try {
			LuaCallBase self=(LuaCallBase)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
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
			LuaCallBase self=(LuaCallBase)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l,2,out v);
			// This writes the field directly and does not call SetClass, so any work SetClass does
			// is skipped.
			self.luaClass=v;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_table(System.IntPtr l) {
		int result;
		try {
			LuaCallBase self=(LuaCallBase)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.table);
			result=2;
		}
		catch (System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_table(System.IntPtr l) {
		int result;
		try {
			LuaCallBase self=(LuaCallBase)SLua.LuaObject.checkSelf(l);
			LuaTableProxy v;
			// The generic checkType converts stack index 2 into a LuaTableProxy before it is
			// stored on the component.
			SLua.LuaObject.checkType<LuaTableProxy>(l,2,out v);
			self.table=v;
			SLua.LuaObject.pushValue(l,true);
			result=1;
		}
		catch (System.Exception e) { result=SLua.LuaObject.error(l,e); }
		return result;
	}

	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"LuaCallBase");
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(SetClass));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(initClass));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(GetChunk));
		// Both getter and setter are given, and the true flag marks these as instance fields,
		// unlike the static members in LuaCallActionUpdate.
		SLua.LuaObject.addMember(l,"luaClass",new LuaInterface.LuaCSFunction(get_luaClass),new LuaInterface.LuaCSFunction(set_luaClass),true);
		SLua.LuaObject.addMember(l,"table",new LuaInterface.LuaCSFunction(get_table),new LuaInterface.LuaCSFunction(set_table),true);
		// No constructor is registered for this type; only its subtypes provide one.
		SLua.LuaObject.createTypeMetatable(l,null, typeof(LuaCallBase),typeof(UnityEngine.MonoBehaviour));
	}
}
