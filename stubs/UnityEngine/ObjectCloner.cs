// Stand-in for the Unity engine: Instantiate (copies the hierarchy and the serialized fields, remapping references into the copy).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

#pragma warning disable SYSLIB0050 // FieldAttributes.NotSerialized is how [NonSerialized] shows in reflection

namespace UnityEngine
{
    internal static class ObjectCloner
    {
        static readonly Assembly s_Engine = typeof(Object).Assembly;

        internal static Object Instantiate(Object original, Transform parent, bool worldPositionStays, Vector3? position, Quaternion? rotation)
        {
            if (Object.IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject ?? (original as Component)?.m_GameObject;
            if (ReferenceEquals(srcGo, null))
            {
                Object copy = CloneAsset(original);
                copy.m_Name = original.m_Name + "(Clone)";
                return copy;
            }

            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject clone;
            EngineLoop.s_AssetMode++;
            try
            {
                clone = BuildHierarchy(srcGo, map);
                foreach (var kv in map)
                    if (kv.Key is Component sc) CopyComponent(sc, (Component)kv.Value, map);
            }
            finally { EngineLoop.s_AssetMode--; }

            clone.m_Name = srcGo.m_Name + "(Clone)";
            Transform t = clone.m_Transform, st = srcGo.m_Transform;
            if (!Object.IsNull(parent))
            {
                if (position.HasValue)
                {
                    t.SetParentRaw(parent);
                    t.position = position.Value;
                    t.rotation = rotation.Value;
                }
                else if (worldPositionStays)
                {
                    Vector3 ws = st.lossyScale, ps = parent.lossyScale;
                    t.SetParentRaw(parent);
                    t.m_LocalScale = new Vector3(ps.x != 0f ? ws.x / ps.x : ws.x, ps.y != 0f ? ws.y / ps.y : ws.y, ps.z != 0f ? ws.z / ps.z : ws.z);
                    t.position = st.position;
                    t.rotation = st.rotation;
                }
                else t.SetParentRaw(parent);
            }
            else if (position.HasValue)
            {
                t.position = position.Value;
                t.rotation = rotation.Value;
            }
            EngineLoop.AddToScene(clone);
            return original is Component oc ? map[oc] : clone;
        }

        static GameObject BuildHierarchy(GameObject src, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.m_Name);
            map[src] = go;
            go.m_ActiveSelf = src.m_ActiveSelf;
            go.layer = src.layer;
            go.tag = src.tag;
            go.isStatic = src.isStatic;
            foreach (Component c in src.m_Components)
            {
                if (c.m_Destroyed) continue;
                Component nc;
                if (c is Transform)
                {
                    nc = c.GetType() == go.m_Transform.GetType() ? go.m_Transform : go.ReplaceTransform(c.GetType());
                }
                else
                {
                    nc = GameObject.CreateComponentInstance(c.GetType());
                    nc.m_GameObject = go;
                    go.m_Components.Add(nc);
                }
                if (c is Behaviour b) ((Behaviour)nc).m_Enabled = b.m_Enabled;
                map[c] = nc;
            }
            foreach (Transform ch in src.m_Transform.m_Children)
            {
                if (ch.m_Destroyed) continue;
                GameObject cgo = BuildHierarchy(ch.m_GameObject, map);
                cgo.m_Transform.m_Parent = go.m_Transform;
                go.m_Transform.m_Children.Add(cgo.m_Transform);
            }
            return go;
        }

        static void CopyComponent(Component src, Component dst, Dictionary<Object, Object> map)
        {
            if (src is Transform st)
            {
                var dt = (Transform)dst;
                dt.m_LocalRotation = st.m_LocalRotation;
                dt.m_LocalScale = st.m_LocalScale;
                dt.m_LocalPosition = st.m_LocalPosition;
            }
            for (Type t = src.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Transform) && t != typeof(Object); t = t.BaseType)
                CopyFields(t, src, dst, map, 0);
        }

