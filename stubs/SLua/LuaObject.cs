// SLua runtime replacement (stand-in): the helpers the generated Lua_*.cs bindings call, written
// over KeraLua's native Lua 5.4. A C# object reaches Lua as a userdata holding an id; registered
// types get the members their binding added, other objects are reached through reflection. Lua
// errors are raised only by the Lua-side helper code (slua.lua), never from C#.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;
using LuaInterface;

namespace SLua
{
	public class LuaObject
	{
		const string ObjectMeta = "cs:object";
		static readonly Dictionary<int, object> objects = new Dictionary<int, object>();
		static readonly Dictionary<object, int> ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
		static readonly Dictionary<int, int> userdata = new Dictionary<int, int>();
		static readonly Dictionary<LuaCSFunction, KeraLua.LuaFunction> natives = new Dictionary<LuaCSFunction, KeraLua.LuaFunction>();
		static int nextId;

		internal static Lua Of(IntPtr l)
		{
			return Lua.FromIntPtr(l);
		}

		internal static void PushString(Lua lua, string s)
		{
			if (s == null) lua.PushNil();
			else lua.PushBuffer(Encoding.UTF8.GetBytes(s));
		}

		internal static string ToStr(Lua lua, int p)
		{
			byte[] bytes = lua.ToBuffer(p, false);
			return bytes == null ? "(" + lua.TypeName(lua.Type(p)) + ")" : Encoding.UTF8.GetString(bytes);
		}

		// upvalues: how many values above it on the stack the function closes over.
		internal static void PushFunction(Lua lua, LuaCSFunction f, int upvalues = 0)
		{
			lock (natives)
			{
				if (!natives.TryGetValue(f, out KeraLua.LuaFunction native))
				{
					native = new KeraLua.LuaFunction(f.Invoke);
					natives[f] = native;
				}
				lua.PushCClosure(native, upvalues);
			}
		}

		// ---- values from C# to Lua ----

		public static void pushValue(IntPtr l, bool b) { Of(l).PushBoolean(b); }
		public static void pushValue(IntPtr l, int i) { Of(l).PushInteger(i); }
		public static void pushValue(IntPtr l, float f) { Of(l).PushNumber(f); }
		public static void pushValue(IntPtr l, string s) { PushString(Of(l), s); }
		public static void pushValue(IntPtr l, byte[] b) { PushAny(Of(l), b); }
		public static void pushValue(IntPtr l, LuaTable t) { PushAny(Of(l), t); }
		public static void pushValue(IntPtr l, UnityEngine.Object o) { PushAny(Of(l), o); }
		public static void pushValue(IntPtr l, object o) { PushAny(Of(l), o); }

		internal static void PushAny(Lua lua, object o)
		{
			switch (o)
			{
				case null: lua.PushNil(); return;
				case bool b: lua.PushBoolean(b); return;
				case string s: PushString(lua, s); return;
				case byte[] bytes: lua.PushBuffer(bytes); return;
				case LuaVar v: v.push(lua); return;
				case UnityEngine.Object u when u.destroyed: lua.PushNil(); return;
				case int or long or short or byte or uint: lua.PushInteger(Convert.ToInt64(o)); return;
				case float or double or decimal: lua.PushNumber(Convert.ToDouble(o)); return;
			}
			int id;
			lock (objects)
			{
				if (!ids.TryGetValue(o, out id))
				{
					id = ++nextId;
					ids[o] = id;
					objects[id] = o;
				}
			}
			lua.GetField((int)LuaRegistry.Index, "slua.cache");
			if (lua.RawGetInteger(-1, id) == LuaType.UserData)
			{
				lua.Remove(-2);
				return;
			}
			lua.Pop(1);
			lock (objects) userdata[id] = userdata.GetValueOrDefault(id) + 1;
			Marshal.WriteInt32(lua.NewUserData(sizeof(int)), id);
			PushMetatable(lua, o.GetType());
			lua.SetMetaTable(-2);
			lua.PushCopy(-1);
			lua.RawSetInteger(-3, id);
			lua.Remove(-2);
		}

