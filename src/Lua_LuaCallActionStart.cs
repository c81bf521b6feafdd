/*
 * Binds the LuaCallActionStart component to Lua through SLua. Add forwards a string to the
 * instance in stack slot 1, while startNoParamCall, startCall and list are static fields reached
 * through the type and shared by all instances. reg builds the Lua type table and a metatable
 * whose parent is MonoBehaviour.
 */
using SLua;
using System;
using System.Collections.Generic;
using LuaInterface;

public class Lua_LuaCallActionStart : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Add(IntPtr l) {
		try {
			LuaCallActionStart self = (LuaCallActionStart)checkSelf(l);
			string a1;
			checkType(l, 2, out a1);
			self.Add(a1);
			// Returning 1 hands the pushed true back as the call's result; exceptions from
			// checkSelf or checkType become Lua errors in the catch.
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_startNoParamCall(IntPtr l) {
		try {
			System.Action v;
			// Op 0 assigns v, 1 adds it and 2 removes it. Any other op leaves the field untouched
			// while still returning true.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if (op == 0) {
				LuaCallActionStart.startNoParamCall = v;
			}
			else if(op==1) {
				LuaCallActionStart.startNoParamCall += v;
			}
			else if(op==2) {
				LuaCallActionStart.startNoParamCall -= v;
			}
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_startCall(IntPtr l) {
		try {
			System.Action<string> v;
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if (op == 0) {
				LuaCallActionStart.startCall = v;
			}
			else if(op==1) {
				LuaCallActionStart.startCall += v;
			}
			else if(op==2) {
				LuaCallActionStart.startCall -= v;
			}
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_list(IntPtr l) {
		try {
			pushValue(l,true);
			// Two values are pushed, the true flag and then the list, which is why the method
			// returns 2.
			pushValue(l,LuaCallActionStart.list);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_list(IntPtr l) {
		try {
			System.Collections.Generic.List<string> v;
			checkType(l,2,out v);
			LuaCallActionStart.list=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"LuaCallActionStart");
		addMember(l,Add);
		// A null getter makes the delegate write-only from Lua.
		addMember(l,"startNoParamCall",null,set_startNoParamCall,false);
		addMember(l,"startCall",null,set_startCall,false);
		addMember(l,"list",get_list,set_list,false);
		createTypeMetatable(l,null, typeof(LuaCallActionStart),typeof(UnityEngine.MonoBehaviour));
	}
}
