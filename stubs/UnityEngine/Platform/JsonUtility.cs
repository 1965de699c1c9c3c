// Stand-in for UnityEngine.JsonUtility: Unity's serialization rules (public and [SerializeField] fields, base class first; object references as instance ids) written and read with System.Text.Json.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
	public static class JsonUtility
	{
		static readonly Dictionary<int, WeakReference<Object>> byId = new Dictionary<int, WeakReference<Object>>();

		public static string ToJson(object obj)
		{
			// Engine objects are accepted here and their fields are written. Unity's ToJson throws
			// ArgumentException for a UnityEngine.Object that is not a MonoBehaviour or
			// ScriptableObject.
			if (obj == null)
				return "";
			var stream = new MemoryStream();
			using (var w = new Utf8JsonWriter(stream))
				WriteFields(w, obj, 0);
			return System.Text.Encoding.UTF8.GetString(stream.ToArray());
		}

		public static void FromJsonOverwrite(string json, object objectToOverwrite)
		{
			if (objectToOverwrite == null)
				throw new ArgumentNullException(nameof(objectToOverwrite));
			if (string.IsNullOrEmpty(json))
				return;
			using (var doc = JsonDocument.Parse(json))
				ReadFields(doc.RootElement, objectToOverwrite);
		}

		static IEnumerable<FieldInfo> Fields(Type t)
		{
			var chain = new List<Type>();
			for (; t != null && t != typeof(object) && t != typeof(Object) && t != typeof(ValueType); t = t.BaseType)
				chain.Insert(0, t);
			return chain.SelectMany(c => c.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				.Where(f => (f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute)) && Serializable(f.FieldType));
		}

		static Type Element(Type t) => t.IsArray ? t.GetElementType() : t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) ? t.GetGenericArguments()[0] : null;

		static bool Serializable(Type t)
		{
			var e = Element(t);
			if (e != null)
				return Element(e) == null && Serializable(e);
			if (t == typeof(IntPtr) || t == typeof(UIntPtr) || t.IsPointer)
				return false;
			return t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || (t.IsClass && t.IsDefined(typeof(SerializableAttribute), false) && !typeof(Delegate).IsAssignableFrom(t));
		}

		static void WriteFields(Utf8JsonWriter w, object obj, int depth)
		{
			w.WriteStartObject();
			foreach (var f in Fields(obj.GetType()))
			{
				w.WritePropertyName(f.Name);
				WriteValue(w, f.GetValue(obj), f.FieldType, depth + 1);
			}
			w.WriteEndObject();
		}

		static void WriteValue(Utf8JsonWriter w, object v, Type t, int depth)
		{
			var e = Element(t);
			if (e != null)
			{
				w.WriteStartArray();
				if (v != null)
					foreach (var item in (IEnumerable)v)
						WriteValue(w, item, e, depth);
				w.WriteEndArray();
			}
			else if (typeof(Object).IsAssignableFrom(t))
			{
				w.WriteStartObject();
				w.WriteNumber("instanceID", IdOf(v as Object));
				w.WriteEndObject();
			}
			else if (t == typeof(string))
				w.WriteStringValue((string)v ?? "");
			else if (t == typeof(bool))
				w.WriteBooleanValue((bool)v);
			else if (t == typeof(float))
				w.WriteNumberValue((double)(float)v); // as Unity writes a float: widened to a double, so 0.1f is 0.10000000149011612
			else if (t == typeof(double))
				w.WriteNumberValue((double)v);
			else if (t == typeof(ulong))
				w.WriteNumberValue((ulong)v);
			else if (t.IsPrimitive || t.IsEnum)
				w.WriteNumberValue(Convert.ToInt64(v));
			else if (depth > 10)
				w.WriteNullValue();
			else
				WriteFields(w, v ?? Activator.CreateInstance(t), depth);
		}

		static void ReadFields(JsonElement json, object obj)
		{
			if (json.ValueKind != JsonValueKind.Object)
				return;
			foreach (var f in Fields(obj.GetType()))
				if (json.TryGetProperty(f.Name, out var v))
					f.SetValue(obj, ReadValue(v, f.FieldType, f.GetValue(obj)));
		}

		static object ReadValue(JsonElement v, Type t, object current)
		{
			var e = Element(t);
			if (e != null)
			{
				if (v.ValueKind != JsonValueKind.Array)
					return current;
				var items = v.EnumerateArray().Select(x => ReadValue(x, e, e.IsValueType ? Activator.CreateInstance(e) : null)).ToArray();
				var list = t.IsArray ? (IList)Array.CreateInstance(e, items.Length) : (IList)Activator.CreateInstance(t);
				for (int i = 0; i < items.Length; i++)
				{
					if (t.IsArray)
						list[i] = items[i];
					else
						list.Add(items[i]);
				}
				return list;
			}
			if (typeof(Object).IsAssignableFrom(t))
			{
				if (v.ValueKind != JsonValueKind.Object || !v.TryGetProperty("instanceID", out var id))
					return current;
				// An id resolves only to an object that an earlier ToJson recorded here, that is
				// still alive and that fits the field's type. Any other id gives null, whereas
				// Unity looks the id up among all live objects.
				lock (byId)
					return byId.TryGetValue(id.GetInt32(), out var r) && r.TryGetTarget(out var o) && t.IsInstanceOfType(o) ? o : null;
			}
			switch (v.ValueKind)
			{
				case JsonValueKind.String:
					return t == typeof(string) ? v.GetString() : t.IsEnum ? Enum.Parse(t, v.GetString()) : current;
				case JsonValueKind.True:
				case JsonValueKind.False:
					return t == typeof(bool) ? v.GetBoolean() : current;
				case JsonValueKind.Number:
					if (!t.IsPrimitive && !t.IsEnum)
						return current;
					if (t == typeof(float) || t == typeof(double) || t == typeof(bool))
						return Convert.ChangeType(v.GetDouble(), t);
					object n = v.TryGetInt64(out var l) ? l : t == typeof(ulong) && v.TryGetUInt64(out var u) ? u : (long)v.GetDouble();
					return t.IsEnum ? Enum.ToObject(t, n) : Convert.ChangeType(n, t);
				case JsonValueKind.Object:
					if (t.IsPrimitive || t.IsEnum || t == typeof(string))
						return current;
					var target = current ?? Activator.CreateInstance(t);
					ReadFields(v, target);
					return target;
			}
			return current;
		}

		static int IdOf(Object o)
		{
			if (o == null)
				return 0;
			lock (byId)
				byId[o.GetInstanceID()] = new WeakReference<Object>(o);
			return o.GetInstanceID();
		}
	}
}
