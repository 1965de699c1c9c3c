// Stand-in for SLua's LuaState and LuaSvr: one real Lua 5.4 state (KeraLua) and the run of the [LuaBinder] classes on it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using KeraLua;

namespace SLua
{
	public class LuaState
	{
		// Loads a chunk by module name (require, doFile); absoluteFn may be set to the chunk's name for messages.
		public delegate byte[] LoaderDelegate(string fn, ref string absoluteFn);
		public static LoaderDelegate loaderDelegate;

		public IntPtr L;
		internal Lua vm;
		internal int[] refs;
		internal const int CLASS = 0, ADD = 1, PATH = 2, GET = 3, TB = 4, DOFILE = 5, OBJS = 6;
		internal Dictionary<Type, int[]> types = new Dictionary<Type, int[]>();
		internal Dictionary<Type, int> mtCache = new Dictionary<Type, int>();
		internal List<object> slots = new List<object>();
		internal Stack<int> freeSlots = new Stack<int>();
		internal Dictionary<object, int> ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
		internal Dictionary<(IntPtr, Type), WeakReference<Delegate>> delegates = new Dictionary<(IntPtr, Type), WeakReference<Delegate>>();
		internal ConcurrentQueue<int> unrefs = new ConcurrentQueue<int>();
		static Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
		static Dictionary<IntPtr, Lua> luas = new Dictionary<IntPtr, Lua>();
		static List<KeraLua.LuaFunction> keep = new List<KeraLua.LuaFunction>();

		const string boot = """
			local R, gc, tostr, csload, log = ...
			local rawget, rawset, setmetatable, error, type = rawget, rawset, setmetatable, error, type
			-- A wrapper's failure is raised as an error that names the member.
			local function ck(who, ok, ...) if ok then return ... end error(who .. ": " .. tostring((...)), 2) end
			local function wrap(f, who) return function(...) return ck(who, f(...)) end end
			local function path(name)
				local t = _G
				for k in name:gmatch("[^%.]+") do
					local n = rawget(t, k)
					if n == nil then n = {} rawset(t, k, n) end
					t = n
				end
				return t
			end
			local function class(name)
				local c = {m = {}, g = {}, s = {}, sg = {}, ss = {}, st = name and path(name) or {}, name = tostring(name)}
				c.mt = {__gc = gc, __tostring = tostr, __name = name,
					__index = function(o, k)
						local x = c
						repeat
							local v = x.m[k]
							if v ~= nil then return v end
							v = x.g[k]
							if v then return ck(x.name .. "." .. k, v(o)) end
							x = x.base
						until not x
						if type(k) ~= "string" then
							local f = o.getItem
							if f then return f(o, k) end
						end
					end,
					__newindex = function(o, k, v)
						local x = c
						repeat
							local f = x.s[k]
							if f then return ck(x.name .. "." .. k, f(o, v)) end
							x = x.base
						until not x
						if type(k) ~= "string" and o.setItem then return o.setItem(o, k, v) end
						error("no writable member '" .. tostring(k) .. "' in " .. tostring(name), 2)
					end}
				setmetatable(c.st, {
					__index = function(t, k)
						local x = c
						repeat
							local f = x.sg[k]
							if f then return ck(x.name .. "." .. k, f(t)) end
							x = x.base
							if x then f = rawget(x.st, k) if f ~= nil then return f end end
						until not x
					end,
					__newindex = function(t, k, v)
						local x = c
						repeat
							local f = x.ss[k]
							if f then return ck(x.name .. "." .. k, f(t, v)) end
							x = x.base
						until not x
						rawset(t, k, v)
					end,
					__call = function(t, ...)
						if not c.ctor then error(tostring(name) .. " has no constructor", 2) end
						return ck(c.name, c.ctor(t, ...))
					end})
				return c
			end
			local function add(c, k, name, a, b)
				if k == "p" then c.g[name] = a c.s[name] = b
				elseif k == "sp" then c.sg[name] = a c.ss[name] = b
				elseif k == "ctor" then c.ctor = a
				else rawset(c[k], name, wrap(a, c.name .. "." .. name)) end
			end
			local function get(name)
				local t = _G
				for k in name:gmatch("[^%.]+") do
					if type(t) ~= "table" and type(t) ~= "userdata" then return nil end
					t = t[k]
				end
				return t
			end
			local function tb(e) return debug.traceback(tostring(e), 2) end
			local function find(name)
				local src, p = ck("require", csload(name))
				if not src then return nil, p end
				local f, err = load(src, "@" .. p)
				if not f then error("error loading module '" .. name .. "' from '" .. p .. "':\n\t" .. err, 0) end
				return f, p
			end
			local function dofile(name)
				local f, p = find(name)
				if not f then error("cannot find '" .. name .. "': " .. p, 0) end
				return f()
			end
			-- print goes to the engine's log, as SLua's does.
			print = function(...)
				local t = table.pack(...)
				for i = 1, t.n do t[i] = tostring(t[i]) end
				log(table.concat(t, "\t"))
			end
			table.insert(package.searchers, 2, function(name)
				local f, p = find(name)
				if not f then return "\n\t" .. p end
				return f, p
			end)
			return class, add, path, get, tb, dofile, setmetatable({}, {__mode = "v"})
			""";