		// The metatable of the nearest registered type in the object's class chain, else the
		// reflection one.
		static void PushMetatable(Lua lua, Type t)
		{
			for (; t != null; t = t.BaseType)
			{
				if (lua.GetMetaTable("cs:" + t.FullName) == LuaType.Table) return;
				lua.Pop(1);
			}
			lua.GetMetaTable(ObjectMeta);
		}

		// ---- values from Lua to C# ----

		internal static object ToUserObject(Lua lua, int p)
		{
			if (lua.Type(p) != LuaType.UserData || lua.GetMetaField(p, "__cs") == LuaType.Nil) return null;
			lua.Pop(1);
			lock (objects) return objects[Marshal.ReadInt32(lua.ToUserData(p))];
		}

		// Any Lua value as the plainest C# value: integers as long, other numbers as double.
		internal static object ToAny(Lua lua, int p)
		{
			switch (lua.Type(p))
			{
				case LuaType.Boolean: return lua.ToBoolean(p);
				case LuaType.Number: return lua.IsInteger(p) ? (object)lua.ToInteger(p) : lua.ToNumber(p);
				case LuaType.String: return ToStr(lua, p);
				case LuaType.Table: return new LuaTable(lua, p);
				case LuaType.Function: return LuaFunction.Of(lua, p);
				case LuaType.UserData: return ToUserObject(lua, p);
				default: return null;
			}
		}

		internal static object CheckValue(Lua lua, int p, Type t)
		{
			p = lua.AbsIndex(p);
			LuaType lt = lua.Type(p);
			bool nil = lt == LuaType.Nil || lt == LuaType.None;
			if (t == typeof(object)) return ToAny(lua, p);
			if (t == typeof(bool))
			{
				if (lt == LuaType.Boolean) return lua.ToBoolean(p);
			}
			else if (t.IsPrimitive || t == typeof(decimal))
			{
				// An integer slot truncates a fraction, as a cast does.
				if (lt == LuaType.Number) return Convert.ChangeType(t == typeof(float) || t == typeof(double) ? lua.ToNumber(p) : Math.Truncate(lua.ToNumber(p)), t);
			}
			else if (t.IsEnum)
			{
				if (lt == LuaType.Number) return Enum.ToObject(t, (long)lua.ToNumber(p));
			}
			else if (nil)
			{
				if (!t.IsValueType) return null;
			}
			else if (t == typeof(string))
			{
				if (lt == LuaType.String) return ToStr(lua, p);
			}
			else if (t == typeof(byte[]) && lt == LuaType.String)
			{
				return lua.ToBuffer(p, false);
			}
			else if (t == typeof(LuaTable) && lt == LuaType.Table)
			{
				return new LuaTable(lua, p);
			}
			else if (t == typeof(LuaFunction) && lt == LuaType.Function)
			{
				return LuaFunction.Of(lua, p);
			}
			else if (typeof(Delegate).IsAssignableFrom(t) && lt == LuaType.Function)
			{
				return LuaFunction.Of(lua, p).ToDelegate(t);
			}
			else if (t == typeof(List<string>) && lt == LuaType.Table)
			{
				List<string> list = new List<string>();
				for (int i = 1; lua.RawGetInteger(p, i) != LuaType.Nil; i++)
				{
					list.Add((string)CheckValue(lua, -1, typeof(string)));
					lua.Pop(1);
				}
				lua.Pop(1);
				return list;
			}
			else if (lt == LuaType.UserData)
			{
				object o = ToUserObject(lua, p);
				if (t.IsInstanceOfType(o)) return o;
				if (o != null) throw new Exception("arg " + p + " expects " + t.Name + ", got " + o.GetType().Name);
			}
			throw new Exception("arg " + p + " expects " + t.Name + ", got " + (lt == LuaType.None ? "no value" : lua.TypeName(lt)));
		}

