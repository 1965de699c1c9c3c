// Stand-in for MiniJSON's Json: Dictionary<string, object>, List<object>, long/double, string, bool, null, over System.Text.Json.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace MiniJSON
{
	public static class Json
	{
		public static object Deserialize(string json)
		{
			if (json == null)
			{
				return null;
			}
			try
			{
				using (JsonDocument doc = JsonDocument.Parse(json))
				{
					return Read(doc.RootElement);
				}
			}
			catch (JsonException)
			{
				return null;
			}
		}

		static object Read(JsonElement e)
		{
			switch (e.ValueKind)
			{
				case JsonValueKind.Object:
					Dictionary<string, object> d = new Dictionary<string, object>();
					foreach (JsonProperty p in e.EnumerateObject())
					{
						d[p.Name] = Read(p.Value);
					}
					return d;
				case JsonValueKind.Array:
					List<object> l = new List<object>();
					foreach (JsonElement v in e.EnumerateArray())
					{
						l.Add(Read(v));
					}
					return l;
				case JsonValueKind.String:
					return e.GetString();
				case JsonValueKind.Number:
					long n;
					return e.TryGetInt64(out n) ? (object)n : e.GetDouble();
				case JsonValueKind.True:
					return true;
				case JsonValueKind.False:
					return false;
				default:
					return null;
			}
		}

		public static string Serialize(object obj)
		{
			MemoryStream ms = new MemoryStream();
			using (Utf8JsonWriter w = new Utf8JsonWriter(ms, new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
			{
				Write(w, obj);
			}
			return Encoding.UTF8.GetString(ms.GetBuffer(), 0, (int)ms.Length);
		}

		static void Write(Utf8JsonWriter w, object o)
		{
			if (o == null)
			{
				w.WriteNullValue();
			}
			else if (o is string || o is char || o is Enum)
			{
				w.WriteStringValue(o.ToString());
			}
			else if (o is bool)
			{
				w.WriteBooleanValue((bool)o);
			}
			else if (o is IDictionary)
			{
				w.WriteStartObject();
				foreach (DictionaryEntry kv in (IDictionary)o)
				{
					w.WritePropertyName(Convert.ToString(kv.Key, CultureInfo.InvariantCulture));
					Write(w, kv.Value);
				}
				w.WriteEndObject();
			}
			else if (o is IEnumerable)
			{
				w.WriteStartArray();
				foreach (object v in (IEnumerable)o)
				{
					Write(w, v);
				}
				w.WriteEndArray();
			}
			else if (o is float || o is double)
			{
				// A NaN or infinite float or double is written as null here. MiniJSON writes the
				// text that ToString("R") gives, which is not valid JSON.
				if (double.IsFinite(Convert.ToDouble(o)))
				{
					w.WriteRawValue(((IFormattable)o).ToString("R", CultureInfo.InvariantCulture));
				}
				else
				{
					w.WriteNullValue();
				}
			}
			else if (Convert.GetTypeCode(o) >= TypeCode.SByte && Convert.GetTypeCode(o) <= TypeCode.Decimal)
			{
				w.WriteRawValue(Convert.ToString(o, CultureInfo.InvariantCulture));
			}
			else
			{
				w.WriteStringValue(o.ToString());
			}
		}
	}
}
