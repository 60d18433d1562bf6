// Stand-in for the Unity engine: JsonUtility (fields by Unity's serialization rules, written and read with System.Text.Json).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public static class JsonUtility
    {
        public static string ToJson(object obj) => ToJson(obj, false);

        public static string ToJson(object obj, bool prettyPrint)
        {
            if (obj == null) return "";
            var ms = new MemoryStream();
            using (var w = new Utf8JsonWriter(ms, new JsonWriterOptions { Indented = prettyPrint, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
                WriteObject(w, obj, 0);
            return Encoding.UTF8.GetString(ms.ToArray());
        }

        public static T FromJson<T>(string json) => (T)FromJson(json, typeof(T));

        public static object FromJson(string json, Type type)
        {
            if (string.IsNullOrEmpty(json)) return null;
            if (typeof(Object).IsAssignableFrom(type) && !typeof(ScriptableObject).IsAssignableFrom(type))
                throw new ArgumentException("Cannot deserialize JSON to new instances of type '" + type.Name + ".'");
            object target = typeof(ScriptableObject).IsAssignableFrom(type) ? ScriptableObject.CreateInstance(type) : ObjectCloner.NewInstance(type);
            // Malformed text makes JsonDocument.Parse throw JsonException, which passes through
            // unwrapped. Unity throws ArgumentException for a JSON parse error; the wrapping in
            // ReadValue covers only value conversions.
            using (JsonDocument doc = JsonDocument.Parse(json))
                return ReadInto(doc.RootElement, target, 0);
        }

        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            if (string.IsNullOrEmpty(json) || objectToOverwrite == null) return;
            using (JsonDocument doc = JsonDocument.Parse(json))
                ReadInto(doc.RootElement, objectToOverwrite, 0);
        }

        static IEnumerable<FieldInfo> Fields(Type type)
        {
            var chain = new List<Type>();
            for (Type t = type; t != null && t != typeof(object) && t != typeof(ValueType) && t != typeof(MonoBehaviour) && t != typeof(ScriptableObject) && t != typeof(Object); t = t.BaseType)
                chain.Insert(0, t);
            foreach (Type t in chain)
                foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                    if (ObjectCloner.IsSerializedField(f, false) && ObjectCloner.IsSerializableType(f.FieldType, false)) yield return f;
        }

        static void WriteObject(Utf8JsonWriter w, object obj, int depth)
        {
            w.WriteStartObject();
            if (depth <= 10)
                foreach (FieldInfo f in Fields(obj.GetType()))
                {
                    w.WritePropertyName(f.Name);
                    WriteValue(w, f.GetValue(obj), f.FieldType, depth + 1);
                }
            w.WriteEndObject();
        }

        static void WriteValue(Utf8JsonWriter w, object v, Type declared, int depth)
        {
            if (declared == typeof(string)) { w.WriteStringValue((string)v ?? ""); return; }
            if (declared.IsEnum) { w.WriteNumberValue(Convert.ToInt64(v, CultureInfo.InvariantCulture)); return; }
            switch (v)
            {
                case bool b: w.WriteBooleanValue(b); return;
                case float f: w.WriteNumberValue(f); return;
                case double d: w.WriteNumberValue(d); return;
                case char c: w.WriteNumberValue((int)c); return;
                case ulong ul: w.WriteNumberValue(ul); return;
                case byte _: case sbyte _: case short _: case ushort _: case int _: case uint _: case long _:
                    w.WriteNumberValue(Convert.ToInt64(v, CultureInfo.InvariantCulture)); return;
            }
            if (typeof(Object).IsAssignableFrom(declared))
            {
                w.WriteStartObject();
                w.WriteNumber("instanceID", v is Object o && o != null ? o.GetInstanceID() : 0);
                w.WriteEndObject();
                return;
            }
            if (declared.IsArray || (declared.IsGenericType && declared.GetGenericTypeDefinition() == typeof(List<>)))
            {
                Type et = declared.IsArray ? declared.GetElementType() : declared.GetGenericArguments()[0];
                w.WriteStartArray();
                if (v != null) foreach (object e in (IEnumerable)v) WriteValue(w, e, et, depth + 1);
                w.WriteEndArray();
                return;
            }
            if (v == null) v = ObjectCloner.NewInstance(declared);
            WriteObject(w, v, depth);
        }

        static object ReadInto(JsonElement e, object target, int depth)
        {
            if (e.ValueKind != JsonValueKind.Object || depth > 10) return target;
            foreach (FieldInfo f in Fields(target.GetType()))
                if (e.TryGetProperty(f.Name, out JsonElement fe))
                    f.SetValue(target, ReadValue(fe, f.FieldType, f.GetValue(target), depth + 1));
            return target;
        }

        static object ReadValue(JsonElement e, Type t, object current, int depth)
        {
            try
            {
                if (t == typeof(string)) return e.ValueKind == JsonValueKind.String ? e.GetString() : e.ValueKind == JsonValueKind.Null ? current : e.GetRawText();
                if (t == typeof(bool)) return e.ValueKind == JsonValueKind.True || (e.ValueKind == JsonValueKind.Number && e.GetDouble() != 0);
                if (t.IsEnum) return Enum.ToObject(t, e.ValueKind == JsonValueKind.Number ? e.GetInt64() : 0L);
                if (t.IsPrimitive)
                {
                    if (e.ValueKind == JsonValueKind.Number)
                    {
                        if (t == typeof(float)) return (float)e.GetDouble();
                        if (t == typeof(double)) return e.GetDouble();
                        return Convert.ChangeType(e.GetDecimal(), t, CultureInfo.InvariantCulture);
                    }
                    if (e.ValueKind == JsonValueKind.String) return Convert.ChangeType(e.GetString(), t, CultureInfo.InvariantCulture);
                    return current;
                }
                if (typeof(Object).IsAssignableFrom(t)) return current;
                if (t.IsArray || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)))
                {
                    if (e.ValueKind != JsonValueKind.Array) return current;
                    Type et = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
                    var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(et));
                    foreach (JsonElement item in e.EnumerateArray())
                        list.Add(ReadValue(item, et, et.IsValueType ? Activator.CreateInstance(et) : null, depth + 1));
                    if (!t.IsArray) return list;
                    Array arr = Array.CreateInstance(et, list.Count);
                    list.CopyTo(arr, 0);
                    return arr;
                }
                if (e.ValueKind != JsonValueKind.Object) return current;
                object target = current ?? ObjectCloner.NewInstance(t);
                return ReadInto(e, target, depth);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                throw new ArgumentException("JSON parse error: " + ex.Message, ex);
            }
        }
    }
}
