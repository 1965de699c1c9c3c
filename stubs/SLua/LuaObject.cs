// Stand-in for SLua's LuaObject: the helpers the generated Lua_* wrappers call, over a real Lua 5.4 state.
using System;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using KeraLua;

namespace SLua
{
	public class LuaObject
	{
		const int Magic = 0x534C5541;
		const int Reg = (int)LuaRegistry.Index;

		public static int lua_gettop(IntPtr l) { return LuaDLL.lua_gettop(l); }

		public static void lua_pushstring(IntPtr l, string s) { LuaDLL.lua_pushstring(l, s); }

		// Leaves the class under construction on the stack; the global table of that name holds its statics.
		public static void getTypeTable(IntPtr l, string name)
		{
			LuaState.get(l).call(LuaState.lua(l), LuaState.CLASS, name, 1);
		}

		public static void getEnumTable(IntPtr l, string name)
		{
			LuaState.get(l).call(LuaState.lua(l), LuaState.PATH, name, 1);
		}

		public static void addMember(IntPtr l, int v, string name)
		{
			Lua L = LuaState.lua(l);
			L.PushString(name);
			L.PushInteger(v);
			L.RawSet(-3);
		}

		// A method; a name ending in _s is a static one.
		public static void addMember(IntPtr l, LuaCSFunction f)
		{
			string n = f.Method.Name;
			bool st = n.EndsWith("_s");
			add(l, st ? "st" : "m", st ? n.Substring(0, n.Length - 2) : n, f, null);
		}

		public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool instance)
		{
			add(l, instance ? "p" : "sp", name, get, set);
		}

		static void add(IntPtr l, string kind, string name, LuaCSFunction a, LuaCSFunction b)
		{
			Lua L = LuaState.lua(l);
			LuaState s = LuaState.get(l);
			L.CheckStack(6);
			L.RawGetInteger(LuaRegistry.Index, s.refs[LuaState.ADD]);
			L.PushCopy(-2);
			L.PushString(kind);
			L.PushString(name);
			LuaState.pushFunction(L, a);
			LuaState.pushFunction(L, b);
			s.call(L, 5, 0);
		}

