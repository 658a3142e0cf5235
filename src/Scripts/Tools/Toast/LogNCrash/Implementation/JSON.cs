/*
 * Parses JSON text into JSONNode trees by recursive descent and escapes strings for writing them
 * back. Parse starts ParseValue at index 0. ParseValue looks at the first character after any
 * whitespace and reads an object, array, string, literal or number, calling itself for members and
 * elements. Every helper shares one cursor, passed by ref, and leaves it just past what it
 * consumed. Each error is a FormatException that names the position.
 */
using System;
using System.Globalization;
using System.Text;

namespace Toast.LogNCrash.Implementation
{
    /// <summary>
    /// Reads JSON text into JSONNode trees.
    /// </summary>
    public static class JSON
    {
        public static JSONNode Parse(string text)
        {
            // This is the single cursor that every helper advances.
            int index = 0;
            JSONNode node = ParseValue(text, ref index);
            SkipWhiteSpace(text, ref index);
            // Text after the first value is refused. For "1 2", the number stops at index 1,
            // whitespace moves the cursor to 2, and this throws "unexpected '2' at 2".
            if (index < text.Length)
            {
                throw new FormatException("JSON: unexpected '" + text[index] + "' at " + index);
            }
            return node;
        }

        /// <summary>
        /// Escapes text for use inside a JSON string.
        /// </summary>
        public static string Escape(string text)
        {
            var escaped = new StringBuilder();
            foreach (char c in text)
            {
                switch (c)
                {
                    case '"': escaped.Append("\\\""); break;
                    case '\\': escaped.Append("\\\\"); break;
                    case '\n': escaped.Append("\\n"); break;
                    case '\r': escaped.Append("\\r"); break;
                    case '\t': escaped.Append("\\t"); break;
                    case '\b': escaped.Append("\\b"); break;
                    case '\f': escaped.Append("\\f"); break;
                    default:
                        if (c < ' ')
                        {
                            escaped.Append("\\u").Append(((int)c).ToString("x4"));
                        }
                        else
                        {
                            escaped.Append(c);
                        }
                        break;
                }
            }
            return escaped.ToString();
        }

        private static JSONNode ParseValue(string text, ref int index)
        {
            // Leading whitespace is skipped here, so callers need not skip it first.
            SkipWhiteSpace(text, ref index);
            if (index >= text.Length)
            {
                throw new FormatException("JSON: unexpected end");
            }

            switch (text[index])
            {
                case '{':
                    var node = new JSONNode(JSONBinaryTag.Class, null);
                    index++;
                    // Skip steps over whitespace before the brace, so "{ }" gives an empty object.
                    if (!Skip(text, ref index, '}'))
                    {
                        do
                        {
                            SkipWhiteSpace(text, ref index);
                            // Keys must be quoted strings. ParseString's Expect throws on a bare
                            // word.
                            string key = ParseString(text, ref index);
                            Expect(text, ref index, ':');
                            // For a duplicate key, the indexer's setter replaces the earlier value
                            // in place, so the last value wins and keeps the first one's position.
                            node[key] = ParseValue(text, ref index);
                        }
                        while (Skip(text, ref index, ','));
                        Expect(text, ref index, '}');
                    }
                    return node;
                case '[':
                    var array = new JSONNode(JSONBinaryTag.Array, null);
                    index++;
                    if (!Skip(text, ref index, ']'))
                    {
                        do
                        {
                            // A trailing comma in "[1,]" makes this call see ']'. The number run
                            // is then empty, and this throws "unexpected ']' at 3".
                            array.Add(ParseValue(text, ref index));
                        }
                        while (Skip(text, ref index, ','));
                        Expect(text, ref index, ']');
                    }
                    return array;
                case '"':
                    return new JSONNode(JSONBinaryTag.Value, ParseString(text, ref index));
            }

            // Literals match case-sensitively. "True" falls through to the number path and is
            // refused at 'T'.
            if (SkipWord(text, ref index, "true"))
            {
                return new JSONNode(JSONBinaryTag.BoolValue, "true");
            }
            if (SkipWord(text, ref index, "false"))
            {
                return new JSONNode(JSONBinaryTag.BoolValue, "false");
            }
            if (SkipWord(text, ref index, "null"))
            {
                // A JSON null is a Value node with a null value, which JSONNode treats the same as
                // a key the object lacks.
                return new JSONNode(JSONBinaryTag.Value, null);
            }

            int start = index;
            // This loop only collects the longest run of number characters. double.TryParse then
            // decides whether the run is a number, with the invariant culture so '.' is the
            // decimal point on any machine.
            while (index < text.Length && "+-0123456789.eE".IndexOf(text[index]) >= 0)
            {
                index++;
            }
            string number = text.Substring(start, index - start);
            if (!double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out _))
            {
                // Nothing has been consumed since the end check at entry, so start always lies
                // inside the text.
                throw new FormatException("JSON: unexpected '" + text[start] + "' at " + start);
            }
            // The node's type comes only from '.', 'e' or 'E': "12" is IntValue, while "1.5" and
            // "2e3" are DoubleValue. The text itself is kept, so "1.50" is written back as 1.50.
            return new JSONNode(number.IndexOfAny(new[] { '.', 'e', 'E' }) < 0 ? JSONBinaryTag.IntValue : JSONBinaryTag.DoubleValue, number);
        }

