/*
 * AllianceBuilding is one record of the alliance building table. It holds eighteen int fields,
 * four string fields and one repeated int list (TowerDps), and converts to and from the protobuf
 * binary format. Parsing goes from Parser to a new empty instance and then to
 * MergeFrom(CodedInputStream), which sets each field as its tag arrives. Writing is the reverse,
 * and WriteTo and CalculateSize must make the same choices so the computed size matches the bytes.
 * Fields left at 0 or "" are never written, so a default value and a missing field read back the
 * same. Descriptor connects the type to the schema held by AllianceBuildingReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>联盟建筑表</summary>
  public sealed class AllianceBuilding : pb::IMessage<AllianceBuilding> {
    /// <summary>
    /// One parser shared by all callers. Its factory makes a new empty AllianceBuilding each time,
    /// and the parser then fills it from the input through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<AllianceBuilding> _parser = new pb::MessageParser<AllianceBuilding>(() => new AllianceBuilding());

    /// <summary>
    /// Leaves every field at its default: ints at 0, strings at "" and TowerDps empty. Parsing
    /// relies on this starting state.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceBuilding() {
    }

    /// <summary>
    /// Copy constructor used by Clone. Scalars and strings are copied by assignment, and sharing
    /// strings is harmless because they are immutable. TowerDps is cloned, so the copy and the
    /// source each own their own list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceBuilding(AllianceBuilding other) : this() {
      id_ = other.id_;
      sort_ = other.sort_;
      name_ = other.name_;
      descript_ = other.descript_;
      icon_ = other.icon_;
      model_ = other.model_;
      tab_ = other.tab_;
      unlockMember_ = other.unlockMember_;
      unlockTech_ = other.unlockTech_;
      unlockPower_ = other.unlockPower_;
      beforeBuild_ = other.beforeBuild_;
      initialBuildValue_ = other.initialBuildValue_;
      completeBuildValue_ = other.completeBuildValue_;
      basicBuildSpeed_ = other.basicBuildSpeed_;
      ifCoexist_ = other.ifCoexist_;
      modelCircle_ = other.modelCircle_;
      inTerritory_ = other.inTerritory_;
      capacity_ = other.capacity_;
      gatheringSpeed_ = other.gatheringSpeed_;
      resourceId_ = other.resourceId_;
      warehouseDailySave_ = other.warehouseDailySave_;
      resourceType_ = other.resourceType_;
      // Without Clone both instances would hold the same RepeatedField, and adding a value to one
      // would change the other.
      towerDps_ = other.towerDps_.Clone();
    }

    /// <summary>
    /// Used by callers that parse bytes or streams into AllianceBuilding without creating an
    /// instance first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceBuilding> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 resolves to this type because AllianceBuilding is the first type registered in
      // AllianceBuildingReflection's type list. AllianceBuilding_ARRAY is the second.
      get { return global::UFramework.AllianceBuildingReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit IMessage member so generic protobuf code gets the same static descriptor without
    /// knowing the concrete type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceBuilding Clone() {
      // Deep copy through the copy constructor. Only the TowerDps list needs real duplication.
      return new AllianceBuilding(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Int fields start at 0. That is the same value the writer skips, so an unset field and an
    /// explicit 0 can't be told apart after a round trip.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Sort" field.</summary>
    public const int SortFieldNumber = 2;
    private int sort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sort {
      get { return sort_; }
      set {
        sort_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 3;
    /// <summary>
    /// Strings start as "" rather than null. Because of this, the Length checks in GetHashCode,
    /// WriteTo, CalculateSize and MergeFrom never see null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule the
        // Length checks depend on. The same guard appears in every string setter.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Descript" field.</summary>
    public const int DescriptFieldNumber = 4;
    private string descript_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Descript {
      get { return descript_; }
      set {
        descript_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 5;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Model" field.</summary>
    public const int ModelFieldNumber = 6;
    private string model_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Model {
      get { return model_; }
      set {
        model_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Tab" field.</summary>
    public const int TabFieldNumber = 7;
    private int tab_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Tab {
      get { return tab_; }
      set {
        tab_ = value;
      }
    }

    /// <summary>Field number for the "UnlockMember" field.</summary>
    public const int UnlockMemberFieldNumber = 8;
    private int unlockMember_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnlockMember {
      get { return unlockMember_; }
      set {
        unlockMember_ = value;
      }
    }

    /// <summary>Field number for the "UnlockTech" field.</summary>
    public const int UnlockTechFieldNumber = 9;
    private int unlockTech_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnlockTech {
      get { return unlockTech_; }
      set {
        unlockTech_ = value;
      }
    }

    /// <summary>Field number for the "UnlockPower" field.</summary>
    public const int UnlockPowerFieldNumber = 10;
    private int unlockPower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnlockPower {
      get { return unlockPower_; }
      set {
        unlockPower_ = value;
      }
    }

    /// <summary>Field number for the "BeforeBuild" field.</summary>
    public const int BeforeBuildFieldNumber = 11;
    private int beforeBuild_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BeforeBuild {
      get { return beforeBuild_; }
      set {
        beforeBuild_ = value;
      }
    }

    /// <summary>Field number for the "InitialBuildValue" field.</summary>
    public const int InitialBuildValueFieldNumber = 12;
    private int initialBuildValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int InitialBuildValue {
      get { return initialBuildValue_; }
      set {
        initialBuildValue_ = value;
      }
    }

    /// <summary>Field number for the "CompleteBuildValue" field.</summary>
    public const int CompleteBuildValueFieldNumber = 13;
    private int completeBuildValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CompleteBuildValue {
      get { return completeBuildValue_; }
      set {
        completeBuildValue_ = value;
      }
    }

    /// <summary>Field number for the "BasicBuildSpeed" field.</summary>
    public const int BasicBuildSpeedFieldNumber = 14;
    private int basicBuildSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BasicBuildSpeed {
      get { return basicBuildSpeed_; }
      set {
        basicBuildSpeed_ = value;
      }
    }

    /// <summary>Field number for the "IfCoexist" field.</summary>
    public const int IfCoexistFieldNumber = 15;
    private int ifCoexist_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IfCoexist {
      get { return ifCoexist_; }
      set {
        ifCoexist_ = value;
      }
    }

    /// <summary>Field number for the "ModelCircle" field.</summary>
    public const int ModelCircleFieldNumber = 16;
    private int modelCircle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ModelCircle {
      get { return modelCircle_; }
      set {
        modelCircle_ = value;
      }
    }

    /// <summary>Field number for the "InTerritory" field.</summary>
    public const int InTerritoryFieldNumber = 17;
    private int inTerritory_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int InTerritory {
      get { return inTerritory_; }
      set {
        inTerritory_ = value;
      }
    }

    /// <summary>Field number for the "Capacity" field.</summary>
    public const int CapacityFieldNumber = 18;
    private int capacity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Capacity {
      get { return capacity_; }
      set {
        capacity_ = value;
      }
    }

    /// <summary>Field number for the "GatheringSpeed" field.</summary>
    public const int GatheringSpeedFieldNumber = 19;
    private int gatheringSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GatheringSpeed {
      get { return gatheringSpeed_; }
      set {
        gatheringSpeed_ = value;
      }
    }

    /// <summary>Field number for the "ResourceId" field.</summary>
    public const int ResourceIdFieldNumber = 20;
    private int resourceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ResourceId {
      get { return resourceId_; }
      set {
        resourceId_ = value;
      }
    }

    /// <summary>Field number for the "WarehouseDailySave" field.</summary>
    public const int WarehouseDailySaveFieldNumber = 21;
    private int warehouseDailySave_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WarehouseDailySave {
      get { return warehouseDailySave_; }
      set {
        warehouseDailySave_ = value;
      }
    }

    /// <summary>Field number for the "ResourceType" field.</summary>
    public const int ResourceTypeFieldNumber = 22;
    private int resourceType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ResourceType {
      get { return resourceType_; }
      set {
        resourceType_ = value;
      }
    }

    /// <summary>Field number for the "TowerDps" field.</summary>
    public const int TowerDpsFieldNumber = 23;
    /// <summary>
    /// Tag 186 is field 23 shifted left by 3, ORed with wire type 2 (length-delimited): 23 × 8 + 2
    /// = 186. With this tag WriteTo emits all TowerDps values as one packed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_towerDps_codec
        = pb::FieldCodec.ForInt32(186);
    /// <summary>
    /// The field is readonly and the property has only a getter. Callers can change the contents
    /// but can't swap the list, and only the copy constructor assigns a new one.
    /// </summary>
    private readonly pbc::RepeatedField<int> towerDps_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> TowerDps {
      get { return towerDps_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, so the typed overload returns false for it.
      return Equals(other as AllianceBuilding);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceBuilding other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Sort != other.Sort) return false;
      if (Name != other.Name) return false;
      if (Descript != other.Descript) return false;
      if (Icon != other.Icon) return false;
      if (Model != other.Model) return false;
      if (Tab != other.Tab) return false;
      if (UnlockMember != other.UnlockMember) return false;
      if (UnlockTech != other.UnlockTech) return false;
      if (UnlockPower != other.UnlockPower) return false;
      if (BeforeBuild != other.BeforeBuild) return false;
      if (InitialBuildValue != other.InitialBuildValue) return false;
      if (CompleteBuildValue != other.CompleteBuildValue) return false;
      if (BasicBuildSpeed != other.BasicBuildSpeed) return false;
      if (IfCoexist != other.IfCoexist) return false;
      if (ModelCircle != other.ModelCircle) return false;
      if (InTerritory != other.InTerritory) return false;
      if (Capacity != other.Capacity) return false;
      if (GatheringSpeed != other.GatheringSpeed) return false;
      if (ResourceId != other.ResourceId) return false;
      if (WarehouseDailySave != other.WarehouseDailySave) return false;
      if (ResourceType != other.ResourceType) return false;
      if(!towerDps_.Equals(other.towerDps_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default. Defaults add
      // nothing, which keeps equal messages at equal hashes. Example: only Id = 5 set and TowerDps
      // empty gives 1 ^ 5 ^ the empty list's hash, since int.GetHashCode returns the value itself.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Sort != 0) hash ^= Sort.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Descript.Length != 0) hash ^= Descript.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Model.Length != 0) hash ^= Model.GetHashCode();
      if (Tab != 0) hash ^= Tab.GetHashCode();
      if (UnlockMember != 0) hash ^= UnlockMember.GetHashCode();
      if (UnlockTech != 0) hash ^= UnlockTech.GetHashCode();
      if (UnlockPower != 0) hash ^= UnlockPower.GetHashCode();
      if (BeforeBuild != 0) hash ^= BeforeBuild.GetHashCode();
      if (InitialBuildValue != 0) hash ^= InitialBuildValue.GetHashCode();
      if (CompleteBuildValue != 0) hash ^= CompleteBuildValue.GetHashCode();
      if (BasicBuildSpeed != 0) hash ^= BasicBuildSpeed.GetHashCode();
      if (IfCoexist != 0) hash ^= IfCoexist.GetHashCode();
      if (ModelCircle != 0) hash ^= ModelCircle.GetHashCode();
      if (InTerritory != 0) hash ^= InTerritory.GetHashCode();
      if (Capacity != 0) hash ^= Capacity.GetHashCode();
      if (GatheringSpeed != 0) hash ^= GatheringSpeed.GetHashCode();
      if (ResourceId != 0) hash ^= ResourceId.GetHashCode();
      if (WarehouseDailySave != 0) hash ^= WarehouseDailySave.GetHashCode();
      if (ResourceType != 0) hash ^= ResourceType.GetHashCode();
      hash ^= towerDps_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JSON text meant for logs and debugging. It is not the binary form that WriteTo produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Sort != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Sort);
      }
      // Strings are skipped only when empty. A non-empty string is written as its UTF-8 byte
      // length followed by the bytes.
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Descript.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Descript);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Icon);
      }
      if (Model.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Model);
      }
      if (Tab != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Tab);
      }
      if (UnlockMember != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(UnlockMember);
      }
      if (UnlockTech != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(UnlockTech);
      }
      if (UnlockPower != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(UnlockPower);
      }
      if (BeforeBuild != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(BeforeBuild);
      }
      if (InitialBuildValue != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(InitialBuildValue);
      }
      if (CompleteBuildValue != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(CompleteBuildValue);
      }
      if (BasicBuildSpeed != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(BasicBuildSpeed);
      }
      if (IfCoexist != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(IfCoexist);
      }
      if (ModelCircle != 0) {
        // Field 16 gives tag 16 × 8 = 128, which is too large for a single varint byte. It is
        // therefore written as two bytes, 128 and 1. Fields 16 to 22 all need two tag bytes, which
        // CalculateSize counts.
        output.WriteRawTag(128, 1);
        output.WriteInt32(ModelCircle);
      }
      if (InTerritory != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(InTerritory);
      }
      if (Capacity != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(Capacity);
      }
      if (GatheringSpeed != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(GatheringSpeed);
      }
      if (ResourceId != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(ResourceId);
      }
      if (WarehouseDailySave != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(WarehouseDailySave);
      }
      if (ResourceType != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(ResourceType);
      }
      // Writes nothing when TowerDps is empty. Otherwise it writes tag 186, the byte length, then
      // the packed varints.
      towerDps_.WriteTo(output, _repeated_towerDps_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Sort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sort);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Descript.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Descript);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Model.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Model);
      }
      if (Tab != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Tab);
      }
      if (UnlockMember != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnlockMember);
      }
      if (UnlockTech != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnlockTech);
      }
      if (UnlockPower != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnlockPower);
      }
      if (BeforeBuild != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BeforeBuild);
      }
      if (InitialBuildValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InitialBuildValue);
      }
      if (CompleteBuildValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CompleteBuildValue);
      }
      if (BasicBuildSpeed != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BasicBuildSpeed);
      }
      if (IfCoexist != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IfCoexist);
      }
      if (ModelCircle != 0) {
        // The 2 is the two-byte tag described at the writer. The value size is added on top.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ModelCircle);
      }
      if (InTerritory != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(InTerritory);
      }
      if (Capacity != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Capacity);
      }
      if (GatheringSpeed != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GatheringSpeed);
      }
      if (ResourceId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ResourceId);
      }
      if (WarehouseDailySave != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(WarehouseDailySave);
      }
      if (ResourceType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ResourceType);
      }
      // Includes the packed block's tag and length prefix when the list is not empty, and adds 0
      // when it is empty.
      size += towerDps_.CalculateSize(_repeated_towerDps_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceBuilding other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Sort != 0) {
        Sort = other.Sort;
      }
      // Assigning through the property reruns the null check, although other's strings are already
      // non-null.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Descript.Length != 0) {
        Descript = other.Descript;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Model.Length != 0) {
        Model = other.Model;
      }
      if (other.Tab != 0) {
        Tab = other.Tab;
      }
      if (other.UnlockMember != 0) {
        UnlockMember = other.UnlockMember;
      }
      if (other.UnlockTech != 0) {
        UnlockTech = other.UnlockTech;
      }
      if (other.UnlockPower != 0) {
        UnlockPower = other.UnlockPower;
      }
      if (other.BeforeBuild != 0) {
        BeforeBuild = other.BeforeBuild;
      }
      if (other.InitialBuildValue != 0) {
        InitialBuildValue = other.InitialBuildValue;
      }
      if (other.CompleteBuildValue != 0) {
        CompleteBuildValue = other.CompleteBuildValue;
      }
      if (other.BasicBuildSpeed != 0) {
        BasicBuildSpeed = other.BasicBuildSpeed;
      }
      if (other.IfCoexist != 0) {
        IfCoexist = other.IfCoexist;
      }
      if (other.ModelCircle != 0) {
        ModelCircle = other.ModelCircle;
      }
      if (other.InTerritory != 0) {
        InTerritory = other.InTerritory;
      }
      if (other.Capacity != 0) {
        Capacity = other.Capacity;
      }
      if (other.GatheringSpeed != 0) {
        GatheringSpeed = other.GatheringSpeed;
      }
      if (other.ResourceId != 0) {
        ResourceId = other.ResourceId;
      }
      if (other.WarehouseDailySave != 0) {
        WarehouseDailySave = other.WarehouseDailySave;
      }
      if (other.ResourceType != 0) {
        ResourceType = other.ResourceType;
      }
      // The list is appended, not replaced: merging [1,2] into [3] gives [3,1,2].
      towerDps_.Add(other.towerDps_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag values here match the ones in WriteTo. A varint field with field number n arrives
          // as n × 8.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Sort = input.ReadInt32();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 34: {
            Descript = input.ReadString();
            break;
          }
          case 42: {
            Icon = input.ReadString();
            break;
          }
          case 50: {
            Model = input.ReadString();
            break;
          }
          case 56: {
            Tab = input.ReadInt32();
            break;
          }
          case 64: {
            UnlockMember = input.ReadInt32();
            break;
          }
          case 72: {
            UnlockTech = input.ReadInt32();
            break;
          }
          case 80: {
            UnlockPower = input.ReadInt32();
            break;
          }
          case 88: {
            BeforeBuild = input.ReadInt32();
            break;
          }
          case 96: {
            InitialBuildValue = input.ReadInt32();
            break;
          }
          case 104: {
            CompleteBuildValue = input.ReadInt32();
            break;
          }
          case 112: {
            BasicBuildSpeed = input.ReadInt32();
            break;
          }
          case 120: {
            IfCoexist = input.ReadInt32();
            break;
          }
          // ReadTag decodes the two-byte varint 128, 1 into the single value 128. That is why
          // fields 16 and above use case labels 128 to 176.
          case 128: {
            ModelCircle = input.ReadInt32();
            break;
          }
          case 136: {
            InTerritory = input.ReadInt32();
            break;
          }
          case 144: {
            Capacity = input.ReadInt32();
            break;
          }
          case 152: {
            GatheringSpeed = input.ReadInt32();
            break;
          }
          case 160: {
            ResourceId = input.ReadInt32();
            break;
          }
          case 168: {
            WarehouseDailySave = input.ReadInt32();
            break;
          }
          case 176: {
            ResourceType = input.ReadInt32();
            break;
          }
          // Both encodings of field 23 are accepted. 186 is a packed block; 184 is 23 × 8 + 0, a
          // single unpacked varint. AddEntriesFrom appends to TowerDps in either case, so several
          // blocks add up.
          case 186:
          case 184: {
            towerDps_.AddEntriesFrom(input, _repeated_towerDps_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