		public LuaState()
		{
			vm = new Lua();
			vm.Encoding = Encoding.UTF8;
			L = vm.Handle;
			lock (states) { states[L] = this; luas[L] = vm; }
			vm.LoadBuffer(Encoding.UTF8.GetBytes(boot), "slua");
			vm.NewTable();
			foreach (LuaCSFunction f in new LuaCSFunction[] { LuaObject.gc, LuaObject.tostr, csload, log })
				pushFunction(vm, f);
			call(vm, 5, 7);
			refs = new int[7];
			for (int i = 6; i >= 0; i--)
				refs[i] = vm.Ref(LuaRegistry.Index);
			call(vm, CLASS, null, 1);
			LuaObject.register(L, typeof(object));
		}

		// Runs a chunk of Lua source; returns its first result (or object[] for several).
		public object doString(string code, string chunkName = "chunk")
		{
			if (vm.LoadBuffer(Encoding.UTF8.GetBytes(code), chunkName) != LuaStatus.OK)
				throw pop(vm);
			return LuaFunction.first(pcall(vm, 0));
		}

		// Loads a chunk through loaderDelegate and runs it.
		public object doFile(string fn)
		{
			return LuaFunction.first(callR(DOFILE, fn));
		}

		// The function at a dotted global path ("a.b.f"), or null.
		public LuaFunction getFunction(string name)
		{
			return callR(GET, name)[0] as LuaFunction;
		}

		internal object[] callR(int r, string arg)
		{
			vm.CheckStack(4);
			vm.RawGetInteger(LuaRegistry.Index, refs[r]);
			vm.PushString(arg);
			return pcall(vm, 1);
		}

		internal void call(Lua l, int r, string arg, int nres)
		{
			l.RawGetInteger(LuaRegistry.Index, refs[r]);
			l.PushString(arg);
			call(l, 1, nres);
		}

		// Calls the function below nargs arguments; leaves nres results, throws on a Lua error.
		internal void call(Lua l, int nargs, int nres)
		{
			int b = l.GetTop() - nargs;
			l.CheckStack(2);
			if (refs == null) l.PushNil(); else l.RawGetInteger(LuaRegistry.Index, refs[TB]);
			l.Insert(b);
			if (l.PCall(nargs, nres, refs == null ? 0 : b) != LuaStatus.OK)
			{
				Exception e = pop(l);
				l.SetTop(b - 1);
				throw e;
			}
			l.Remove(b);
		}

		internal object[] pcall(Lua l, int nargs)
		{
			int b = l.GetTop() - nargs - 1;
			call(l, nargs, -1);
			object[] res = new object[l.GetTop() - b];
			for (int i = 0; i < res.Length; i++)
				res[i] = LuaObject.toObject(l, b + 1 + i);
			l.SetTop(b);
			drain();
			return res;
		}