        static void CopyFields(Type t, object src, object dst, Dictionary<Object, Object> map, int depth)
        {
            bool engine = t.Assembly == s_Engine;
            foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (!IsSerializedField(f, engine)) continue;
                if (!IsSerializableType(f.FieldType, engine)) continue;
                f.SetValue(dst, CopyValue(f.GetValue(src), f.FieldType, map, depth));
            }
        }

        /// <summary>Unity's rule: public or [SerializeField], not [NonSerialized], not readonly. Engine types keep all such fields.</summary>
        internal static bool IsSerializedField(FieldInfo f, bool engine)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsLiteral || (f.Attributes & FieldAttributes.NotSerialized) != 0) return false;
            if (typeof(Delegate).IsAssignableFrom(f.FieldType)) return false;
            return engine || f.IsPublic || f.IsDefined(typeof(SerializeField), true);
        }

        internal static bool IsSerializableType(Type type, bool engine)
        {
            if (type.IsPrimitive || type.IsEnum || type == typeof(string)) return true;
            if (typeof(Object).IsAssignableFrom(type)) return true;
            // Interface and abstract field types are skipped here even under [SerializeReference],
            // which Unity honours.
            if (typeof(Delegate).IsAssignableFrom(type) || type.IsPointer || type.IsInterface) return false;
            if (type.IsArray) return type.GetArrayRank() == 1 && !type.GetElementType().IsArray && IsSerializableType(type.GetElementType(), engine);
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                Type e = type.GetGenericArguments()[0];
                return !e.IsArray && !(e.IsGenericType && e.GetGenericTypeDefinition() == typeof(List<>)) && IsSerializableType(e, engine);
            }
            if (type.Namespace != null && type.Namespace.StartsWith("System")) return false;
            if (type.Assembly == s_Engine) return !type.IsAbstract;
            if (type.IsAbstract) return false;
            return type.IsDefined(typeof(SerializableAttribute), false);
        }

        static object CopyValue(object value, Type declared, Dictionary<Object, Object> map, int depth)
        {
            // A null field stays null in the copy; Unity's serializer gives a null [Serializable]
            // class field a new instance and a null array an empty one.
            if (value == null) return null;
            if (value is Object o) return map.TryGetValue(o, out Object c) ? c : o;
            Type type = value.GetType();
            if (type.IsPrimitive || type.IsEnum || value is string) return value;
            if (depth > 10) return null;
            if (value is Array arr)
            {
                Type et = type.GetElementType();
                Array na = Array.CreateInstance(et, arr.Length);
                for (int i = 0; i < arr.Length; i++) na.SetValue(CopyValue(arr.GetValue(i), et, map, depth + 1), i);
                return na;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                Type et = type.GetGenericArguments()[0];
                var nl = (IList)Activator.CreateInstance(type);
                foreach (object e in (IList)value) nl.Add(CopyValue(e, et, map, depth + 1));
                return nl;
            }
            if (type.IsValueType && type.Assembly == s_Engine && IsPlainStruct(type)) return value;
            object copy = NewInstance(type);
            for (Type t = type; t != null && t != typeof(object) && t != typeof(ValueType); t = t.BaseType)
            {
                if (copy == null) break;
                bool engine = t.Assembly == s_Engine;
                foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (!IsSerializedField(f, engine) || !IsSerializableType(f.FieldType, engine)) continue;
                    f.SetValue(copy, CopyValue(f.GetValue(value), f.FieldType, map, depth + 1));
                }
            }
            return copy;
        }

        static bool IsPlainStruct(Type t)
        {
            foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (!f.FieldType.IsPrimitive && !f.FieldType.IsEnum && !(f.FieldType.IsValueType && f.FieldType.Assembly == s_Engine && IsPlainStruct(f.FieldType))) return false;
            return true;
        }

        internal static object NewInstance(Type type)
        {
            if (type.IsValueType) return Activator.CreateInstance(type);
            ConstructorInfo ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (ctor != null)
            {
                try { return ctor.Invoke(null); } catch (Exception) { }
            }
            return RuntimeHelpers.GetUninitializedObject(type);
        }

        /// <summary>A copy of a non-GameObject object (a Material, a ScriptableObject …): all its fields, shallow.</summary>
        static Object CloneAsset(Object original)
        {
            Type type = original.GetType();
            var copy = (Object)NewInstance(type);
            for (Type t = type; t != null && t != typeof(Object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    // Script fields are copied whether or not Unity would serialize them, so
                    // private unmarked fields keep their values here, where Unity's copy leaves
                    // them at their defaults.
                    if (f.IsInitOnly || f.IsLiteral) continue;
                    object v = f.GetValue(original);
                    if (v is IList list && !(v is Array) && v.GetType().IsGenericType) v = Activator.CreateInstance(v.GetType(), list);
                    else if (v is Array a) v = a.Clone();
                    f.SetValue(copy, v);
                }
            return copy;
        }
    }
}
