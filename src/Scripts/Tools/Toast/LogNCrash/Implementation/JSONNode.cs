/*
 * One class holds every kind of JSON value. The tag gives the kind, value holds the text of
 * strings, numbers and booleans, and an object keeps two parallel lists in which keys[i] names
 * items[i]. JSON builds trees through the internal constructor, the string indexer's setter and
 * Add. Readers take text out through the implicit string conversion and test for absent values
 * with == null. ToString writes the tree back as compact JSON.
 */
using System.Collections.Generic;
using System.Text;

namespace Toast.LogNCrash.Implementation
{
    /// <summary>
    /// A JSON value: an object (Class), an array (Array), a string (Value), a number (IntValue, DoubleValue) or a boolean (BoolValue).
    /// A JSON null, and a key that an object does not hold, read as a Value node that equals null.
    /// </summary>
    public class JSONNode
    {
        private readonly JSONBinaryTag tag;
        private readonly string value;
        /// <summary>
        /// Only objects fill keys. Arrays use items alone, so a string lookup on an array finds
        /// nothing.
        /// </summary>
        private readonly List<string> keys = new List<string>();
        private readonly List<JSONNode> items = new List<JSONNode>();

        internal JSONNode(JSONBinaryTag tag, string value)
        {
            this.tag = tag;
            this.value = value;
        }

        public JSONNode this[string key]
        {
            get
            {
                // The search is linear and case-sensitive.
                int index = keys.IndexOf(key);
                // A missing key gives a new null node instead of throwing. Chained reads such as
                // node["a"]["b"] therefore stay null, not exceptions.
                return index < 0 ? new JSONNode(JSONBinaryTag.Value, null) : items[index];
            }
            set
            {
                int index = keys.IndexOf(key);
                if (index < 0)
                {
                    keys.Add(key);
                    // New keys go at the end, so ToString keeps the order of first insertion.
                    items.Add(value);
                }
                else
                {
                    items[index] = value;
                }
            }
        }

        public JSONNode this[int index]
        {
            // An index out of range throws from List. Scalars have no items, so any index throws
            // on them.
            get { return items[index]; }
        }

        public int Count
        {
            // Count is the number of members of an object or elements of an array, and 0 for a
            // scalar.
            get { return items.Count; }
        }

        internal void Add(JSONNode item)
        {
            items.Add(item);
        }

        public static implicit operator JSONNode(string value)
        {
            return new JSONNode(JSONBinaryTag.Value, value);
        }

        public static implicit operator string(JSONNode node)
        {
            // Scalars give their stored text, such as "12" or "true", which is what bool.Parse in
            // LogNCrashSettings reads. Objects and arrays hold no value, so they give null.
            return node is null ? null : node.value;
        }

        public static bool operator ==(JSONNode node, object other)
        {
            if (other is null)
            {
                // Comparing with null is true for a null reference and for a Value node holding
                // null, which is either a JSON null or a missing key.
                return node is null || (node.tag == JSONBinaryTag.Value && node.value == null);
            }
            // Any other operand is compared by reference, so two nodes with the same content are
            // unequal.
            return ReferenceEquals(node, other);
        }

        public static bool operator !=(JSONNode node, object other)
        {
            return !(node == other);
        }

        public override bool Equals(object other)
        {
            return this == other;
        }

        public override int GetHashCode()
        {
            // The hash is reference-based, to match Equals.
            return base.GetHashCode();
        }

        /// <summary>
        /// Writes the node back as JSON.
        /// </summary>
        public override string ToString()
        {
            switch (tag)
            {
                case JSONBinaryTag.Class:
                    var members = new StringBuilder();
                    for (int i = 0; i < keys.Count; i++)
                    {
                        // Keys are escaped, and each value writes itself recursively with no
                        // whitespace, e.g. {"a":"x","n":1}.
                        members.Append(i == 0 ? "" : ",").Append('"').Append(JSON.Escape(keys[i])).Append("\":").Append(items[i].ToString());
                    }
                    return "{" + members + "}";
                case JSONBinaryTag.Array:
                    return "[" + string.Join(",", items.ConvertAll(item => item.ToString())) + "]";
                case JSONBinaryTag.Value:
                    // Only Value nodes get quotes. A JSON null and a missing key both write as
                    // null.
                    return value == null ? "null" : "\"" + JSON.Escape(value) + "\"";
                default:
                    // Numbers and booleans write their stored text unchanged.
                    return value;
            }
        }
    }
}
