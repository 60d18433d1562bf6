#pragma warning disable CS1591

namespace Newtonsoft.Json
{
    /// <summary>
    /// Flags enum: IgnoreAndPopulate is Ignore | Populate (1 | 2 = 3), so test for a single
    /// behaviour with a bitwise check, not equality.
    /// </summary>
    [System.FlagsAttribute()]
    public enum DefaultValueHandling : int
    {
        Include = 0,
        Ignore = 1,
        Populate = 2,
        IgnoreAndPopulate = 3,
    }
    public enum Formatting : int
    {
        None = 0,
        Indented = 1,
    }
    public enum MemberSerialization : int
    {
        OptOut = 0,
        OptIn = 1,
    }
    /// <summary>
    /// Ignore is 0, so by default a JSON member with no matching .NET member is skipped instead of
    /// raising an error.
    /// </summary>
    public enum MissingMemberHandling : int
    {
        Ignore = 0,
        Error = 1,
    }
    /// <summary>
    /// Include is 0, so by default null members are written out.
    /// </summary>
    public enum NullValueHandling : int
    {
        Include = 0,
        Ignore = 1,
    }
    public enum ObjectCreationHandling : int
    {
        Auto = 0,
        Reuse = 1,
        Replace = 2,
    }
    /// <summary>
    /// All is Objects | Arrays (1 | 2 = 3); None is 0, so a zero-initialised setting preserves no
    /// references.
    /// </summary>
    [System.FlagsAttribute()]
    public enum PreserveReferencesHandling : int
    {
        None = 0,
        Objects = 1,
        Arrays = 2,
        All = 3,
    }
    /// <summary>
    /// Error is 0, so a setting left at its default value fails on a reference loop rather than
    /// skipping it.
    /// </summary>
    public enum ReferenceLoopHandling : int
    {
        Error = 0,
        Ignore = 1,
        Serialize = 2,
    }
    /// <summary>
    /// Default is 0, so a member left unmarked is not required to be present.
    /// </summary>
    public enum Required : int
    {
        Default = 0,
        AllowNull = 1,
        Always = 2,
    }
    /// <summary>
    /// Flags enum, but not every value is a combination of the others; test members with bitwise
    /// checks.
    /// </summary>
    [System.FlagsAttribute()]
    public enum TypeNameHandling : int
    {
        /// <summary>
        /// Do not include the .NET type name when serializing types.
        /// </summary>
        None = 0,
        /// <summary>
        /// Include the .NET type name when serializing into a JSON object structure.
        /// </summary>
        Objects = 1,
        /// <summary>
        /// Include the .NET type name when serializing into a JSON array structure.
        /// </summary>
        Arrays = 2,
        /// <summary>
        /// Auto is its own bit (4), not built from Objects or Arrays.
        /// </summary>
        Auto = 4,
        /// <summary>
        /// All is Objects | Arrays (1 | 2 = 3) and leaves the Auto bit clear, so All does not imply
        /// Auto.
        /// </summary>
        All = 3,
    }
    /// <summary>
    /// LineNumber and LinePosition carry meaning only when HasLineInfo returns true.
    /// </summary>
    public interface IJsonLineInfo
    {
        bool HasLineInfo();
        int LineNumber { get; }
        int LinePosition { get; }
    }
}

namespace Newtonsoft.Json.ObservableSupport
{
    public delegate void AddingNewEventHandler( object sender, Newtonsoft.Json.ObservableSupport.AddingNewEventArgs e);
    public enum NotifyCollectionChangedAction : int
    {
        Add = 0,
        Remove = 1,
        Replace = 2,
        Move = 3,
        Reset = 4,
    }
    public delegate void NotifyCollectionChangedEventHandler( object sender, Newtonsoft.Json.ObservableSupport.NotifyCollectionChangedEventArgs e);
    public delegate void PropertyChangingEventHandler( object sender, Newtonsoft.Json.ObservableSupport.PropertyChangingEventArgs e);
    /// <summary>
    /// Notifies listeners of dynamic changes, such as when items get added and removed or the whole list is refreshed.
    /// </summary>
    public interface INotifyCollectionChanged
    {
        /// <summary>
        /// Occurs when the collection changes.
        /// </summary>
        event Newtonsoft.Json.ObservableSupport.NotifyCollectionChangedEventHandler CollectionChanged;
    }
    /// <summary>
    /// Notifies clients that a property value is changing.
    /// </summary>
    public interface INotifyPropertyChanging
    {
        /// <summary>
        /// Occurs when a property value is changing.
        /// </summary>
        event Newtonsoft.Json.ObservableSupport.PropertyChangingEventHandler PropertyChanging;
    }
}

namespace Newtonsoft.Json.Schema
{
    public delegate void ValidationEventHandler( object sender, Newtonsoft.Json.Schema.ValidationEventArgs e);
    public enum UndefinedSchemaIdHandling : int
    {
        None = 0,
        UseTypeName = 1,
        UseAssemblyQualifiedName = 2,
    }
}

