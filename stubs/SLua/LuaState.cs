// SLua runtime replacement (stand-in): the Lua state the game creates, and the references to Lua
// tables and functions that C# holds. Every call from C# into Lua runs protected; a Lua error
// comes back as a LuaException.
using System;
using System.Collections.Generic;
using System.Text;
using KeraLua;

namespace SLua
{
	public class LuaException : Exception
	{
		public LuaException(string message) : base(message) { }
	}

	public class LuaState : IDisposable
	{
		readonly Lua lua;

		public IntPtr L { get { return lua.Handle; } }

		public LuaState()
		{
			lua = new Lua();
			lua.Encoding = Encoding.UTF8;
			LuaObject.Init(lua);
		}

		// Runs a chunk and gives its first result.
		public object doString(string chunk, string chunkName = "chunk")
		{
			int top = lua.GetTop();
			if (lua.LoadBuffer(Encoding.UTF8.GetBytes(chunk), chunkName) != LuaStatus.OK) throw LuaVar.Failure(lua);
			LuaVar.Call(lua, 0, top);
			object ret = lua.GetTop() > top ? LuaObject.ToAny(lua, top + 1) : null;
			lua.SetTop(top);
			return ret;
		}

		public object this[string name]
		{
			get
			{
				lua.GetGlobal(name);
				object ret = LuaObject.ToAny(lua, -1);
				lua.Pop(1);
				return ret;
			}
			set
			{
				LuaObject.PushAny(lua, value);
				lua.SetGlobal(name);
			}
		}

		public LuaTable newTable()
		{
			lua.NewTable();
			LuaTable t = new LuaTable(lua, -1);
			lua.Pop(1);
			return t;
		}

		public void Dispose()
		{
			lua.Dispose();
		}
	}

	public abstract class LuaVar
	{
		protected readonly Lua state;
		protected readonly int reference;

		protected LuaVar(Lua lua, int p)
		{
			state = lua.MainThread;
			lua.PushCopy(p);
			reference = lua.Ref(LuaRegistry.Index);
		}

		internal void push(Lua lua)
		{
			lua.RawGetInteger((int)LuaRegistry.Index, reference);
		}

		internal static LuaException Failure(Lua lua)
		{
			LuaException e = new LuaException(LuaObject.ToStr(lua, -1));
			lua.Pop(1);
			return e;
		}

		// Calls the function under its arguments (pcall) and leaves its results above top.
		internal static void Call(Lua lua, int argc, int top)
		{
			if (lua.PCall(argc, -1, 0) != LuaStatus.OK)
			{
				LuaException e = Failure(lua);
				lua.SetTop(top);
				throw e;
			}
		}
	}

	public class LuaTable : LuaVar, IEnumerable<KeyValuePair<object, object>>
	{
		internal LuaTable(Lua lua, int p) : base(lua, p) { }

		public IEnumerator<KeyValuePair<object, object>> GetEnumerator()
		{
			List<KeyValuePair<object, object>> pairs = new List<KeyValuePair<object, object>>();
			push(state);
			state.PushNil();
			while (state.Next(-2))
			{
				pairs.Add(new KeyValuePair<object, object>(LuaObject.ToAny(state, -2), LuaObject.ToAny(state, -1)));
				state.Pop(1);
			}
			state.Pop(1);
			return pairs.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		public object this[string key]
		{
			get { return get(key); }
			set { put(key, value); }
		}

		public object this[int index]
		{
			get { return get(index); }
			set { put(index, value); }
		}

		object get(object key)
		{
			push(state);
			LuaObject.PushAny(state, key);
			state.GetTable(-2);
			object ret = LuaObject.ToAny(state, -1);
			state.Pop(2);
			return ret;
		}

		void put(object key, object value)
		{
			push(state);
			LuaObject.PushAny(state, key);
			LuaObject.PushAny(state, value);
			state.SetTable(-3);
			state.Pop(1);
		}
	}

