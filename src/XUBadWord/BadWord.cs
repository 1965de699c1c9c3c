using System.Collections.Generic;
using System.IO;
using System.Text;

namespace XUBadWord
{
    /// <summary>
    /// The sensitive-word list that CBadWordChecker fills line by line: finds the words in a text
    /// and masks each character of them with '*'.
    /// </summary>
    [SLua.CustomLuaClass]
    public class BadWord
    {
        private static HashSet<string> m_words = new HashSet<string>();
        private static int m_maxLength = 0;

        public static void AddWord(string word)
        {
            if (!string.IsNullOrEmpty(word) && m_words.Add(word))
            {
                m_maxLength = System.Math.Max(m_maxLength, word.Length);
            }
        }

        /// <summary>
        /// The text with every listed word masked, the longest word at a place first.
        /// </summary>
        public static string Replace(string text)
        {
            StringBuilder sb = new StringBuilder(text);
            for (int i = 0; i < text.Length; i++)
            {
                int length = MatchAt(text, i);
                for (int j = i; j < i + length; j++)
                {
                    sb[j] = '*';
                }
            }
            return sb.ToString();
        }

        public static bool Has(string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (MatchAt(text, i) > 0)
                {
                    return true;
                }
            }
            return false;
        }

        private static int MatchAt(string text, int start)
        {
            for (int length = System.Math.Min(m_maxLength, text.Length - start); length > 0; length--)
            {
                if (m_words.Contains(text.Substring(start, length)))
                {
                    return length;
                }
            }
            return 0;
        }

        /// <summary>
        /// The list as bytes: the word count as a 4-byte little-endian int, then each word as a
        /// length-prefixed UTF-8 string (BinaryWriter's form).
        /// </summary>
        public static byte[] ToBinary()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8))
                {
                    writer.Write(m_words.Count);
                    foreach (string word in m_words)
                    {
                        writer.Write(word);
                    }
                }
                return stream.ToArray();
            }
        }

        /// <summary>
        /// The list as one JSON array.
        /// </summary>
        public static string ToJson()
        {
            return MiniJSON.Json.Serialize(m_words);
        }
    }
}