namespace Newtonsoft.Json.Converters
{
    /// <summary>
    /// Local is 0, so a setting left at its default handles dates as local time.
    /// </summary>
    public enum JsonDateTimeSerializationMode : int
    {
        Local = 0,
        Utc = 1,
        Unspecified = 2,
        RoundtripKind = 3,
    }
    internal interface IXmlDeclaration : Newtonsoft.Json.Converters.IXmlNode
    {
        string Version { get; }
        string Encoding { get; set; }
        string Standalone { get; set; }
    }
    internal interface IXmlElement : Newtonsoft.Json.Converters.IXmlNode
    {
        void SetAttributeNode( Newtonsoft.Json.Converters.IXmlNode attribute);
        string GetPrefixOfNamespace( string namespaceURI);
    }
}

namespace Newtonsoft.Json.Serialization
{
    /// <summary>
    /// Called with the .NET type being serialized or deserialized; the returned contract decides
    /// how that type is handled.
    /// </summary>
    public interface IContractResolver
    {
        Newtonsoft.Json.Serialization.JsonContract ResolveContract( System.Type type);
    }
    internal interface IMetadataTypeAttribute
    {
        System.Type MetadataClassType { get; }
    }
    /// <summary>
    /// SetValue takes the object owning the member first and the new value second; GetValue reads
    /// from that same kind of target.
    /// </summary>
    public interface IValueProvider
    {
        void SetValue( object target, object value);
        object GetValue( object target);
    }
    public delegate object ObjectConstructor<T>( params object[] args);
}

namespace Newtonsoft.Json.Utilities
{
    internal delegate T Creator<T>();
    public delegate object D1();
    /// <summary>
    /// UnderlyingCollection gives the wrapped object, while the IList members act on it through
    /// this wrapper.
    /// </summary>
    internal interface IWrappedCollection : System.Collections.IList, System.Collections.IEnumerable, System.Collections.ICollection
    {
        object UnderlyingCollection { get; }
    }
    internal interface IWrappedDictionary : System.Collections.IDictionary, System.Collections.IEnumerable, System.Collections.ICollection
    {
        object UnderlyingDictionary { get; }
    }
    internal interface IWrappedList : System.Collections.IList, System.Collections.IEnumerable, System.Collections.ICollection
    {
        object UnderlyingList { get; }
    }
    internal delegate TResult MethodCall<T, TResult>( T target, params object[] args);
}

namespace PVE.VIEW
{
    /// <summary>
    /// 动画类型
    /// </summary>
    public enum AnimatorType
    {
        /// <summary>
        /// 身体动画
        /// </summary>
        Body = 0,
        /// <summary>
        /// 武器动画
        /// </summary>
        Weapon = 1,
        /// <summary>
        /// 身体和武器动画
        /// </summary>
        Both = 2
    }
    /// <summary>
    /// 子弹类型
    /// </summary>
    public enum BulletType
    {
        /// <summary>
        /// 普通子弹
        /// </summary>
        NormalBullet = 0,
        /// <summary>
        /// 爆炸子弹
        /// </summary>
        Explode = 1
    }
    /// <summary>
    /// 开枪的方式
    /// </summary>
    public enum GunFireType
    {
        /// <summary>
        /// 所有挂点都射击
        /// </summary>
        AllHangPoint = 0,
        /// <summary>
        /// 随机射击一个挂点
        /// </summary>
        RandomOneHangPoint = 1,
    }
    /// <summary>
    /// Only Linear is given a value (1); Parabola, HighParabola and Aircraft follow as 2, 3 and 4,
    /// so reordering or inserting members changes their numbers. The default 0 names no member.
    /// </summary>
    public enum BulletFlyType
    {
        /// <summary>
        /// 直线
        /// </summary>
        Linear = 1,
        /// <summary>
        /// 常规抛物线
        /// </summary>
        Parabola,
        /// <summary>
        /// 高抛物线
        /// </summary>
        HighParabola,
        /// <summary>
        /// 飞机
        /// </summary>
        Aircraft
    }
    public enum BulletHitAudioType
    {
        /// <summary>
        /// 所有
        /// </summary>
        All = 0,
        /// <summary>
        /// 金属
        /// </summary>
        Metal = 1,
        /// <summary>
        /// 非金属
        /// </summary>
        Nonmetal = 2
    }
}

namespace UnityEngine.AI
{
    /// <summary>
    /// @brief  Flag to indicate what type of objects to collect when building a NavMesh.
    /// @see    BuildNavMesh
    /// </summary>
    public enum CollectObjects
    {
        /// <summary>
        /// Use all GameObjects marked as Navigation Static.
        /// </summary>
        All = 0,
        /// <summary>
        /// Use MeshRenderers that are marked static and overlap with given bounds.
        /// </summary>
        Volume = 1,
        /// <summary>
        /// Use children of given parent transform.
        /// </summary>
        Children = 2,
    }
}

namespace com.adjust.sdk
{
    /// <summary>
    /// provides possible values for Adjust <c>environment</c> configuration option
    /// </summary>
    public enum AdjustEnvironment
    {
        /// <summary>
        /// Sandbox is 0, so an unset or zero-initialised environment value means Sandbox, not
        /// Production.
        /// </summary>
        Sandbox,
        Production,
    }
}