        private static string ParseString(string text, ref int index)
        {
            // Expect skips whitespace before it requires the opening quote.
            Expect(text, ref index, '"');
            var result = new StringBuilder();
            while (true)
            {
                if (index >= text.Length)
                {
                    throw new FormatException("JSON: unterminated string");
                }
                // The cursor moves before the character is checked, so on return it stands just
                // past the closing quote.
                char c = text[index++];
                if (c == '"')
                {
                    return result.ToString();
                }
                if (c != '\\')
                {
                    result.Append(c);
                    continue;
                }
                if (index >= text.Length)
                {
                    throw new FormatException("JSON: unterminated string");
                }
                char escape = text[index++];
                switch (escape)
                {
                    case '"': case '\\': case '/': result.Append(escape); break;
                    case 'n': result.Append('\n'); break;
                    case 'r': result.Append('\r'); break;
                    case 't': result.Append('\t'); break;
                    case 'b': result.Append('\b'); break;
                    case 'f': result.Append('\f'); break;
                    case 'u':
                        // Four hex digits must follow the 'u'. Fewer than four left counts as an
                        // unterminated string.
                        if (index + 4 > text.Length)
                        {
                            throw new FormatException("JSON: unterminated string");
                        }
                        result.Append((char)int.Parse(text.Substring(index, 4), NumberStyles.HexNumber));
                        index += 4;
                        break;
                    default:
                        // index - 2 points back at the backslash.
                        throw new FormatException("JSON: unknown escape '\\" + escape + "' at " + (index - 2));
                }
            }
        }

        private static void SkipWhiteSpace(string text, ref int index)
        {
            while (index < text.Length && char.IsWhiteSpace(text[index]))
            {
                index++;
            }
        }

        /// <summary>
        /// Whitespace is skipped even when the character does not match, so the cursor can move on
        /// a false result.
        /// </summary>
        private static bool Skip(string text, ref int index, char c)
        {
            SkipWhiteSpace(text, ref index);
            if (index < text.Length && text[index] == c)
            {
                index++;
                return true;
            }
            return false;
        }

        private static void Expect(string text, ref int index, char c)
        {
            if (!Skip(text, ref index, c))
            {
                // The position reported is the one after any skipped whitespace.
                throw new FormatException("JSON: expected '" + c + "' at " + index);
            }
        }

        private static bool SkipWord(string text, ref int index, string word)
        {
            // The length here is a maximum. Near the end of the text, as in "tru", the shorter
            // piece just compares unequal, and nothing throws.
            if (string.CompareOrdinal(text, index, word, 0, word.Length) == 0)
            {
                index += word.Length;
                return true;
            }
            return false;
        }
    }
}