		static Exception pop(Lua l)
		{
			string m = l.ToString(-1, false) ?? l.TypeName(-1);
			l.Pop(1);
			return new LuaError(m);
		}

		internal void drain()
		{
			while (unrefs.TryDequeue(out int r))
				vm.Unref(LuaRegistry.Index, r);
		}

		internal static void pushFunction(Lua l, LuaCSFunction f)
		{
			if (f == null) { l.PushNil(); return; }
			KeraLua.LuaFunction kf = x => {
				try { return f(x); }
				catch (Exception e) { return LuaObject.error(x, e); }
			};
			lock (keep) keep.Add(kf);
			l.PushCFunction(kf);
		}

		internal static Lua lua(IntPtr l)
		{
			lock (states)
			{
				if (luas.TryGetValue(l, out Lua w))
					return w;
				if (luas.Count > 4096)
					foreach (IntPtr k in luas.Keys.Where(k => !states.ContainsKey(k)).ToList())
						luas.Remove(k);
				w = Lua.FromIntPtr(l);
				w.Encoding = Encoding.UTF8;
				return luas[l] = w;
			}
		}

		internal static LuaState get(IntPtr l)
		{
			lock (states)
			{
				if (states.TryGetValue(l, out LuaState s))
					return s;
				return states[lua(l).MainThread.Handle];
			}
		}

		static int log(IntPtr l)
		{
			UnityEngine.Debug.Log(lua(l).ToString(1, false));
			return 0;
		}

		// (true, source bytes, name) from loaderDelegate, (true, nil, reason) when not found.
		static int csload(IntPtr l)
		{
			Lua L = lua(l);
			string name = L.ToString(1, false), fn = name;
			byte[] src = loaderDelegate == null ? null : loaderDelegate(name, ref fn);
			L.PushBoolean(true);
			if (src == null)
			{
				L.PushNil();
				L.PushString("no loader file for '" + name + "'");
				return 3;
			}
			if (src.Length >= 3 && src[0] == 0xEF && src[1] == 0xBB && src[2] == 0xBF)
				src = src[3..];
			L.PushBuffer(src);
			L.PushString(string.IsNullOrEmpty(fn) ? name : fn);
			return 3;
		}
	}

	public class LuaSvr
	{
		public LuaState luaState;

		public LuaSvr() { luaState = new LuaState(); }

		// Runs every routine of every [LuaBinder] class's GetBindList(), lowest order first.
		public void init(Action<int> tick, Action complete)
		{
			var binders = new List<(int, Type)>();
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (a.IsDynamic || a != typeof(LuaSvr).Assembly && !a.GetReferencedAssemblies().Any(n => n.Name == "SLua"))
					continue;
				Type[] ts;
				try { ts = a.GetTypes(); }
				catch (ReflectionTypeLoadException e) { ts = e.Types; }
				foreach (Type t in ts)
				{
					LuaBinderAttribute b = t?.GetCustomAttribute<LuaBinderAttribute>();
					if (b != null)
						binders.Add((b.order, t));
				}
			}
			List<Action<IntPtr>> list = binders.OrderBy(b => b.Item1)
				.SelectMany(b => (Action<IntPtr>[])b.Item2.GetMethod("GetBindList").Invoke(null, null)).ToList();
			Lua L = luaState.vm;
			for (int i = 0; i < list.Count; i++)
			{
				int top = L.GetTop();
				list[i](luaState.L);
				L.SetTop(top);
				tick?.Invoke(i * 100 / list.Count);
			}
			foreach (Type t in luaState.types.Keys)
				LuaObject.link(L, luaState, t);
			tick?.Invoke(100);
			complete?.Invoke();
		}

		// Runs the chunk by name through the loader, then the global function main if it defines one.
		public object start(string main)
		{
			object r = luaState.doFile(main);
			SLua.LuaFunction f = luaState.getFunction("main");
			return f != null ? f.call() : r;
		}
	}
}
