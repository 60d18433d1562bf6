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

namespace PVE.MODEL
{
    /// <summary>
    /// 子弹击中的类型
    /// </summary>
    public enum BulletHitType
    {
        /// <summary>
        /// 击中人
        /// </summary>
        HitPlayer = 1,
        /// <summary>
        /// 击中地面
        /// </summary>
        HitGround,
    }
    /// <summary>
    /// 枪口的挂点位置
    /// </summary>
    public enum FireHangPoint
    {
        /// <summary>
        /// 枪口位置
        /// </summary>
        GunPoint = 0,
        /// <summary>
        /// 自己点位置
        /// </summary>
        SelfGrid = 1,
        /// <summary>
        /// 目标点位置
        /// </summary>
        TargetGrid = 2,
        /// <summary>
        /// 挂点6
        /// </summary>
        Fire06 = 3, // 挂点6 
        /// <summary>
        /// 挂点7
        /// </summary>
        Fire07 = 4, // 挂点7
    }
    /// <summary>
    /// Enemy-side targets use 1 to 8 and own-side targets 21 to 27; a new member placed in the
    /// matching range keeps the two groups apart by value.
    /// </summary>
    public enum PVESKillActionTarget
    {
        /// <summary>
        /// 1前排1个敌人单位
        /// </summary>
        FrontRowOneEnemy = 1,
        /// <summary>
        /// 2.一列敌人
        /// </summary>
        LineEnemy = 2,
        /// <summary>
        /// 3.前排敌人
        /// </summary>
        FrontRowEnemy = 3,
        /// <summary>
        /// 4.相邻敌人
        /// </summary>
        NeighborEnemy = 4,
        /// <summary>
        /// 5.全部敌人
        /// </summary>
        AllEnemy = 5,
        /// <summary>
        /// 6.后排1个敌人
        /// </summary>
        BackRowOneEnemy = 6,
        /// <summary>
        /// 7.后排敌人
        /// </summary>
        BackRowEnemy = 7,
        /// <summary>
        /// 8.随机X个敌人
        /// </summary>
        RandomXEnemy = 8,
        /// <summary>
        /// 21.自己
        /// </summary>
        Self = 21,
        /// <summary>
        /// 22.自己的一列
        /// </summary>
        SelfLine = 22,
        /// <summary>
        /// 23.自己的一行
        /// </summary>
        SelfRow = 23,
        /// <summary>
        /// 自己与相邻
        /// </summary>
        SelfAndNeighbor = 24,
        /// <summary>
        /// 25.全体友方
        /// </summary>
        AllFriend = 25,
        /// <summary>
        /// 26.生命值最小的X个友方
        /// </summary>
        HpMinXFriend = 26,
        /// <summary>
        /// 27.随机对己方X个单位
        /// </summary>
        RandomXFriend = 27
    }
    /// <summary>
    /// None is 0, so an unset event type means the skill has no event.
    /// </summary>
    public enum PVESkillEventType
    {
        /// <summary>
        /// 0.无
        /// </summary>
        None = 0,
        /// <summary>
        /// 1.光环效果
        /// </summary>
        Halo = 1,
        /// <summary>
        /// 2.额外伤害
        /// </summary>
        ExtraDamage = 2,
        /// <summary>
        /// 3.再次行动
        /// </summary>
        ActionAgain = 3,
        /// <summary>
        /// 4.优先行动
        /// </summary>
        ActionFirst = 4,
        /// <summary>
        /// ChangeAttribute5.改变属性
        /// </summary>
        ChangeAttribute = 5
    }
    /// <summary>
    /// None is 0, so an unset condition means the skill needs no condition to trigger.
    /// </summary>
    public enum PVESkillTriggerCondition
    {
        /// <summary>
        /// 无条件
        /// </summary>
        None = 0,
        /// <summary>
        /// 概率
        /// </summary>
        Probability = 1,
        /// <summary>
        /// Hp百分比
        /// </summary>
        HpPercent = 2,
        /// <summary>
        /// 自身死亡
        /// </summary>
        SelfDead = 3,
        /// <summary>
        /// 自身受到攻击的次数
        /// </summary>
        SelfHitCount = 4,
        /// <summary>
        /// 受到友方死亡次数
        /// </summary>
        FriendDeadCount = 5,
    }
    /// <summary>
    /// Values start at 1, so default(PVESkillType), which is 0, names no member; an unset field
    /// holds no valid skill type.
    /// </summary>
    public enum PVESkillType
    {
        /// <summary>
        /// 主动技能
        /// </summary>
        Normal = 1,
        /// <summary>
        /// 触发技能
        /// </summary>
        Trigger = 2,
        /// <summary>
        /// 被动技能
        /// </summary>
        Passive = 3,
        /// <summary>
        /// 光环技能
        /// </summary>
        Halo = 4
    }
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

namespace PVP
{
    /// <summary>
    /// No explicit values: Attacker is 0 and Defender is 1, so an unset field reads as Attacker,
    /// unlike WorldBattleModel.Side, where 0 is None.
    /// </summary>
    public enum PVPBattleSide
    {
        Attacker,
        Defender
    }
}

namespace UFramework
{
    /// <summary>
    /// 人物或建筑升级条件相关的结构
    /// </summary>
    public struct SatelliteCondition
    {
        /// <summary>
        /// 条件类型{1:S级订单量;2：可使用供热站;3 :可使用医院}
        /// </summary>
        public int ConditionType;
        /// <summary>
        /// 条件编号{具体看条件类型}
        /// </summary>
        public int ConditionId;
        /// <summary>
        /// 资源拥有量
        /// </summary>
        public int OwnNum;
        /// <summary>
        /// 资源需求量
        /// </summary>
        public int NeedNum;
        /// <summary>
        /// 成功与否
        /// </summary>
        public bool Success;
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

namespace WorldBattleModel
{
    /// <summary>
    /// 作用对象属性
    /// </summary>
    public enum ArmySkillAttribute
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,
        /// <summary>
        /// 血量
        /// </summary>
        Hp = 1,
        /// <summary>
        /// 攻击力
        /// </summary>
        Atk = 2,
        /// <summary>
        /// 防御力
        /// </summary>
        Def = 3,
        /// <summary>
        /// 伤害量
        /// </summary>
        Damage = 4
    }
    /// <summary>
    /// 可用条件
    /// </summary>
    public enum ArmySkillCondition
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,
        /// <summary>
        /// 自动满足条件
        /// </summary>
        True = 1,
        /// <summary>
        /// 随机
        /// </summary>
        Random = 2,
        /// <summary>
        /// 存在目标时候可用
        /// </summary>
        WithTarget = 3,
        /// <summary>
        /// 作为角色可用
        /// </summary>
        AsCharacter = 4
    }
    /// <summary>
    /// 作用对象
    /// </summary>
    public enum ArmySkillTarget
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,
        /// <summary>
        /// 自己
        /// </summary>
        Self = 1,
        /// <summary>
        /// 目标
        /// </summary>
        Target = 2
    }
    /// <summary>
    /// 技能类型
    /// </summary>
    public enum ArmySkillType
    {
        /// <summary>
        /// 无，不要赋值为这个
        /// </summary>
        None = 0,
        /// <summary>
        /// 永久buff
        /// </summary>
        PersistBuff = 1,
        /// <summary>
        /// 临时buff
        /// </summary>
        TempBuff = 2,
        /// <summary>
        /// 友方buff
        /// </summary>
        FriendBuff = 3,
        /// <summary>
        /// 攻击
        /// </summary>
        Attack = 4
    }
    /// <summary>
    /// 军队围攻玩法中，所属阵营
    /// </summary>
    public enum Side
    {
        /// <summary>
        /// 未知
        /// </summary>
        None = 0,
        /// <summary>
        /// 主动攻击方
        /// </summary>
        Attack = 1,
        /// <summary>
        /// 被动防御方
        /// </summary>
        Defend = 2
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
