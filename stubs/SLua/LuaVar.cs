// Stand-in for SLua's LuaVar, LuaFunction, LuaTable and LuaOut: C# handles on Lua values of a real state.
using System;
using System.Collections.Generic;
using KeraLua;

namespace SLua
{
	public abstract class LuaVar
	{
		internal LuaState state;
		internal int valueref;

		internal LuaVar(LuaState s, Lua L, int p)
		{
			state = s;
			L.PushCopy(p);
			valueref = L.Ref(LuaRegistry.Index);
		}

		~LuaVar() { state.unrefs.Enqueue(valueref); }

		internal void push(Lua L) { L.RawGetInteger(LuaRegistry.Index, valueref); }
	}

	public class LuaFunction : LuaVar
	{
		internal LuaFunction(LuaState s, Lua L, int p) : base(s, L, p) { }

		// Returns nothing as null, one result as itself, several as object[]; a Lua error throws.
		public object call(params object[] args) { return first(invoke(args)); }

		public T cast<T>() where T : class
		{
			push(state.vm);
			try { return (T)(object)LuaObject.delegateOf(state.vm, -1, typeof(T)); }
			finally { state.vm.Pop(1); }
		}

		internal object call1(object[] args)
		{
			object[] r = invoke(args);
			return r.Length > 0 ? r[0] : null;
		}

		object[] invoke(object[] args)
		{
			int n = args == null ? 0 : args.Length;
			state.vm.CheckStack(n + 4);
			push(state.vm);
			for (int i = 0; i < n; i++)
				LuaObject.pushValue(state.L, args[i]);
			return state.pcall(state.vm, n);
		}

		internal static object first(object[] r) { return r.Length == 0 ? null : r.Length == 1 ? r[0] : r; }
	}

	// Values read back: nil null, booleans bool, integers long, other numbers double, strings, tables LuaTable,
	// functions LuaFunction, userdata the C# object.
	public class LuaTable : LuaVar
	{
		public struct TablePair
		{
			public object key;
			public object value;
		}

		internal LuaTable(LuaState s, Lua L, int p) : base(s, L, p) { }

		public LuaTable(LuaState s) : base(s, newTable(s.vm), -1) { s.vm.Pop(1); }

		static Lua newTable(Lua L)
		{
			L.NewTable();
			return L;
		}

		public object this[string key] { get { return get(key); } set { set(key, value); } }

		public object this[int key] { get { return get(key); } set { set(key, value); } }

		object get(object key)
		{
			Lua L = state.vm;
			L.CheckStack(3);
			push(L);
			LuaObject.pushValue(state.L, key);
			L.RawGet(-2);
			object v = LuaObject.toObject(L, -1);
			L.Pop(2);
			return v;
		}

		void set(object key, object v)
		{
			Lua L = state.vm;
			L.CheckStack(3);
			push(L);
			LuaObject.pushValue(state.L, key);
			LuaObject.pushValue(state.L, v);
			L.RawSet(-3);
			L.Pop(1);
		}

		public int length()
		{
			push(state.vm);
			int n = (int)state.vm.RawLen(-1);
			state.vm.Pop(1);
			return n;
		}

		public IEnumerator<TablePair> GetEnumerator()
		{
			Lua L = state.vm;
			var list = new List<TablePair>();
			L.CheckStack(4);
			push(L);
			L.PushNil();
			while (L.Next(-2))
			{
				list.Add(new TablePair { key = LuaObject.toObject(L, -2), value = LuaObject.toObject(L, -1) });
				L.Pop(1);
			}
			L.Pop(1);
			return list.GetEnumerator();
		}
	}

	// Marks an out parameter in matchType; the Lua side passes any value there.
	public class LuaOut { }
}
