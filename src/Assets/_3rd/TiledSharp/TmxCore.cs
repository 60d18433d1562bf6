// Stands for TiledSharp's property dictionary and named list (TMX map reader parts this folder lacked).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace Assets._3rd.TiledSharp
{
    /// <summary>
    /// The name/value properties of a map element (its &lt;properties&gt; child).
    /// </summary>
    public class PropertyDict : Dictionary<string, string>
    {
        public PropertyDict(XElement properties)
        {
            if (properties == null) return;
            foreach (XElement p in properties.Elements("property"))
            {
                string name = (string)p.Attribute("name");
                // A multi-line value is written as the element's text instead of a value attribute.
                string value = (string)p.Attribute("value") ?? p.Value;
                this[name] = value;
            }
        }
    }

    /// <summary>
    /// Map elements in file order, also found by name.
    /// </summary>
    public class TmxList<T> : List<T> where T : ITmxElement
    {
        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item.Name == name) return item;
                }
                throw new KeyNotFoundException(name);
            }
        }

        public bool Contains(string name)
        {
            foreach (T item in this)
            {
                if (item.Name == name) return true;
            }
            return false;
        }
    }

    internal static class TmxXml
    {
        public static int Int(XElement e, string attribute, int fallback = 0)
        {
            string s = (string)e.Attribute(attribute);
            return s == null ? fallback : int.Parse(s, CultureInfo.InvariantCulture);
        }

        /// <summary>Reads an attribute such as "right-down" as the enum value RightDown.</summary>
        public static TEnum Enum<TEnum>(XElement e, string attribute, TEnum fallback) where TEnum : struct
        {
            string s = (string)e.Attribute(attribute);
            if (s == null) return fallback;
            TEnum value;
            return System.Enum.TryParse(s.Replace("-", string.Empty), true, out value) ? value : fallback;
        }
    }
}
