// Stands for the SimpleJSON reader that the Adjust SDK carries (com.adjust.sdk.JSON, JSONNode).
using System.Collections.Generic;
using System.Globalization;
using Fabric.Internal.ThirdParty.MiniJSON;

namespace com.adjust.sdk
{
    /// <summary>One value of a parsed JSON text; a missing key or index gives a node whose Value is null.</summary>
    public class JSONNode
    {
        private readonly object _value;

        internal JSONNode(object value) { _value = value; }

        public JSONNode this[string key] =>
            _value is Dictionary<string, object> d && key != null && d.TryGetValue(key, out var v) ? new JSONNode(v) : new JSONNode(null);

        public JSONNode this[int index] =>
            _value is List<object> l && index >= 0 && index < l.Count ? new JSONNode(l[index]) : new JSONNode(null);

        public int Count => _value is Dictionary<string, object> d ? d.Count : _value is List<object> l ? l.Count : 0;

        public string Value
        {
            get
            {
                switch (_value)
                {
                    case null: return null;
                    case string s: return s;
                    case bool b: return b ? "true" : "false";
                    case long l: return l.ToString(CultureInfo.InvariantCulture);
                    case double f: return f.ToString("R", CultureInfo.InvariantCulture);
                    default: return null;
                }
            }
        }

        public static implicit operator string(JSONNode node) => node?.Value;

        public override string ToString() => Value ?? string.Empty;
    }

    public static class JSON
    {
        /// <summary>Parses JSON text; text that is not valid JSON gives a node with no value.</summary>
        public static JSONNode Parse(string aJSON) => new JSONNode(Json.Deserialize(aJSON));
    }
}
