using System.Collections.Generic;
using System.IO;
using System.Text;

namespace XULocalization
{
    /// <summary>
    /// The game's translation table: source text to translated text, filled by CLocalization from
    /// the "source@@@@@translation" lines.
    /// </summary>
    [SLua.CustomLuaClass]
    public class Localization
    {
        private static Dictionary<string, string> m_words = new Dictionary<string, string>();

        public static void Clear()
        {
            m_words.Clear();
        }

        /// <summary>
        /// A later word for the same source replaces the earlier one; a null source is ignored.
        /// </summary>
        public static void AddWord(string source, string dest)
        {
            if (source != null)
            {
                m_words[source] = dest;
            }
        }

        /// <summary>
        /// The translation, or the text itself when the table has none.
        /// </summary>
        public static string Translate(string text)
        {
            string dest;
            if (text != null && m_words.TryGetValue(text, out dest))
            {
                return dest;
            }
            return text;
        }

        /// <summary>
        /// Writes '@' as "\@" (and '\' as "\\"), so text can hold '@' without being read as the
        /// "@@@@@" separator; UnescapeAtSign gives the text back.
        /// </summary>
        public static string EscapeAtSign(string text)
        {
            return text == null ? null : text.Replace("\\", "\\\\").Replace("@", "\\@");
        }

        public static string UnescapeAtSign(string text)
        {
            if (text == null || text.IndexOf('\\') < 0)
            {
                return text;
            }
            StringBuilder sb = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\\' && i + 1 < text.Length)
                {
                    i++;
                }
                sb.Append(text[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The table as bytes: the word count as a 4-byte little-endian int, then each source and
        /// its translation as length-prefixed UTF-8 strings (BinaryWriter's form).
        /// </summary>
        public static byte[] ToBinary()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8))
                {
                    writer.Write(m_words.Count);
                    foreach (KeyValuePair<string, string> word in m_words)
                    {
                        writer.Write(word.Key);
                        writer.Write(word.Value ?? "");
                    }
                }
                return stream.ToArray();
            }
        }

        /// <summary>
        /// The table as one JSON object, source to translation.
        /// </summary>
        public static string ToJson()
        {
            return MiniJSON.Json.Serialize(m_words);
        }
    }
}