	public class LuaFunction : LuaVar
	{
		static readonly Dictionary<(IntPtr, int), LuaFunction> functions = new Dictionary<(IntPtr, int), LuaFunction>();
		readonly Dictionary<Type, Delegate> delegates = new Dictionary<Type, Delegate>();

		LuaFunction(Lua lua, int p) : base(lua, p) { }

		// The same Lua function always gives the same LuaFunction, so its delegates are equal too.
		internal static LuaFunction Of(Lua lua, int p)
		{
			p = lua.AbsIndex(p);
			lua.GetField((int)LuaRegistry.Index, "slua.functions");
			if (lua.Type(-1) != LuaType.Table)
			{
				lua.Pop(1);
				lua.NewTable();
				lua.PushCopy(-1);
				lua.SetField((int)LuaRegistry.Index, "slua.functions");
			}
			lua.PushCopy(p);
			lua.RawGet(-2);
			LuaFunction f;
			lock (functions)
			{
				if (lua.IsInteger(-1))
				{
					f = functions[(lua.MainThread.Handle, (int)lua.ToInteger(-1))];
				}
				else
				{
					f = new LuaFunction(lua, p);
					functions[(lua.MainThread.Handle, f.reference)] = f;
					lua.PushCopy(p);
					lua.PushInteger(f.reference);
					lua.RawSet(-4);
				}
			}
			lua.Pop(2);
			return f;
		}

		public object call(params object[] args)
		{
			int top = state.GetTop();
			push(state);
			foreach (object a in args) LuaObject.PushAny(state, a);
			Call(state, args.Length, top);
			object ret = state.GetTop() > top ? LuaObject.ToAny(state, top + 1) : null;
			state.SetTop(top);
			return ret;
		}

		// A call from C# that must not throw: a Lua error is logged.
		void invoke(params object[] args)
		{
			try
			{
				call(args);
			}
			catch (LuaException e)
			{
				UnityEngine.Debug.LogError(e.Message);
			}
		}

		internal Delegate ToDelegate(Type t)
		{
			lock (delegates)
			{
				if (!delegates.TryGetValue(t, out Delegate d))
				{
					// Only Action, Action<string> and Action<string, string> can be made from a
					// Lua function in this stub, and any other type throws. SLua's generated
					// delegation code covers every delegate type it was generated for.
					if (t == typeof(Action)) d = new Action(() => invoke());
					else if (t == typeof(Action<string>)) d = new Action<string>(a => invoke(a));
					else if (t == typeof(Action<string, string>)) d = new Action<string, string>((a, b) => invoke(a, b));
					else throw new Exception("no Lua function can become a " + t.Name);
					delegates[t] = d;
				}
				return d;
			}
		}
	}

	public class LuaDelegation : LuaObject
	{
		// A function gives op 0 (replace), {"+=", f} op 1 (add), {"-=", f} op 2 (remove), nil a
		// null delegate.
		static int check<T>(IntPtr l, int p, out T ua) where T : Delegate
		{
			Lua lua = Of(l);
			int op = 0;
			if (lua.Type(p) == LuaType.Table)
			{
				lua.RawGetInteger(p, 1);
				string how = lua.Type(-1) == LuaType.String ? ToStr(lua, -1) : null;
				lua.Pop(1);
				op = how == "+=" ? 1 : how == "-=" ? 2 : throw new Exception("arg " + p + " expects a function, {\"+=\", f} or {\"-=\", f}");
				lua.RawGetInteger(p, 2);
				ua = (T)CheckValue(lua, -1, typeof(T));
				lua.Pop(1);
				return op;
			}
			ua = (T)CheckValue(lua, p, typeof(T));
			return op;
		}

		public static int checkDelegate(IntPtr l, int p, out Action ua) { return check(l, p, out ua); }
		public static int checkDelegate(IntPtr l, int p, out Action<string> ua) { return check(l, p, out ua); }
		public static int checkDelegate(IntPtr l, int p, out Action<string, string> ua) { return check(l, p, out ua); }
	}
}