		/// <summary>
		/// In this stub a type mismatch throws a C# exception, which the binding's catch passes to
		/// error(). SLua's checkType instead raises a Lua error through the luaL_check functions.
		/// </summary>
		public static bool checkType(IntPtr l, int p, out string v) { v = (string)CheckValue(Of(l), p, typeof(string)); return true; }
		public static bool checkType(IntPtr l, int p, out int v) { v = (int)CheckValue(Of(l), p, typeof(int)); return true; }
		public static bool checkType(IntPtr l, int p, out float v) { v = (float)CheckValue(Of(l), p, typeof(float)); return true; }
		public static bool checkType(IntPtr l, int p, out bool v) { v = (bool)CheckValue(Of(l), p, typeof(bool)); return true; }
		public static bool checkType(IntPtr l, int p, out byte[] v) { v = (byte[])CheckValue(Of(l), p, typeof(byte[])); return true; }
		public static bool checkType(IntPtr l, int p, out LuaTable v) { v = (LuaTable)CheckValue(Of(l), p, typeof(LuaTable)); return true; }
		public static bool checkType(IntPtr l, int p, out List<string> v) { v = (List<string>)CheckValue(Of(l), p, typeof(List<string>)); return true; }
		public static bool checkType<T>(IntPtr l, int p, out T v) { v = (T)CheckValue(Of(l), p, typeof(T)); return true; }

		public static object checkSelf(IntPtr l)
		{
			object o = ToUserObject(Of(l), 1);
			if (o == null) throw new Exception("arg 1 expects self, call with ':'");
			return o;
		}

		public static int error(IntPtr l, Exception e)
		{
			while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
			Lua lua = Of(l);
			lua.PushBoolean(false);
			PushString(lua, e.Message);
			return 2;
		}

		// ---- registration: getTypeTable, addMember..., createTypeMetatable ----

		public static void getTypeTable(IntPtr l, string name)
		{
			Lua lua = Of(l);
			lua.NewTable();
			PushString(lua, name);
			lua.SetField(-2, "name");
			foreach (string part in new[] { "methods", "statics", "props", "sprops" })
			{
				lua.NewTable();
				lua.SetField(-2, part);
			}
		}

		// A name ending in _s is a static function, called without the suffix and without self.
		public static void addMember(IntPtr l, LuaCSFunction f)
		{
			Lua lua = Of(l);
			string name = f.Method.Name;
			bool isStatic = name.EndsWith("_s");
			lua.GetField(-1, isStatic ? "statics" : "methods");
			PushFunction(lua, f);
			lua.SetField(-2, isStatic ? name.Substring(0, name.Length - 2) : name);
			lua.Pop(1);
		}

		public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool instance)
		{
			Lua lua = Of(l);
			lua.GetField(-1, instance ? "props" : "sprops");
			lua.NewTable();
			if (get != null)
			{
				PushFunction(lua, get);
				lua.SetField(-2, "get");
			}
			if (set != null)
			{
				PushFunction(lua, set);
				lua.SetField(-2, "set");
			}
			lua.SetField(-2, name);
			lua.Pop(1);
		}

