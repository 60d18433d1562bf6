/*
 * Defines two protobuf message types for satellite configuration: a satellite row, and a wrapper
 * that holds a repeated list of those rows. Each row serializes its fields with the standard
 * proto3 rules, which skip any field still at zero or empty. The row also reads its ConditionValue
 * text through GetComputeCondition and checks each requirement against the player's buildings,
 * satellites or items. The wrapper reads and writes a whole table of rows through the row's Parser
 * and the field-1 codec. Both types take their descriptors by position from
 * SatelliteListReflection, so that ordering has to stay in step with these classes.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;
using System.Collections.Generic;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace UFramework
{
    /// <summary>
    ///卫星表
    /// </summary>
    public sealed class SatelliteList : IMessage<SatelliteList>, IEquatable<SatelliteList>, IDeepCloneable<SatelliteList>
  {
    /// <summary>
    /// One shared parser builds a fresh SatelliteList for each parse through the parameterless
    /// constructor, then fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<SatelliteList> _parser = new pb::MessageParser<SatelliteList>(() => new SatelliteList());
    [DebuggerNonUserCode]
    public static pb::MessageParser<SatelliteList> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the row message. The wrapper below uses index 1, so these indexes must
      // match the order of the message types in the reflection descriptor.
      get { return SatelliteListReflection.Descriptor.MessageTypes[0]; }
    }

    [DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public SatelliteList() {
    }

    [DebuggerNonUserCode]
    public SatelliteList(SatelliteList other) : this() {
      // A field-by-field copy is a full, independent clone, because every field is either an int
      // or an immutable string. Sharing the string references between the two objects cannot cause
      // one to change the other. This constructor does not copy _lstConditions, so a clone starts
      // with no cached condition list.
      id_ = other.id_;
      name_ = other.name_;
      icon_ = other.icon_;
      modelName_ = other.modelName_;
      description_ = other.description_;
      description1_ = other.description1_;
      description2_ = other.description2_;
      unlockCondition_ = other.unlockCondition_;
      conditionValue_ = other.conditionValue_;
      expedition_ = other.expedition_;
      cultureRate1_ = other.cultureRate1_;
      cultureRate2_ = other.cultureRate2_;
      cultureRate3_ = other.cultureRate3_;
      cultureRate4_ = other.cultureRate4_;
      cultureRate5_ = other.cultureRate5_;
    }

    [DebuggerNonUserCode]
    public SatelliteList Clone() {
      return new SatelliteList(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    /// <summary>
    ///卫星Id
    /// </summary>
    [DebuggerNonUserCode]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = string.Empty;
    /// <summary>
    ///卫星名称
    /// </summary>
    [DebuggerNonUserCode]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws on null, which keeps every string field non-null. WriteTo,
        // CalculateSize, GetHashCode and MergeFrom all call .Length on these fields without a null
        // check, so they rely on this rule.
        name_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 3;
    private string icon_ = string.Empty;
    /// <summary>
    ///卫星图标
    /// </summary>
    [DebuggerNonUserCode]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "modelName" field.</summary>
    public const int ModelNameFieldNumber = 4;
    private string modelName_ = string.Empty;
    /// <summary>
    ///3d模型名字
    /// </summary>
    [DebuggerNonUserCode]
    public string ModelName {
      get { return modelName_; }
      set {
        modelName_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 5;
    private string description_ = string.Empty;
    /// <summary>
    ///卫星简介多行竖向排序不折叠
    /// </summary>
    [DebuggerNonUserCode]
    public string Description {
      get { return description_; }
      set {
        description_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "description1" field.</summary>
    public const int Description1FieldNumber = 6;
    private string description1_ = string.Empty;
    /// <summary>
    ///卫星类型介绍多行折叠
    /// </summary>
    [DebuggerNonUserCode]
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "description2" field.</summary>
    public const int Description2FieldNumber = 7;
    private string description2_ = string.Empty;
    /// <summary>
    ///卫星属性说明介绍多行横向依次摆放
    /// </summary>
    [DebuggerNonUserCode]
    public string Description2 {
      get { return description2_; }
      set {
        description2_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "unlockCondition" field.</summary>
    public const int UnlockConditionFieldNumber = 8;
    /// <summary>
    /// GetComputeCondition only handles the values 1, 2 and 3. Any other value still produces
    /// condition entries, but they carry no owned count or success result.
    /// </summary>
    private int unlockCondition_;
    /// <summary>
    ///该卫星解锁条件
    ///0：无限制，1：建筑条件，2：要求卫星条件，3：道具
    /// </summary>
    [DebuggerNonUserCode]
    public int UnlockCondition {
      get { return unlockCondition_; }
      set {
        unlockCondition_ = value;
      }
    }

    /// <summary>Field number for the "conditionValue" field.</summary>
    public const int ConditionValueFieldNumber = 9;
    /// <summary>
    /// GetComputeCondition parses this string. For example, "101;2|102;1" gives two requirements:
    /// id 101 needing 2 and id 102 needing 1. Every group after splitting on '|' must contain
    /// numeric text on both sides of its ';'.
    /// </summary>
    private string conditionValue_ = string.Empty;
    /// <summary>
    ///目标值 以|分隔开 每一组|用;分隔 左边是对应类型的Id 右边是达成目标的值
    /// </summary>
    [DebuggerNonUserCode]
    public string ConditionValue {
      get { return conditionValue_; }
      set {
        conditionValue_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "expedition" field.</summary>
    public const int ExpeditionFieldNumber = 10;
    private int expedition_;
    /// <summary>
    ///卫星星系ID
    /// </summary>
    [DebuggerNonUserCode]
    public int Expedition {
      get { return expedition_; }
      set {
        expedition_ = value;
      }
    }

    /// <summary>Field number for the "cultureRate1" field.</summary>
    public const int CultureRate1FieldNumber = 11;
    private int cultureRate1_;
    /// <summary>
    ///卫星文化度
    /// </summary>
    [DebuggerNonUserCode]
    public int CultureRate1 {
      get { return cultureRate1_; }
      set {
        cultureRate1_ = value;
      }
    }

    /// <summary>Field number for the "cultureRate2" field.</summary>
    public const int CultureRate2FieldNumber = 12;
    private int cultureRate2_;
    [DebuggerNonUserCode]
    public int CultureRate2 {
      get { return cultureRate2_; }
      set {
        cultureRate2_ = value;
      }
    }

    /// <summary>Field number for the "cultureRate3" field.</summary>
    public const int CultureRate3FieldNumber = 13;
    private int cultureRate3_;
    [DebuggerNonUserCode]
    public int CultureRate3 {
      get { return cultureRate3_; }
      set {
        cultureRate3_ = value;
      }
    }

    /// <summary>Field number for the "cultureRate4" field.</summary>
    public const int CultureRate4FieldNumber = 14;
    private int cultureRate4_;
    [DebuggerNonUserCode]
    public int CultureRate4 {
      get { return cultureRate4_; }
      set {
        cultureRate4_ = value;
      }
    }

    /// <summary>Field number for the "cultureRate5" field.</summary>
    public const int CultureRate5FieldNumber = 15;
    private int cultureRate5_;
    [DebuggerNonUserCode]
    public int CultureRate5 {
      get { return cultureRate5_; }
      set {
        cultureRate5_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as SatelliteList);
    }

    [DebuggerNonUserCode]
    public bool Equals(SatelliteList other) {
      // A null argument, which includes an object of another type passed through Equals(object),
      // is never equal to this message.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All fifteen serialized fields are compared. The cached _lstConditions is not part of
      // equality.
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Icon != other.Icon) return false;
      if (ModelName != other.ModelName) return false;
      if (Description != other.Description) return false;
      if (Description1 != other.Description1) return false;
      if (Description2 != other.Description2) return false;
      if (UnlockCondition != other.UnlockCondition) return false;
      if (ConditionValue != other.ConditionValue) return false;
      if (Expedition != other.Expedition) return false;
      if (CultureRate1 != other.CultureRate1) return false;
      if (CultureRate2 != other.CultureRate2) return false;
      if (CultureRate3 != other.CultureRate3) return false;
      if (CultureRate4 != other.CultureRate4) return false;
      if (CultureRate5 != other.CultureRate5) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      // Each field is XORed in only when it is non-default, so a field left at zero or empty adds
      // nothing to the hash. Two objects that are equal by Equals always hold the same values and
      // so always get the same hash.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (ModelName.Length != 0) hash ^= ModelName.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (Description1.Length != 0) hash ^= Description1.GetHashCode();
      if (Description2.Length != 0) hash ^= Description2.GetHashCode();
      if (UnlockCondition != 0) hash ^= UnlockCondition.GetHashCode();
      if (ConditionValue.Length != 0) hash ^= ConditionValue.GetHashCode();
      if (Expedition != 0) hash ^= Expedition.GetHashCode();
      if (CultureRate1 != 0) hash ^= CultureRate1.GetHashCode();
      if (CultureRate2 != 0) hash ^= CultureRate2.GetHashCode();
      if (CultureRate3 != 0) hash ^= CultureRate3.GetHashCode();
      if (CultureRate4 != 0) hash ^= CultureRate4.GetHashCode();
      if (CultureRate5 != 0) hash ^= CultureRate5.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      // Produces a JSON-style string for debugging. It is not meant for round-tripping the data.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 leaves out default values, so a row with every field at zero or empty writes zero
      // bytes. The one-byte tags are computed as (field number << 3) | wire type. For example, Id
      // is field 1 with varint type 0, giving 8, and Name is field 2 with length-delimited type 2,
      // giving 18.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Icon);
      }
      if (ModelName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ModelName);
      }
      if (Description.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Description);
      }
      if (Description1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Description1);
      }
      if (Description2.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Description2);
      }
      if (UnlockCondition != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(UnlockCondition);
      }
      if (ConditionValue.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(ConditionValue);
      }
      if (Expedition != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Expedition);
      }
      if (CultureRate1 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(CultureRate1);
      }
      if (CultureRate2 != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(CultureRate2);
      }
      if (CultureRate3 != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(CultureRate3);
      }
      if (CultureRate4 != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(CultureRate4);
      }
      if (CultureRate5 != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(CultureRate5);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      // The "1 +" counts the one-byte tag, which is enough for every field number up to 15. The
      // conditions here must match WriteTo exactly, or the size computed in advance will not agree
      // with the bytes actually written.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (ModelName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ModelName);
      }
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (Description1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description1);
      }
      if (Description2.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description2);
      }
      if (UnlockCondition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnlockCondition);
      }
      if (ConditionValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ConditionValue);
      }
      if (Expedition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Expedition);
      }
      if (CultureRate1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CultureRate1);
      }
      if (CultureRate2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CultureRate2);
      }
      if (CultureRate3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CultureRate3);
      }
      if (CultureRate4 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CultureRate4);
      }
      if (CultureRate5 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CultureRate5);
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(SatelliteList other) {
      // A null source merges nothing and is not an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite the current ones. A merge can therefore never reset a
      // field back to zero or to an empty string.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.ModelName.Length != 0) {
        ModelName = other.ModelName;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      if (other.Description1.Length != 0) {
        Description1 = other.Description1;
      }
      if (other.Description2.Length != 0) {
        Description2 = other.Description2;
      }
      if (other.UnlockCondition != 0) {
        UnlockCondition = other.UnlockCondition;
      }
      if (other.ConditionValue.Length != 0) {
        ConditionValue = other.ConditionValue;
      }
      if (other.Expedition != 0) {
        Expedition = other.Expedition;
      }
      if (other.CultureRate1 != 0) {
        CultureRate1 = other.CultureRate1;
      }
      if (other.CultureRate2 != 0) {
        CultureRate2 = other.CultureRate2;
      }
      if (other.CultureRate3 != 0) {
        CultureRate3 = other.CultureRate3;
      }
      if (other.CultureRate4 != 0) {
        CultureRate4 = other.CultureRate4;
      }
      if (other.CultureRate5 != 0) {
        CultureRate5 = other.CultureRate5;
      }
    }

    [DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 when the input ends, which stops the loop. If a tag appears more than
      // once, the later value replaces the earlier one, because each case simply assigns through
      // the setter.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          // Fields this type does not know are skipped and thrown away. They are not kept, so
          // writing the row again will leave them out.
          default:
            input.SkipLastField();
            break;
          // Each case value is the same tag that WriteTo writes for that field, so the two methods
          // must be changed together.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Icon = input.ReadString();
            break;
          }
          case 34: {
            ModelName = input.ReadString();
            break;
          }
          case 42: {
            Description = input.ReadString();
            break;
          }
          case 50: {
            Description1 = input.ReadString();
            break;
          }
          case 58: {
            Description2 = input.ReadString();
            break;
          }
          case 64: {
            UnlockCondition = input.ReadInt32();
            break;
          }
          case 74: {
            ConditionValue = input.ReadString();
            break;
          }
          case 80: {
            Expedition = input.ReadInt32();
            break;
          }
          case 88: {
            CultureRate1 = input.ReadInt32();
            break;
          }
          case 96: {
            CultureRate2 = input.ReadInt32();
            break;
          }
          case 104: {
            CultureRate3 = input.ReadInt32();
            break;
          }
          case 112: {
            CultureRate4 = input.ReadInt32();
            break;
          }
          case 120: {
            CultureRate5 = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// 卫星解锁条件
    /// </summary>
    private List<SatelliteCondition> _lstConditions;

    /// <summary>
    /// Builds the list of unlock requirements for the satellite whose id equals this row's Id, and
    /// marks each requirement as met or unmet from the current player data.
    /// </summary>
    public List<SatelliteCondition> GetComputeCondition()
    {
      if (_lstConditions == null)
      {
        _lstConditions = new List<SatelliteCondition>();
      }

      // The same list instance is cleared and refilled on each call. A list returned earlier by
      // this method will change its contents when the method is called again.
      _lstConditions.Clear();

      //获取卫星数据
      SatelliteList satelliteList = GdsManager.Instance.GetGds<GdsSatelliteList>().GetItemById(Id);
      //id为对应卫星的id,如果是卫星的id就等于SatelliteList的Id
      //解锁条件 这里要做拆分和解析
      string[] s_Cons = satelliteList.ConditionValue.Split('|');
      //切割之后会有多组数据
      foreach (string item in s_Cons)
      {
        // This does not use the values of this instance. It reads ConditionValue and
        // UnlockCondition from the row that GdsSatelliteList returns for this Id. An empty
        // ConditionValue splits into one empty group, which has fewer than two parts and is
        // skipped, so the result is an empty list. A group such as "abc;1", or one with an empty
        // id, makes Convert.ToInt32 throw a FormatException.
        string[] s_ConItem = item.Split(';');
        if (s_ConItem.Length < 2)
          continue;
        //第一个参数是id
        var v_Id = Convert.ToInt32(s_ConItem[0]);
        //第二个参数是需要的次数
        var v_Value = Convert.ToInt32(s_ConItem[1]);
        //具体信息
        SatelliteCondition satelliteCondition;
        // A new object is made for each group, so entries in the returned list never share state
        // with one another.
        satelliteCondition = new SatelliteCondition();
        satelliteCondition.ConditionId = v_Id;
        satelliteCondition.NeedNum = v_Value;
        // Each entry in the result carries the same type, because one satellite has one
        // UnlockCondition that covers all of its groups.
        satelliteCondition.ConditionType = satelliteList.UnlockCondition;
        // Type 1 compares a building count, type 2 a satellite level, and type 3 an item count
        // against the needed value. A requirement counts as met when the owned value is greater
        // than or equal to it, so owning 3 against a need of 2 succeeds.
        if (satelliteList.UnlockCondition == 1)
        {
          // 建筑物
          // 对应的建筑物数量
          int count = PlayerModel.PlayerData.GetBuildingCountByTypeId(v_Id);
          //用于显示
          satelliteCondition.OwnNum = count;
          // 判断是否满足条件
          satelliteCondition.Success = count >= v_Value;
        }
        else if (satelliteList.UnlockCondition == 2)
        {
          // 卫星
          // 对应的卫星等级
          var satelliteInfo = PlayerModel.PlayerData.GetSatelliteInfoByConfigId(v_Id);
          //没有的话返回空
          if (satelliteInfo == null)
          {
            // No satellite record for this config id means the player does not own that satellite.
            // The owned level is shown as 0 and the requirement fails.
            satelliteCondition.OwnNum = 0;
            satelliteCondition.Success = false;
          }
          else
          {
            //用于显示
            satelliteCondition.OwnNum = satelliteInfo.Level;
            //做判断
            satelliteCondition.Success = satelliteInfo.Level >= v_Value;
          }
        }
        else if (satelliteList.UnlockCondition == 3)
        {
          // 道具
          // 对应的道具数量
          int count = PlayerModel.PlayerData.GetItemNumByCgfId(v_Id);
          // For example, holding 4 of the item against a need of 5 gives OwnNum 4 and Success
          // false.
          satelliteCondition.OwnNum = count;
          // 判断是否满足条件
          satelliteCondition.Success = count >= v_Value;
        }
        // Every group with at least two parts is added, whatever the type is. For types other than
        // 1, 2 and 3, OwnNum and Success are not set here.
        _lstConditions.Add(satelliteCondition);
      }

      // The returned list is the cached field itself, not a copy.
      return _lstConditions;
    }
  }

    //-----------------下面是Array结构用来加载Json---------------

    public sealed class SatelliteList_ARRAY : IMessage<SatelliteList_ARRAY>, IEquatable<SatelliteList_ARRAY>, IDeepCloneable<SatelliteList_ARRAY>
    {
        /// <summary>
        /// Parser for the wrapper, which holds a whole table of SatelliteList rows.
        /// </summary>
        private static readonly pb::MessageParser<SatelliteList_ARRAY> _parser = new pb::MessageParser<SatelliteList_ARRAY>(() => new SatelliteList_ARRAY());
        [DebuggerNonUserCode]
        public static pb::MessageParser<SatelliteList_ARRAY> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            // Index 1 is the wrapper message in the same reflection descriptor that the row reads
            // at index 0.
            get { return SatelliteListReflection.Descriptor.MessageTypes[1]; }
        }

        [DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public SatelliteList_ARRAY()
        {
        }

        [DebuggerNonUserCode]
        public SatelliteList_ARRAY(SatelliteList_ARRAY other) : this()
        {
            // RepeatedField.Clone also clones each element that implements IDeepCloneable, so the
            // copied rows are independent of the original rows.
            items_ = other.items_.Clone();
        }

        [DebuggerNonUserCode]
        public SatelliteList_ARRAY Clone()
        {
            return new SatelliteList_ARRAY(this);
        }

        /// <summary>Field number for the "items" field.</summary>
        public const int ItemsFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 with the length-delimited wire type, since (1 &lt;&lt; 3) | 2 = 10.
        /// Each row is written as its own length-prefixed SatelliteList message and read back
        /// through SatelliteList.Parser.
        /// </summary>
        private static readonly pb::FieldCodec<global::UFramework.SatelliteList> _repeated_items_codec
            = pb::FieldCodec.ForMessage(10, global::UFramework.SatelliteList.Parser);
        /// <summary>
        /// The field is readonly and never null. Callers change the contents through Items, but
        /// they cannot replace the collection itself.
        /// </summary>
        private readonly pbc::RepeatedField<global::UFramework.SatelliteList> items_ = new pbc::RepeatedField<global::UFramework.SatelliteList>();
        [DebuggerNonUserCode]
        public pbc::RepeatedField<global::UFramework.SatelliteList> Items
        {
            get { return items_; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as SatelliteList_ARRAY);
        }

        [DebuggerNonUserCode]
        public bool Equals(SatelliteList_ARRAY other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // RepeatedField equality compares the elements in order with the row's Equals. The
            // same rows in a different order are not equal.
            if (!items_.Equals(other.items_)) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // The list's hash depends on the hash of every element, so changing any row changes
            // the hash of the wrapper.
            hash ^= items_.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // An empty list writes nothing. Otherwise the output holds one tag-10 entry per row,
            // in list order.
            items_.WriteTo(output, _repeated_items_codec);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            // Uses the same codec as WriteTo, so the computed size matches the bytes that will be
            // written.
            size += items_.CalculateSize(_repeated_items_codec);
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(SatelliteList_ARRAY other)
        {
            if (other == null)
            {
                return;
            }
            // Merging appends the other wrapper's rows instead of replacing the current ones.
            // Merging the same source twice gives duplicate rows.
            items_.Add(other.items_);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 10:
                        {
                            // Each tag-10 entry adds one parsed row to the end of the list, so the
                            // rows keep their order from the input stream.
                            items_.AddEntriesFrom(input, _repeated_items_codec);
                            break;
                        }
                }
            }
        }
    }
}
