// Stand-in for SLua's LuaInterface namespace (SLua runtime replacement): the delegate type of a
// C# function that Lua calls, the attribute the bindings carry for AOT builds, and the two raw
// Lua API calls the bindings make, handed on to KeraLua's native Lua 5.4.
using System;

namespace LuaInterface
{
	public delegate int LuaCSFunction(IntPtr l);

	[AttributeUsage(AttributeTargets.Method)]
	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type) { }
	}

	public static class LuaDLL
	{
		public static int lua_gettop(IntPtr l)
		{
			return KeraLua.Lua.FromIntPtr(l).GetTop();
		}

		public static void lua_pushstring(IntPtr l, string s)
		{
			SLua.LuaObject.pushValue(l, s);
		}
	}
}