		public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self)
		{
			createTypeMetatable(l, con, self, null);
		}

		public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent)
		{
			Lua lua = Of(l);
			lua.NewMetaTable("cs:" + self.FullName);
			lua.GetField((int)LuaRegistry.Index, "slua.define");
			lua.PushCopy(-3);
			lua.PushCopy(-3);
			if (con == null) lua.PushNil();
			else PushFunction(lua, con);
			PushString(lua, parent == null ? null : "cs:" + parent.FullName);
			if (lua.PCall(4, 0, 0) != LuaStatus.OK)
			{
				UnityEngine.Debug.LogError(ToStr(lua, -1));
				lua.Pop(1);
			}
			lua.Pop(2);
		}

		// ---- objects of unregistered types: public members through reflection ----

		static readonly LuaCSFunction objIndex = ObjIndex, objNewIndex = ObjNewIndex, objCall = ObjCall, collect = Collect;

		// __gc: the object is let go once no Lua state holds a userdata of it.
		static int Collect(IntPtr l)
		{
			int id = Marshal.ReadInt32(Of(l).ToUserData(1));
			lock (objects)
			{
				if (--userdata[id] > 0) return 0;
				userdata.Remove(id);
				ids.Remove(objects[id]);
				objects.Remove(id);
			}
			return 0;
		}

		internal static void Init(Lua lua)
		{
			lua.NewTable();
			lua.NewTable();
			PushString(lua, "v");
			lua.SetField(-2, "__mode");
			lua.SetMetaTable(-2);
			lua.SetField((int)LuaRegistry.Index, "slua.cache");
			lua.NewMetaTable(ObjectMeta);
			lua.Pop(1);
			using (System.IO.Stream s = typeof(LuaObject).Assembly.GetManifestResourceStream("slua.lua"))
			using (System.IO.StreamReader r = new System.IO.StreamReader(s))
			{
				if (lua.LoadBuffer(Encoding.UTF8.GetBytes(r.ReadToEnd()), "@slua.lua") != LuaStatus.OK) throw new Exception(ToStr(lua, -1));
			}
			lua.PushCopy((int)LuaRegistry.Index);
			PushFunction(lua, objIndex);
			PushFunction(lua, objNewIndex);
			PushFunction(lua, collect);
			if (lua.PCall(4, 0, 0) != LuaStatus.OK) throw new Exception(ToStr(lua, -1));
		}

		static int ObjIndex(IntPtr l)
		{
			try
			{
				Lua lua = Of(l);
				object o = checkSelf(l);
				if (lua.IsInteger(2) && o is IList list)
				{
					pushValue(l, true);
					PushAny(lua, list[(int)lua.ToInteger(2)]);
					return 2;
				}
				string name = (string)CheckValue(lua, 2, typeof(string));
				Type t = o.GetType();
				pushValue(l, true);
				PropertyInfo prop = FindProperty(t, name);
				FieldInfo field = t.GetField(name, BindingFlags.Public | BindingFlags.Instance);
				if (prop != null) PushAny(lua, prop.GetValue(o));
				else if (field != null) PushAny(lua, field.GetValue(o));
				else if (t.GetMember(name, MemberTypes.Method, BindingFlags.Public | BindingFlags.Instance).Length > 0)
				{
					PushString(lua, name);
					PushFunction(lua, objCall, 1);
				}
				else lua.PushNil();
				return 2;
			}
			catch (Exception e)
			{
				return error(l, e);
			}
		}

		static int ObjNewIndex(IntPtr l)
		{
			try
			{
				Lua lua = Of(l);
				object o = checkSelf(l);
				if (lua.IsInteger(2) && o is IList list)
				{
					Type item = list.GetType().IsGenericType ? list.GetType().GetGenericArguments()[0] : typeof(object);
					list[(int)lua.ToInteger(2)] = CheckValue(lua, 3, item);
					pushValue(l, true);
					return 1;
				}
				string name = (string)CheckValue(lua, 2, typeof(string));
				PropertyInfo prop = FindProperty(o.GetType(), name);
				FieldInfo field = o.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
				if (prop != null && prop.CanWrite) prop.SetValue(o, CheckValue(lua, 3, prop.PropertyType));
				else if (field != null) field.SetValue(o, CheckValue(lua, 3, field.FieldType));
				else throw new Exception("no member '" + name + "' to set on " + o.GetType().Name);
				pushValue(l, true);
				return 1;
			}
			catch (Exception e)
			{
				return error(l, e);
			}
		}

		static PropertyInfo FindProperty(Type t, string name)
		{
			foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (p.Name == name && p.GetIndexParameters().Length == 0) return p;
			}
			return null;
		}

		// obj:Method(...): the public instance method of that name and argument count whose
		// parameters the arguments convert to; pushes true, then the result unless it is void.
		static int ObjCall(IntPtr l)
		{
			try
			{
				Lua lua = Of(l);
				string name = ToStr(lua, Lua.UpValueIndex(1));
				object o = checkSelf(l);
				int argc = lua.GetTop() - 1;
				Exception last = null;
				foreach (MethodInfo m in o.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
				{
					ParameterInfo[] ps = m.GetParameters();
					if (m.Name != name || ps.Length != argc || m.IsGenericMethodDefinition) continue;
					object[] args = new object[argc];
					try
					{
						for (int i = 0; i < argc; i++) args[i] = CheckValue(lua, i + 2, ps[i].ParameterType);
					}
					catch (Exception e)
					{
						last = e;
						continue;
					}
					object ret = m.Invoke(o, args);
					pushValue(l, true);
					if (m.ReturnType == typeof(void)) return 1;
					PushAny(lua, ret);
					return 2;
				}
				throw last ?? new Exception("No matched override function " + name + " with " + argc + " arguments");
			}
			catch (Exception e)
			{
				return error(l, e);
			}
		}
	}
}
