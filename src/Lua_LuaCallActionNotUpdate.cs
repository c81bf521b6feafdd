/*
 * Exposes the LuaCallActionNotUpdate component to Lua through SLua. Each static method here is a
 * Lua-callable function that reads its arguments from the Lua stack, forwards them to the
 * component or to its static fields, and pushes its results back onto the stack. The five Add
 * methods act on the instance in stack slot 1. The delegate and list accessors read or write
 * static fields, so a change made through one object or through the type table is seen by every
 * instance. reg must run against the Lua state to build the type table before scripts can reach
 * any of these members.
 */
using SLua;
using System;
using System.Collections.Generic;
using LuaInterface;

public class Lua_LuaCallActionNotUpdate : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddAwake(IntPtr l) {
		// Slot 1 must hold the component and slot 2 a string. If checkSelf or checkType meets a
		// mismatch it throws, and the catch turns that exception into a Lua error through error(l,
		// e).
		try {
			LuaCallActionNotUpdate self = (LuaCallActionNotUpdate)checkSelf(l);
			string a1;
			checkType(l, 2, out a1);
			self.AddAwake(a1);
			// The pushed true is a success flag, and returning 1 tells Lua how many values were
			// pushed, so obj:AddAwake("x") yields true in the script.
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddStart(IntPtr l) {
		try {
			LuaCallActionNotUpdate self = (LuaCallActionNotUpdate)checkSelf(l);
			string a1;
			checkType(l, 2, out a1);
			// Forwards the slot-2 string to the instance's AddStart, with the same stack layout,
			// true result and error path as AddAwake.
			self.AddStart(a1);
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
			LuaCallActionNotUpdate self = (LuaCallActionNotUpdate)checkSelf(l);
			string a1;
			checkType(l, 2, out a1);
			// Forwards to AddDestroy, following the same pattern as AddAwake.
			self.AddDestroy(a1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddEnable(IntPtr l) {
		try {
			LuaCallActionNotUpdate self = (LuaCallActionNotUpdate)checkSelf(l);
			string a1;
			checkType(l, 2, out a1);
			// Forwards to AddEnable, following the same pattern as AddAwake.
			self.AddEnable(a1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddDisable(IntPtr l) {
		try {
			LuaCallActionNotUpdate self = (LuaCallActionNotUpdate)checkSelf(l);
			string a1;
			checkType(l, 2, out a1);
			// Forwards to AddDisable, following the same pattern as AddAwake.
			self.AddDisable(a1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_awakeNoParamCall(IntPtr l) {
		try {
			System.Action v;
			// checkDelegate reads the Lua value in slot 2 into v and returns an op code. Op 0
			// replaces the static delegate, 1 appends v with += and 2 removes it with -=. Any
			// other code leaves the field unchanged yet still reports true.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if (op == 0) {
				// Plain assignment drops every handler attached before, whether it was added from
				// Lua or from C#.
				LuaCallActionNotUpdate.awakeNoParamCall = v;
			}
			else if(op==1) {
				LuaCallActionNotUpdate.awakeNoParamCall += v;
			}
			else if(op==2) {
				// Under C# delegate rules, -= only removes a delegate equal to one already in the
				// invocation list; otherwise the field stays as it was.
				LuaCallActionNotUpdate.awakeNoParamCall -= v;
			}
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_startNoParamCall(IntPtr l) {
		try {
			System.Action v;
			// The op handling matches set_awakeNoParamCall but targets the static startNoParamCall
			// field.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if (op == 0) {
				LuaCallActionNotUpdate.startNoParamCall = v;
			}
			else if(op==1) {
				LuaCallActionNotUpdate.startNoParamCall += v;
			}
			else if(op==2) {
				LuaCallActionNotUpdate.startNoParamCall -= v;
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
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if (op == 0) {
				LuaCallActionNotUpdate.destroyNoParamCall = v;
			}
			else if(op==1) {
				LuaCallActionNotUpdate.destroyNoParamCall += v;
			}
			else if(op==2) {
				LuaCallActionNotUpdate.destroyNoParamCall -= v;
			}
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_enableNoParamCall(IntPtr l) {
		try {
			System.Action v;
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if (op == 0) {
				LuaCallActionNotUpdate.enableNoParamCall = v;
			}
			else if(op==1) {
				LuaCallActionNotUpdate.enableNoParamCall += v;
			}
			else if(op==2) {
				LuaCallActionNotUpdate.enableNoParamCall -= v;
			}
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_disableNoParamCall(IntPtr l) {
		try {
			System.Action v;
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if (op == 0) {
				LuaCallActionNotUpdate.disableNoParamCall = v;
			}
			else if(op==1) {
				LuaCallActionNotUpdate.disableNoParamCall += v;
			}
			else if(op==2) {
				LuaCallActionNotUpdate.disableNoParamCall -= v;
			}
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_awakeCall(IntPtr l) {
		try {
			System.Action<string> v;
			// This handler takes a string, so v is an Action<string> rather than a plain Action;
			// the op codes behave the same way.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if (op == 0) {
				LuaCallActionNotUpdate.awakeCall = v;
			}
			else if(op==1) {
				LuaCallActionNotUpdate.awakeCall += v;
			}
			else if(op==2) {
				LuaCallActionNotUpdate.awakeCall -= v;
			}
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_awakeList(IntPtr l) {
		try {
			// A getter pushes two values, first the true flag and then the static list, and
			// returns 2 to count both.
			pushValue(l,true);
			pushValue(l,LuaCallActionNotUpdate.awakeList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_awakeList(IntPtr l) {
		try {
			System.Collections.Generic.List<string> v;
			// The static field is overwritten with the list read from slot 2, not merged with its
			// current contents.
			checkType(l,2,out v);
			LuaCallActionNotUpdate.awakeList=v;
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
			// This setter uses the same 0/1/2 op handling as set_awakeCall, applied to startCall.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if (op == 0) {
				LuaCallActionNotUpdate.startCall = v;
			}
			else if(op==1) {
				LuaCallActionNotUpdate.startCall += v;
			}
			else if(op==2) {
				LuaCallActionNotUpdate.startCall -= v;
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
			pushValue(l,LuaCallActionNotUpdate.startList);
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
			// This replaces the whole startList field, as set_awakeList does for awakeList.
			checkType(l,2,out v);
			LuaCallActionNotUpdate.startList=v;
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
				LuaCallActionNotUpdate.destroyCall = v;
			}
			else if(op==1) {
				LuaCallActionNotUpdate.destroyCall += v;
			}
			else if(op==2) {
				LuaCallActionNotUpdate.destroyCall -= v;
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
			pushValue(l,LuaCallActionNotUpdate.destroyList);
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
			checkType(l,2,out v);
			LuaCallActionNotUpdate.destroyList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_enableCall(IntPtr l) {
		try {
			System.Action<string> v;
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if (op == 0) {
				LuaCallActionNotUpdate.enableCall = v;
			}
			else if(op==1) {
				LuaCallActionNotUpdate.enableCall += v;
			}
			else if(op==2) {
				LuaCallActionNotUpdate.enableCall -= v;
			}
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_enableList(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,LuaCallActionNotUpdate.enableList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_enableList(IntPtr l) {
		try {
			System.Collections.Generic.List<string> v;
			checkType(l,2,out v);
			LuaCallActionNotUpdate.enableList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_disableCall(IntPtr l) {
		try {
			System.Action<string> v;
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if (op == 0) {
				LuaCallActionNotUpdate.disableCall = v;
			}
			else if(op==1) {
				LuaCallActionNotUpdate.disableCall += v;
			}
			else if(op==2) {
				LuaCallActionNotUpdate.disableCall -= v;
			}
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_disableList(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,LuaCallActionNotUpdate.disableList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_disableList(IntPtr l) {
		try {
			System.Collections.Generic.List<string> v;
			checkType(l,2,out v);
			LuaCallActionNotUpdate.disableList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// getTypeTable opens the Lua table named LuaCallActionNotUpdate and each addMember call adds
	/// an entry to it. createTypeMetatable runs last to build the type's metatable with
	/// MonoBehaviour as the parent type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"LuaCallActionNotUpdate");
		addMember(l,AddAwake);
		addMember(l,AddStart);
		addMember(l,AddDestroy);
		addMember(l,AddEnable);
		addMember(l,AddDisable);
		// Delegate members are registered with a null getter, so Lua can assign, add or remove
		// handlers but cannot read the current delegate back.
		addMember(l,"awakeNoParamCall",null,set_awakeNoParamCall,false);
		addMember(l,"startNoParamCall",null,set_startNoParamCall,false);
		addMember(l,"destroyNoParamCall",null,set_destroyNoParamCall,false);
		addMember(l,"enableNoParamCall",null,set_enableNoParamCall,false);
		addMember(l,"disableNoParamCall",null,set_disableNoParamCall,false);
		addMember(l,"awakeCall",null,set_awakeCall,false);
		// List members get both a getter and a setter, so scripts can read each list and replace
		// it.
		addMember(l,"awakeList",get_awakeList,set_awakeList,false);
		addMember(l,"startCall",null,set_startCall,false);
		addMember(l,"startList",get_startList,set_startList,false);
		addMember(l,"destroyCall",null,set_destroyCall,false);
		addMember(l,"destroyList",get_destroyList,set_destroyList,false);
		addMember(l,"enableCall",null,set_enableCall,false);
		addMember(l,"enableList",get_enableList,set_enableList,false);
		addMember(l,"disableCall",null,set_disableCall,false);
		addMember(l,"disableList",get_disableList,set_disableList,false);
		// Any member not added above is missing from this type's table, even if the C# class
		// defines it.
		createTypeMetatable(l,null, typeof(LuaCallActionNotUpdate),typeof(UnityEngine.MonoBehaviour));
	}
}
