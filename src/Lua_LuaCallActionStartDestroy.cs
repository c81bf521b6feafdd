/*
 * Exposes the LuaCallActionStartDestroy component to Lua through SLua. AddStart and AddDestroy
 * forward a string from stack slot 2 to the instance in slot 1. The start and destroy delegates
 * and lists are static fields that every instance shares. Delegate setters assign, add or remove
 * handlers according to the op code that checkDelegate returns. reg has to run on the Lua state
 * before scripts can use any of this.
 */
using SLua;
using System;
using System.Collections.Generic;
using LuaInterface;

public class Lua_LuaCallActionStartDestroy : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddStart(IntPtr l) {
		try {
			LuaCallActionStartDestroy self = (LuaCallActionStartDestroy)checkSelf(l);
			string a1;
			checkType(l, 2, out a1);
			self.AddStart(a1);
			// The true pushed here is the script-visible result, and the 1 returned counts it.
			// Argument mismatches throw and are reported through error(l, e).
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddDestroy(IntPtr l) {
		try {
			LuaCallActionStartDestroy self = (LuaCallActionStartDestroy)checkSelf(l);
			string a1;
			checkType(l, 2, out a1);
			// The stack layout and error handling match AddStart, but the string goes to
			// AddDestroy.
			self.AddDestroy(a1);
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
			// Op 0 replaces startNoParamCall, 1 adds v and 2 removes it. An unrecognised op
			// changes nothing but still pushes true.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if (op == 0) {
				LuaCallActionStartDestroy.startNoParamCall = v;
			}
			else if(op==1) {
				LuaCallActionStartDestroy.startNoParamCall += v;
			}
			else if(op==2) {
				LuaCallActionStartDestroy.startNoParamCall -= v;
			}
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_destroyNoParamCall(IntPtr l) {
		try {
			System.Action v;
			// This handles ops the same way as the start setter, but for destroyNoParamCall.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if (op == 0) {
				LuaCallActionStartDestroy.destroyNoParamCall = v;
			}
			else if(op==1) {
				LuaCallActionStartDestroy.destroyNoParamCall += v;
			}
			else if(op==2) {
				LuaCallActionStartDestroy.destroyNoParamCall -= v;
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
			// v is an Action<string>, so handlers attached here receive a string argument.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if (op == 0) {
				LuaCallActionStartDestroy.startCall = v;
			}
			else if(op==1) {
				LuaCallActionStartDestroy.startCall += v;
			}
			else if(op==2) {
				LuaCallActionStartDestroy.startCall -= v;
			}
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_startList(IntPtr l) {
		try {
			pushValue(l,true);
			// Pushes the success flag and then the list, and returns 2 to count both values.
			pushValue(l,LuaCallActionStartDestroy.startList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_startList(IntPtr l) {
		try {
			System.Collections.Generic.List<string> v;
			// Replaces the static list reference outright rather than adding to the existing
			// entries.
			checkType(l,2,out v);
			LuaCallActionStartDestroy.startList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_destroyCall(IntPtr l) {
		try {
			System.Action<string> v;
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if (op == 0) {
				LuaCallActionStartDestroy.destroyCall = v;
			}
			else if(op==1) {
				LuaCallActionStartDestroy.destroyCall += v;
			}
			else if(op==2) {
				LuaCallActionStartDestroy.destroyCall -= v;
			}
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_destroyList(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,LuaCallActionStartDestroy.destroyList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_destroyList(IntPtr l) {
		try {
			System.Collections.Generic.List<string> v;
			// Overwrites destroyList in the same way that set_startList overwrites startList.
			checkType(l,2,out v);
			LuaCallActionStartDestroy.destroyList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// After getTypeTable, each addMember call registers one entry, and createTypeMetatable must
	/// come last to attach the MonoBehaviour parent.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"LuaCallActionStartDestroy");
		addMember(l,AddStart);
		addMember(l,AddDestroy);
		// A null getter lets Lua set these delegates but not read them.
		addMember(l,"startNoParamCall",null,set_startNoParamCall,false);
		addMember(l,"destroyNoParamCall",null,set_destroyNoParamCall,false);
		addMember(l,"startCall",null,set_startCall,false);
		addMember(l,"startList",get_startList,set_startList,false);
		addMember(l,"destroyCall",null,set_destroyCall,false);
		addMember(l,"destroyList",get_destroyList,set_destroyList,false);
		createTypeMetatable(l,null, typeof(LuaCallActionStartDestroy),typeof(UnityEngine.MonoBehaviour));
	}
}
