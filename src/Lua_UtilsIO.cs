/*
 * Exposes the static file, directory and resource-version operations of UtilsIO to Lua through
 * SLua. Each wrapper reads its arguments from the Lua stack and calls the matching UtilsIO method.
 * It then pushes true as a success flag, followed by any result, and returns the number of values
 * it pushed. An exception is passed to error(l,e) and becomes a Lua error. reg must build the
 * UtilsIO type table before Lua can call any of these functions.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_UtilsIO : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			UtilsIO instance;
			instance=new UtilsIO();
			// The leading true is the success flag and the new instance follows it, so the count
			// returned is 2.
			pushValue(l,true);
			pushValue(l,instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CreateDirectory_s(IntPtr l) {
		try {
			System.String path;
			// Static wrappers read arguments from stack index 1 because no self object sits on the
			// stack.
			checkType(l,1,out path);
			UtilsIO.CreateDirectory(path);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ReadAllText_s(IntPtr l) {
		try {
			System.String path;
			checkType(l,1,out path);
			// The file contents are returned to Lua as a second value after the flag, so a
			// successful call yields 2 values.
			System.String text=UtilsIO.ReadAllText(path);
			pushValue(l,true);
			pushValue(l,text);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int WriteAllText_s(IntPtr l) {
		try {
			System.String path;
			checkType(l,1,out path);
			System.String text;
			checkType(l,2,out text);
			UtilsIO.WriteAllText(path,text);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ReadAllBytes_s(IntPtr l) {
		try {
			System.String path;
			checkType(l,1,out path);
			System.Byte[] bytes=UtilsIO.ReadAllBytes(path);
			pushValue(l,true);
			pushValue(l,bytes);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int WriteAllBytes_s(IntPtr l) {
		try {
			System.String path;
			checkType(l,1,out path);
			System.Byte[] bytes;
			checkType(l,2,out bytes);
			UtilsIO.WriteAllBytes(path,bytes);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RollbackResVersion_s(IntPtr l) {
		try {
			System.String version;
			checkType(l,1,out version);
			System.Action<System.String> callback;
			// The Lua function at index 2 is wrapped as an Action<string>, which lets UtilsIO call
			// back into Lua later.
			LuaDelegation.checkDelegate(l,2,out callback);
			UtilsIO.RollbackResVersion(version,callback);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnCompleted_s(IntPtr l) {
		try {
			LoadTask task;
			checkType(l,1,out task);
			System.String path;
			checkType(l,2,out path);
			System.Action<System.String> callback;
			// The callback comes third here, after the LoadTask at index 1 and the path at index
			// 2.
			LuaDelegation.checkDelegate(l,3,out callback);
			UtilsIO.OnCompleted(task,path,callback);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Adds each static wrapper to the UtilsIO type table, then creates the metatable with
	/// constructor as the Lua-side way to make new UtilsIO objects.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"UtilsIO");
		addMember(l,CreateDirectory_s);
		addMember(l,ReadAllText_s);
		addMember(l,WriteAllText_s);
		addMember(l,ReadAllBytes_s);
		addMember(l,WriteAllBytes_s);
		addMember(l,RollbackResVersion_s);
		addMember(l,OnCompleted_s);
		createTypeMetatable(l,constructor, typeof(UtilsIO));
	}
}