		/// <summary>
		/// The parent argument is ignored in this stub: register links the class to its nearest
		/// registered base by walking self's BaseType, unlike SLua, which uses the given parent
		/// type to set up the class's inheritance.
		/// </summary>
		public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent = null)
		{
			if (con != null)
				add(l, "ctor", null, con, null);
			register(l, self);
		}

		// Takes the class on the stack top as the one of type t.
		internal static void register(IntPtr l, Type t)
		{
			Lua L = LuaState.lua(l);
			LuaState s = LuaState.get(l);
			L.PushString("mt");
			L.RawGet(-2);
			int mt = L.Ref(LuaRegistry.Index);
			s.types[t] = new[] { L.Ref(LuaRegistry.Index), mt };
			s.mtCache.Clear();
			link(L, s, t);
		}

		// Members not found on a class are looked up on its nearest registered base type.
		internal static void link(Lua L, LuaState s, Type t)
		{
			if (t == typeof(object))
				return;
			Type b = t.BaseType ?? typeof(object);
			while (!s.types.ContainsKey(b))
				b = b.BaseType ?? typeof(object);
			L.RawGetInteger(LuaRegistry.Index, s.types[t][0]);
			L.PushString("base");
			L.RawGetInteger(LuaRegistry.Index, s.types[b][0]);
			L.RawSet(-3);
			L.Pop(1);
		}

		public static object checkSelf(IntPtr l)
		{
			object o = getObj(LuaState.lua(l), 1);
			if (o == null)
				throw new LuaError("expect self object, got " + LuaState.lua(l).TypeName(1));
			return o;
		}

		public static void checkType<T>(IntPtr l, int p, out T v) { v = (T)toType(LuaState.lua(l), p, typeof(T)); }

		public static void checkType(IntPtr l, int p, ref UnityEngine.Vector2 v) { checkType<UnityEngine.Vector2>(l, p, out v); }

		public static void checkValueType<T>(IntPtr l, int p, out T v) { checkType(l, p, out v); }

		public static void checkEnum<T>(IntPtr l, int p, out T v) { checkType(l, p, out v); }

		public static void checkArray<T>(IntPtr l, int p, out T[] v) { checkType(l, p, out v); }

		// A params argument: the values from p to the top of the stack.
		public static bool checkParams<T>(IntPtr l, int p, out T[] v)
		{
			Lua L = LuaState.lua(l);
			v = new T[Math.Max(0, L.GetTop() - p + 1)];
			for (int i = 0; i < v.Length; i++)
				v[i] = (T)toType(L, p + i, typeof(T));
			return true;
		}

		// A function (op 0, set), nil (op 0), or {"+=", f} (op 1, add) / {"-=", f} (op 2, remove).
		public static int checkDelegate<T>(IntPtr l, int p, out T v)
		{
			Lua L = LuaState.lua(l);
			if (L.Type(p) != LuaType.Table)
			{
				checkType(l, p, out v);
				return 0;
			}
			L.RawGetInteger(p, 1);
			string op = L.ToString(-1, false);
			L.Pop(1);
			L.RawGetInteger(p, 2);
			v = (T)toType(L, -1, typeof(T));
			L.Pop(1);
			return op == "+=" ? 1 : op == "-=" ? 2 : throw new LuaError("delegate operation must be \"+=\" or \"-=\"");
		}

		public static bool matchType(IntPtr l, int total, int from, params Type[] t)
		{
			if (total - from + 1 != t.Length)
				return false;
			Lua L = LuaState.lua(l);
			for (int i = 0; i < t.Length; i++)
				if (!match(L, from + i, t[i]))
					return false;
			return true;
		}

		static bool match(Lua L, int p, Type t)
		{
			Type u = Nullable.GetUnderlyingType(t) ?? t;
			if (t == typeof(object) || t == typeof(LuaOut))
				return true;
			switch (L.Type(p))
			{
				case LuaType.None:
				case LuaType.Nil: return !t.IsValueType || u != t;
				case LuaType.Number: return u.IsEnum || u.IsPrimitive && u != typeof(bool) && u != typeof(IntPtr);
				case LuaType.String: return u == typeof(string);
				case LuaType.Boolean: return u == typeof(bool);
				case LuaType.Table: return t == typeof(LuaTable) || typeof(IList).IsAssignableFrom(t) || u.IsValueType && !u.IsPrimitive && !u.IsEnum;
				case LuaType.Function: return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t);
				case LuaType.UserData: return u.IsInstanceOfType(getObj(L, p));
			}
			return false;
		}

		public static void pushValue(IntPtr l, object o)
		{
			Lua L = LuaState.lua(l);
			switch (o)
			{
				case null: L.PushNil(); break;
				case bool b: L.PushBoolean(b); break;
				case string s: L.PushString(s); break;
				case LuaVar v: v.push(L); break;
				case float or double or decimal: L.PushNumber(Convert.ToDouble(o)); break;
				case ulong u: L.PushInteger((long)u); break;
				case Enum or sbyte or byte or short or ushort or int or uint or long or char: L.PushInteger(Convert.ToInt64(o)); break;
				case UnityEngine.Object uo when uo == null: L.PushNil(); break;
				default: pushObject(L, o); break;
			}
		}

		public static void pushEnum(IntPtr l, int e) { LuaState.lua(l).PushInteger(e); }

		// The wrappers' failure result: false and the message; the Lua side raises it as an error.
		public static int error(IntPtr l, Exception e)
		{
			if (e is TargetInvocationException && e.InnerException != null)
				e = e.InnerException;
			Lua L = LuaState.lua(l);
			L.PushBoolean(false);
			L.PushString(e is LuaError ? e.Message : e.ToString());
			return 2;
		}

		// Replaces the value-type object held by the userdata at index 1 with its changed copy.
		public static void setBack(IntPtr l, object o)
		{
			Lua L = LuaState.lua(l);
			if (getObj(L, 1) != null)
				LuaState.get(l).slots[Marshal.ReadInt32(L.ToUserData(1))] = o;
		}

		// An object travels as an 8-byte userdata: its slot in the state's object list, then a marker.
		static object getObj(Lua L, int p)
		{
			if (L.Type(p) != LuaType.UserData || L.RawLen(p) != 8)
				return null;
			IntPtr u = L.ToUserData(p);
			return Marshal.ReadInt32(u, 4) == Magic ? LuaState.get(L.Handle).slots[Marshal.ReadInt32(u)] : null;
		}

		static void pushObject(Lua L, object o)
		{
			LuaState s = LuaState.get(L.Handle);
			bool byRef = !o.GetType().IsValueType;
			L.CheckStack(4);
			if (byRef && s.ids.TryGetValue(o, out int id))
			{
				L.RawGetInteger(Reg, s.refs[LuaState.OBJS]);
				if (L.RawGetInteger(-1, id) != LuaType.Nil)
				{
					L.Remove(-2);
					return;
				}
				L.Pop(2);
			}
			id = s.freeSlots.Count > 0 ? s.freeSlots.Pop() : s.slots.Count;
			if (id == s.slots.Count)
				s.slots.Add(o);
			else
				s.slots[id] = o;
			IntPtr u = L.NewUserData(8);
			Marshal.WriteInt32(u, id);
			Marshal.WriteInt32(u, 4, Magic);
			if (!s.mtCache.TryGetValue(o.GetType(), out int mt))
			{
				Type b = o.GetType();
				while (!s.types.ContainsKey(b))
					b = b.BaseType ?? typeof(object);
				mt = s.mtCache[o.GetType()] = s.types[b][1];
			}
			L.RawGetInteger(Reg, mt);
			L.SetMetaTable(-2);
			if (!byRef)
				return;
			s.ids[o] = id;
			L.RawGetInteger(Reg, s.refs[LuaState.OBJS]);
			L.PushCopy(-2);
			L.RawSetInteger(-2, id);
			L.Pop(1);
		}

		internal static int gc(IntPtr l)
		{
			LuaState s = LuaState.get(l);
			int id = Marshal.ReadInt32(LuaState.lua(l).ToUserData(1));
			object o = s.slots[id];
			if (o != null && s.ids.TryGetValue(o, out int cur) && cur == id)
				s.ids.Remove(o);
			s.slots[id] = null;
			s.freeSlots.Push(id);
			return 0;
		}

		internal static int tostr(IntPtr l)
		{
			object o = getObj(LuaState.lua(l), 1);
			LuaState.lua(l).PushString(o == null ? "null" : o.ToString());
			return 1;
		}

		internal static object toObject(Lua L, int p)
		{
			switch (L.Type(p))
			{
				case LuaType.Boolean: return L.ToBoolean(p);
				case LuaType.Number: return L.IsInteger(p) ? (object)L.ToInteger(p) : L.ToNumber(p);
				case LuaType.String: return L.ToString(p, false);
				case LuaType.Table: return new LuaTable(LuaState.get(L.Handle), L, p);
				case LuaType.Function: return new LuaFunction(LuaState.get(L.Handle), L, p);
				case LuaType.UserData: return getObj(L, p);
				case LuaType.LightUserData: return L.ToUserData(p);
			}
			return null;
		}

		// The Lua value at p as a C# value of type t; throws when it does not fit.
		internal static object toType(Lua L, int p, Type t)
		{
			p = L.AbsIndex(p);
			LuaType lt = L.Type(p);
			Type u = Nullable.GetUnderlyingType(t) ?? t;
			if (t == typeof(object))
				return toObject(L, p);
			if (lt == LuaType.Nil || lt == LuaType.None)
			{
				if (u == typeof(bool))
					return false;
				if (!t.IsValueType || u != t)
					return null;
			}
			else if (u == typeof(string) && (lt == LuaType.String || lt == LuaType.Number))
				return L.ToString(p, false);
			else if (u == typeof(bool) && lt == LuaType.Boolean)
				return L.ToBoolean(p);
			else if ((u.IsEnum || u.IsPrimitive && u != typeof(bool)) && L.IsNumber(p))
			{
				if (u == typeof(float))
					return (float)L.ToNumber(p);
				if (u == typeof(double))
					return L.ToNumber(p);
				long i = L.IsInteger(p) ? L.ToInteger(p) : (long)L.ToNumber(p);
				if (u.IsEnum)
					return Enum.ToObject(u, i);
				switch (Type.GetTypeCode(u))
				{
					case TypeCode.SByte: return (sbyte)i;
					case TypeCode.Byte: return (byte)i;
					case TypeCode.Int16: return (short)i;
					case TypeCode.UInt16: return (ushort)i;
					case TypeCode.Char: return (char)i;
					case TypeCode.Int32: return (int)i;
					case TypeCode.UInt32: return (uint)i;
					case TypeCode.UInt64: return (ulong)i;
					case TypeCode.Int64: return i;
				}
			}
			else if (lt == LuaType.Function && t == typeof(LuaFunction))
				return new LuaFunction(LuaState.get(L.Handle), L, p);
			else if (lt == LuaType.Function && typeof(Delegate).IsAssignableFrom(t))
				return delegateOf(L, p, t);
			else if (lt == LuaType.Table)
			{
				if (t == typeof(LuaTable))
					return new LuaTable(LuaState.get(L.Handle), L, p);
				Type e = t.IsArray ? t.GetElementType() : t.IsGenericType && typeof(IList).IsAssignableFrom(t) ? t.GetGenericArguments()[0] : null;
				if (e != null)
				{
					int n = (int)L.RawLen(p);
					IList a = t.IsArray ? Array.CreateInstance(e, n) : (IList)Activator.CreateInstance(t);
					for (int i = 0; i < n; i++)
					{
						L.RawGetInteger(p, i + 1);
						object v = toType(L, -1, e);
						L.Pop(1);
						if (t.IsArray)
							a[i] = v;
						else
							a.Add(v);
					}
					return a;
				}
				if (u.IsValueType && !u.IsPrimitive && !u.IsEnum)
				{
					// A struct from {x=, y=, ...} or {x, y, ...}: its public fields by name, else in order.
					object box = Activator.CreateInstance(u);
					FieldInfo[] fs = u.GetFields(BindingFlags.Public | BindingFlags.Instance);
					for (int i = 0; i < fs.Length; i++)
					{
						L.PushString(fs[i].Name);
						if (L.RawGet(p) == LuaType.Nil)
						{
							L.Pop(1);
							L.RawGetInteger(p, i + 1);
						}
						if (!L.IsNil(-1))
							fs[i].SetValue(box, toType(L, -1, fs[i].FieldType));
						L.Pop(1);
					}
					return box;
				}
			}
			else if (lt == LuaType.UserData)
			{
				object o = getObj(L, p);
				if (o != null && u.IsInstanceOfType(o))
					return o;
			}
			throw new LuaError("bad argument #" + p + " (" + t.Name + " expected, got " + L.TypeName(p) + ")");
		}

		// A delegate of type t calling the Lua function at p; the same function and type give the same delegate.
		internal static Delegate delegateOf(Lua L, int p, Type t)
		{
			LuaState s = LuaState.get(L.Handle);
			var key = (L.ToPointer(p), t);
			if (s.delegates.TryGetValue(key, out WeakReference<Delegate> w) && w.TryGetTarget(out Delegate d))
				return d;
			if (s.delegates.Count > 1024)
				foreach (var k in s.delegates.Where(x => !x.Value.TryGetTarget(out _)).Select(x => x.Key).ToList())
					s.delegates.Remove(k);
			LuaFunction f = new LuaFunction(s, L, p);
			MethodInfo inv = t.GetMethod("Invoke");
			ParameterExpression[] ps = inv.GetParameters().Select(x => Expression.Parameter(x.ParameterType, x.Name)).ToArray();
			Expression body = Expression.Call(Expression.Constant(f), typeof(LuaFunction).GetMethod("call1", BindingFlags.NonPublic | BindingFlags.Instance),
				Expression.NewArrayInit(typeof(object), ps.Select(x => Expression.Convert(x, typeof(object)))));
			if (inv.ReturnType != typeof(void))
				body = Expression.Convert(Expression.Call(typeof(LuaObject).GetMethod("convert", BindingFlags.NonPublic | BindingFlags.Static),
					body, Expression.Constant(inv.ReturnType)), inv.ReturnType);
			d = Expression.Lambda(t, body, ps).Compile();
			s.delegates[key] = new WeakReference<Delegate>(d);
			return d;
		}

		static object convert(object o, Type t)
		{
			if (o == null)
				return t.IsValueType ? Activator.CreateInstance(t) : null;
			if (t.IsInstanceOfType(o))
				return o;
			return t.IsEnum ? Enum.ToObject(t, o) : Convert.ChangeType(o, Nullable.GetUnderlyingType(t) ?? t);
		}
	}
}
