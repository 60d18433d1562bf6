/*
 * Holds one building record as a protocol buffers message with 28 numbered fields and converts it
 * to and from the protobuf binary wire format. The fields are 13 ints, 4 strings and 11 repeated
 * int lists. Callers read a record through the static Parser, which creates an empty instance and
 * fills it with MergeFrom(CodedInputStream); WriteTo writes it back out, and CalculateSize returns
 * the byte count WriteTo will produce. The field numbers, wire tags and codecs declared at the top
 * are shared by the write, size and read paths, so all three must agree on each field's tag.
 * Fields holding zero or an empty string count as unset: writing, sizing, hashing and merging all
 * skip them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace UFramework
{
  /// <summary>
  /// Implements IMessage&lt;BuildingBasic&gt; so the protobuf runtime can parse, merge, clone and
  /// compare it generically. The class keeps no unknown-field set, so data under tags it does not
  /// recognise is not retained after parsing.
  /// </summary>
  public sealed class BuildingBasic : pb::IMessage<BuildingBasic> {
    #region Fields

    /// <summary>Field number for the "TypeId" field.</summary>
    public const int TypeIdFieldNumber = 1;

    /// <summary>
    /// Scalar backing fields start at the proto3 default of 0, and every method below reads them
    /// through the property getters; a value of 0 is never put on the wire.
    /// </summary>
    private int typeId_;

    /// <summary>Field number for the "Sort" field.</summary>
    public const int SortFieldNumber = 2;

    private int sort_;

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 3;

    /// <summary>
    /// String fields start as empty rather than null, so the Length checks in WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom never meet null; the setters keep this true by
    /// rejecting null.
    /// </summary>
    private string name_ = "";

    /// <summary>Field number for the "Descript" field.</summary>
    public const int DescriptFieldNumber = 4;

    private string descript_ = "";

    /// <summary>Field number for the "CreateDescript" field.</summary>
    public const int CreateDescriptFieldNumber = 5;

    private string createDescript_ = "";

    /// <summary>Field number for the "MaxLevel" field.</summary>
    public const int MaxLevelFieldNumber = 6;

    private int maxLevel_;

    /// <summary>Field number for the "UnlockLevel" field.</summary>
    public const int UnlockLevelFieldNumber = 7;

    /// <summary>
    /// Tag 58 is field 7 shifted left three bits plus wire type 2 (7*8+2=58), so the codec writes
    /// UnlockLevel packed: one length-prefixed block of varints instead of one tag per element.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_unlockLevel_codec
        = pb::FieldCodec.ForInt32(58);

    /// <summary>
    /// Repeated backing fields are readonly and created here once; callers change the list in place
    /// through the getter, and only the copy constructor replaces it, with a clone.
    /// </summary>
    private readonly pbc::RepeatedField<int> unlockLevel_ = new pbc::RepeatedField<int>();

    /// <summary>Field number for the "Outbuildings" field.</summary>
    public const int OutbuildingsFieldNumber = 8;

    /// <summary>
    /// Same packed scheme as the other list codecs: 8*8+2=66 for field 8.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_outbuildings_codec
        = pb::FieldCodec.ForInt32(66);

    private readonly pbc::RepeatedField<int> outbuildings_ = new pbc::RepeatedField<int>();

    /// <summary>Field number for the "BeforeBuild" field.</summary>
    public const int BeforeBuildFieldNumber = 9;

    private static readonly pb::FieldCodec<int> _repeated_beforeBuild_codec
        = pb::FieldCodec.ForInt32(74);

    private readonly pbc::RepeatedField<int> beforeBuild_ = new pbc::RepeatedField<int>();

    /// <summary>Field number for the "Build" field.</summary>
    public const int BuildFieldNumber = 10;

    private static readonly pb::FieldCodec<int> _repeated_build_codec
        = pb::FieldCodec.ForInt32(82);

    private readonly pbc::RepeatedField<int> build_ = new pbc::RepeatedField<int>();

    /// <summary>Field number for the "Common" field.</summary>
    public const int CommonFieldNumber = 11;

    private static readonly pb::FieldCodec<int> _repeated_common_codec
        = pb::FieldCodec.ForInt32(90);

    private readonly pbc::RepeatedField<int> common_ = new pbc::RepeatedField<int>();

    /// <summary>Field number for the "Upgrade" field.</summary>
    public const int UpgradeFieldNumber = 12;

    private static readonly pb::FieldCodec<int> _repeated_upgrade_codec
        = pb::FieldCodec.ForInt32(98);

    private readonly pbc::RepeatedField<int> upgrade_ = new pbc::RepeatedField<int>();

    /// <summary>Field number for the "Work" field.</summary>
    public const int WorkFieldNumber = 13;

    private static readonly pb::FieldCodec<int> _repeated_work_codec
        = pb::FieldCodec.ForInt32(106);

    private readonly pbc::RepeatedField<int> work_ = new pbc::RepeatedField<int>();

    /// <summary>Field number for the "UpgradeAndWork" field.</summary>
    public const int UpgradeAndWorkFieldNumber = 14;

    private static readonly pb::FieldCodec<int> _repeated_upgradeAndWork_codec
        = pb::FieldCodec.ForInt32(114);

    private readonly pbc::RepeatedField<int> upgradeAndWork_ = new pbc::RepeatedField<int>();

    /// <summary>Field number for the "Place" field.</summary>
    public const int PlaceFieldNumber = 15;

    private static readonly pb::FieldCodec<int> _repeated_place_codec
        = pb::FieldCodec.ForInt32(122);

    private readonly pbc::RepeatedField<int> place_ = new pbc::RepeatedField<int>();

    /// <summary>Field number for the "ModelAreaX" field.</summary>
    public const int ModelAreaXFieldNumber = 16;

    /// <summary>
    /// ModelAreaX and every field after it have numbers of 16 or more, whose tags no longer fit in
    /// one varint byte; this is why WriteTo uses two-byte tags for them and CalculateSize adds 2
    /// instead of 1.
    /// </summary>
    private int modelAreaX_;

    /// <summary>Field number for the "ModelAreaY" field.</summary>
    public const int ModelAreaYFieldNumber = 17;

    private int modelAreaY_;

    /// <summary>Field number for the "Unmovable" field.</summary>
    public const int UnmovableFieldNumber = 18;

    private int unmovable_;

    /// <summary>Field number for the "Decoration" field.</summary>
    public const int DecorationFieldNumber = 19;

    private int decoration_;

    /// <summary>Field number for the "Priority" field.</summary>
    public const int PriorityFieldNumber = 20;

    private int priority_;

    /// <summary>Field number for the "ModelCount" field.</summary>
    public const int ModelCountFieldNumber = 21;

    private int modelCount_;

    /// <summary>Field number for the "CanDispatchWorker" field.</summary>
    public const int CanDispatchWorkerFieldNumber = 22;

    private int canDispatchWorker_;

    /// <summary>Field number for the "DispatchDescription" field.</summary>
    public const int DispatchDescriptionFieldNumber = 23;

    /// <summary>
    /// Like the other strings, this one defaults to empty and is written only when non-empty.
    /// </summary>
    private string dispatchDescription_ = "";

    /// <summary>Field number for the "PowerOff" field.</summary>
    public const int PowerOffFieldNumber = 24;

    private int powerOff_;

    /// <summary>Field number for the "Outside" field.</summary>
    public const int OutsideFieldNumber = 25;

    private int outside_;

    /// <summary>Field number for the "Tower" field.</summary>
    public const int TowerFieldNumber = 26;

    private int tower_;

    /// <summary>Field number for the "DefaultLocationX" field.</summary>
    public const int DefaultLocationXFieldNumber = 27;

    /// <summary>
    /// Field 27 packed codec: 27*8+2=218. DefaultLocationX and DefaultLocationY are read, written
    /// and merged independently of each other.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_defaultLocationX_codec
        = pb::FieldCodec.ForInt32(218);

    private readonly pbc::RepeatedField<int> defaultLocationX_ = new pbc::RepeatedField<int>();

    /// <summary>Field number for the "DefaultLocationY" field.</summary>
    public const int DefaultLocationYFieldNumber = 28;

    /// <summary>
    /// Field 28 packed codec: 28*8+2=226.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_defaultLocationY_codec
        = pb::FieldCodec.ForInt32(226);

    private readonly pbc::RepeatedField<int> defaultLocationY_ = new pbc::RepeatedField<int>();

    #endregion

    #region Constructors

    /// <summary>
    /// Leaves every field at its default; the parser's factory calls this before filling the
    /// message from a stream.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingBasic() {
    }

    /// <summary>
    /// Makes a deep copy. Ints are copied by value and strings share their immutable instances,
    /// while each repeated field is cloned so that edits to the copy's lists do not reach the
    /// source. The readonly list fields can be reassigned only because this is a constructor, and
    /// the empty lists from the initializers are discarded. A null argument throws
    /// NullReferenceException on the first field access.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingBasic(BuildingBasic other) : this() {
      typeId_ = other.typeId_;
      sort_ = other.sort_;
      name_ = other.name_;
      descript_ = other.descript_;
      createDescript_ = other.createDescript_;
      maxLevel_ = other.maxLevel_;
      unlockLevel_ = other.unlockLevel_.Clone();
      outbuildings_ = other.outbuildings_.Clone();
      beforeBuild_ = other.beforeBuild_.Clone();
      build_ = other.build_.Clone();
      common_ = other.common_.Clone();
      upgrade_ = other.upgrade_.Clone();
      work_ = other.work_.Clone();
      upgradeAndWork_ = other.upgradeAndWork_.Clone();
      place_ = other.place_.Clone();
      modelAreaX_ = other.modelAreaX_;
      modelAreaY_ = other.modelAreaY_;
      unmovable_ = other.unmovable_;
      decoration_ = other.decoration_;
      priority_ = other.priority_;
      modelCount_ = other.modelCount_;
      canDispatchWorker_ = other.canDispatchWorker_;
      dispatchDescription_ = other.dispatchDescription_;
      powerOff_ = other.powerOff_;
      outside_ = other.outside_;
      tower_ = other.tower_;
      defaultLocationX_ = other.defaultLocationX_.Clone();
      defaultLocationY_ = other.defaultLocationY_.Clone();
    }

    #endregion

    /// <summary>
    /// The shared parser builds instances with the parameterless constructor and fills them through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuildingBasic> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the first message type of the BuildingBasicReflection file descriptor, so this
      // message must stay at index 0 in that descriptor.
      get { return BuildingBasicReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingBasic Clone() {
      // Delegates to the copy constructor, so the clone owns its own repeated lists.
      return new BuildingBasic(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TypeId {
      get { return typeId_; }
      set {
        typeId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sort {
      get { return sort_; }
      set {
        sort_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the string fields
        // non-null for the Length checks elsewhere; an empty string is accepted and means unset.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Descript {
      get { return descript_; }
      set {
        descript_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CreateDescript {
      get { return createDescript_; }
      set {
        createDescript_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxLevel {
      get { return maxLevel_; }
      set {
        maxLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> UnlockLevel {
      // List properties have no setter. To change the contents, use Add, Clear or the indexer on
      // the returned RepeatedField instead of assigning a new list.
      get { return unlockLevel_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Outbuildings {
      get { return outbuildings_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> BeforeBuild {
      get { return beforeBuild_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Build {
      get { return build_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Common {
      get { return common_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Upgrade {
      get { return upgrade_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Work {
      get { return work_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> UpgradeAndWork {
      get { return upgradeAndWork_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Place {
      get { return place_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ModelAreaX {
      get { return modelAreaX_; }
      set {
        modelAreaX_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ModelAreaY {
      get { return modelAreaY_; }
      set {
        modelAreaY_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Unmovable {
      get { return unmovable_; }
      set {
        unmovable_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Decoration {
      get { return decoration_; }
      set {
        decoration_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Priority {
      get { return priority_; }
      set {
        priority_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ModelCount {
      get { return modelCount_; }
      set {
        modelCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CanDispatchWorker {
      get { return canDispatchWorker_; }
      set {
        canDispatchWorker_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DispatchDescription {
      get { return dispatchDescription_; }
      set {
        dispatchDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PowerOff {
      get { return powerOff_; }
      set {
        powerOff_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Outside {
      get { return outside_; }
      set {
        outside_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Tower {
      get { return tower_; }
      set {
        tower_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> DefaultLocationX {
      get { return defaultLocationX_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> DefaultLocationY {
      get { return defaultLocationY_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null or any object that is not a BuildingBasic into null, which the
      // typed overload answers with false.
      return Equals(other as BuildingBasic);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuildingBasic other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing with itself returns true without checking any field.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ints and strings compare by value, and the string != operator is ordinal, so a difference
      // in case alone makes two messages unequal.
      if (TypeId != other.TypeId) return false;
      if (Sort != other.Sort) return false;
      if (Name != other.Name) return false;
      if (Descript != other.Descript) return false;
      if (CreateDescript != other.CreateDescript) return false;
      if (MaxLevel != other.MaxLevel) return false;
      // RepeatedField.Equals compares counts and then elements in order, so lists holding 1,2 and
      // 2,1 are not equal.
      if(!unlockLevel_.Equals(other.unlockLevel_)) return false;
      if(!outbuildings_.Equals(other.outbuildings_)) return false;
      if(!beforeBuild_.Equals(other.beforeBuild_)) return false;
      if(!build_.Equals(other.build_)) return false;
      if(!common_.Equals(other.common_)) return false;
      if(!upgrade_.Equals(other.upgrade_)) return false;
      if(!work_.Equals(other.work_)) return false;
      if(!upgradeAndWork_.Equals(other.upgradeAndWork_)) return false;
      if(!place_.Equals(other.place_)) return false;
      if (ModelAreaX != other.ModelAreaX) return false;
      if (ModelAreaY != other.ModelAreaY) return false;
      if (Unmovable != other.Unmovable) return false;
      if (Decoration != other.Decoration) return false;
      if (Priority != other.Priority) return false;
      if (ModelCount != other.ModelCount) return false;
      if (CanDispatchWorker != other.CanDispatchWorker) return false;
      if (DispatchDescription != other.DispatchDescription) return false;
      if (PowerOff != other.PowerOff) return false;
      if (Outside != other.Outside) return false;
      if (Tower != other.Tower) return false;
      if(!defaultLocationX_.Equals(other.defaultLocationX_)) return false;
      if(!defaultLocationY_.Equals(other.defaultLocationY_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field's hash. Ints and strings at their default are skipped,
      // just as WriteTo skips them, and every value compared by Equals feeds the hash, so equal
      // messages always hash alike.
      int hash = 1;
      if (TypeId != 0) hash ^= TypeId.GetHashCode();
      if (Sort != 0) hash ^= Sort.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Descript.Length != 0) hash ^= Descript.GetHashCode();
      if (CreateDescript.Length != 0) hash ^= CreateDescript.GetHashCode();
      if (MaxLevel != 0) hash ^= MaxLevel.GetHashCode();
      // Lists are mixed in whatever their length; RepeatedField computes its own hash from its
      // elements.
      hash ^= unlockLevel_.GetHashCode();
      hash ^= outbuildings_.GetHashCode();
      hash ^= beforeBuild_.GetHashCode();
      hash ^= build_.GetHashCode();
      hash ^= common_.GetHashCode();
      hash ^= upgrade_.GetHashCode();
      hash ^= work_.GetHashCode();
      hash ^= upgradeAndWork_.GetHashCode();
      hash ^= place_.GetHashCode();
      if (ModelAreaX != 0) hash ^= ModelAreaX.GetHashCode();
      if (ModelAreaY != 0) hash ^= ModelAreaY.GetHashCode();
      if (Unmovable != 0) hash ^= Unmovable.GetHashCode();
      if (Decoration != 0) hash ^= Decoration.GetHashCode();
      if (Priority != 0) hash ^= Priority.GetHashCode();
      if (ModelCount != 0) hash ^= ModelCount.GetHashCode();
      if (CanDispatchWorker != 0) hash ^= CanDispatchWorker.GetHashCode();
      if (DispatchDescription.Length != 0) hash ^= DispatchDescription.GetHashCode();
      if (PowerOff != 0) hash ^= PowerOff.GetHashCode();
      if (Outside != 0) hash ^= Outside.GetHashCode();
      if (Tower != 0) hash ^= Tower.GetHashCode();
      hash ^= defaultLocationX_.GetHashCode();
      hash ^= defaultLocationY_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message through the protobuf JsonFormatter as JSON for logs and debugging;
      // this is not the binary wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each single-byte tag is the field number times 8 plus the wire type. TypeId is field 1 as
      // a varint, so 1*8+0=8. Fields are written in ascending number order.
      if (TypeId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TypeId);
      }
      if (Sort != 0) {
        // Sort is field 2, varint: 2*8+0=16.
        output.WriteRawTag(16);
        output.WriteInt32(Sort);
      }
      if (Name.Length != 0) {
        // Name is field 3, length-delimited: 3*8+2=26, followed by the byte length and the UTF-8
        // text.
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Descript.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Descript);
      }
      if (CreateDescript.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(CreateDescript);
      }
      if (MaxLevel != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(MaxLevel);
      }
      // RepeatedField.WriteTo writes nothing for an empty list; otherwise it writes the codec's
      // packed tag, the payload length, then the values.
      unlockLevel_.WriteTo(output, _repeated_unlockLevel_codec);
      outbuildings_.WriteTo(output, _repeated_outbuildings_codec);
      beforeBuild_.WriteTo(output, _repeated_beforeBuild_codec);
      build_.WriteTo(output, _repeated_build_codec);
      common_.WriteTo(output, _repeated_common_codec);
      upgrade_.WriteTo(output, _repeated_upgrade_codec);
      work_.WriteTo(output, _repeated_work_codec);
      upgradeAndWork_.WriteTo(output, _repeated_upgradeAndWork_codec);
      place_.WriteTo(output, _repeated_place_codec);
      if (ModelAreaX != 0) {
        // Field 16 as a varint gives tag 16*8=128, which takes two varint bytes: 128 (low seven
        // bits 0, plus the continuation bit) and then 128>>7=1.
        output.WriteRawTag(128, 1);
        output.WriteInt32(ModelAreaX);
      }
      if (ModelAreaY != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(ModelAreaY);
      }
      if (Unmovable != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(Unmovable);
      }
      if (Decoration != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(Decoration);
      }
      if (Priority != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(Priority);
      }
      if (ModelCount != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(ModelCount);
      }
      if (CanDispatchWorker != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(CanDispatchWorker);
      }
      if (DispatchDescription.Length != 0) {
        // DispatchDescription is field 23, length-delimited: 23*8+2=186, written as varint bytes
        // 186 (186&127=58, plus 128 for continuation) and 186>>7=1.
        output.WriteRawTag(186, 1);
        output.WriteString(DispatchDescription);
      }
      if (PowerOff != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(PowerOff);
      }
      if (Outside != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(Outside);
      }
      if (Tower != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(Tower);
      }
      // The coordinate lists come last, in keeping with their field numbers 27 and 28.
      defaultLocationX_.WriteTo(output, _repeated_defaultLocationX_codec);
      defaultLocationY_.WriteTo(output, _repeated_defaultLocationY_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The total must match exactly the bytes WriteTo emits, tag bytes included, because callers
      // use it to size output buffers before writing.
      int size = 0;
      if (TypeId != 0) {
        // One tag byte plus the varint length of the value. TypeId 300 needs two varint bytes, so
        // 1+2=3. A negative int32 takes ten bytes, which ComputeInt32Size reports.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TypeId);
      }
      if (Sort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sort);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so Name abc gives
        // 1+1+3=5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Descript.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Descript);
      }
      if (CreateDescript.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CreateDescript);
      }
      if (MaxLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxLevel);
      }
      // List sizes use the same codecs as WriteTo, so each non-empty list counts its packed tag
      // and length prefix once.
      size += unlockLevel_.CalculateSize(_repeated_unlockLevel_codec);
      size += outbuildings_.CalculateSize(_repeated_outbuildings_codec);
      size += beforeBuild_.CalculateSize(_repeated_beforeBuild_codec);
      size += build_.CalculateSize(_repeated_build_codec);
      size += common_.CalculateSize(_repeated_common_codec);
      size += upgrade_.CalculateSize(_repeated_upgrade_codec);
      size += work_.CalculateSize(_repeated_work_codec);
      size += upgradeAndWork_.CalculateSize(_repeated_upgradeAndWork_codec);
      size += place_.CalculateSize(_repeated_place_codec);
      if (ModelAreaX != 0) {
        // Adds 2 instead of 1 because tags for fields 16 and up take two varint bytes, as in
        // WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ModelAreaX);
      }
      if (ModelAreaY != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ModelAreaY);
      }
      if (Unmovable != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Unmovable);
      }
      if (Decoration != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Decoration);
      }
      if (Priority != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Priority);
      }
      if (ModelCount != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ModelCount);
      }
      if (CanDispatchWorker != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CanDispatchWorker);
      }
      if (DispatchDescription.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(DispatchDescription);
      }
      if (PowerOff != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PowerOff);
      }
      if (Outside != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Outside);
      }
      if (Tower != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Tower);
      }
      size += defaultLocationX_.CalculateSize(_repeated_defaultLocationX_codec);
      size += defaultLocationY_.CalculateSize(_repeated_defaultLocationY_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuildingBasic other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Ints and strings are copied only when the source value is not the default, so merging can
      // never reset a field to 0 or empty; to clear one, assign it directly.
      if (other.TypeId != 0) {
        TypeId = other.TypeId;
      }
      if (other.Sort != 0) {
        Sort = other.Sort;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Descript.Length != 0) {
        Descript = other.Descript;
      }
      if (other.CreateDescript.Length != 0) {
        CreateDescript = other.CreateDescript;
      }
      if (other.MaxLevel != 0) {
        MaxLevel = other.MaxLevel;
      }
      // Lists are appended, not replaced. Merging a source whose UnlockLevel holds 3 into a target
      // holding 1,2 gives 1,2,3, and merging the same source twice duplicates its entries.
      unlockLevel_.Add(other.unlockLevel_);
      outbuildings_.Add(other.outbuildings_);
      beforeBuild_.Add(other.beforeBuild_);
      build_.Add(other.build_);
      common_.Add(other.common_);
      upgrade_.Add(other.upgrade_);
      work_.Add(other.work_);
      upgradeAndWork_.Add(other.upgradeAndWork_);
      place_.Add(other.place_);
      if (other.ModelAreaX != 0) {
        ModelAreaX = other.ModelAreaX;
      }
      if (other.ModelAreaY != 0) {
        ModelAreaY = other.ModelAreaY;
      }
      if (other.Unmovable != 0) {
        Unmovable = other.Unmovable;
      }
      if (other.Decoration != 0) {
        Decoration = other.Decoration;
      }
      if (other.Priority != 0) {
        Priority = other.Priority;
      }
      if (other.ModelCount != 0) {
        ModelCount = other.ModelCount;
      }
      if (other.CanDispatchWorker != 0) {
        CanDispatchWorker = other.CanDispatchWorker;
      }
      if (other.DispatchDescription.Length != 0) {
        DispatchDescription = other.DispatchDescription;
      }
      if (other.PowerOff != 0) {
        PowerOff = other.PowerOff;
      }
      if (other.Outside != 0) {
        Outside = other.Outside;
      }
      if (other.Tower != 0) {
        Tower = other.Tower;
      }
      defaultLocationX_.Add(other.defaultLocationX_);
      defaultLocationY_.Add(other.defaultLocationY_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Any other tag is matched
      // on its full value, field number and wire type together.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped and their data dropped, so the data is absent if the
            // message is written back out.
            input.SkipLastField();
            break;
          case 8: {
            TypeId = input.ReadInt32();
            break;
          }
          case 16: {
            Sort = input.ReadInt32();
            break;
          }
          case 26: {
            // Assigns through the setter, so a later occurrence of the same field in the stream
            // overwrites an earlier one.
            Name = input.ReadString();
            break;
          }
          case 34: {
            Descript = input.ReadString();
            break;
          }
          case 42: {
            CreateDescript = input.ReadString();
            break;
          }
          case 48: {
            MaxLevel = input.ReadInt32();
            break;
          }
          // Each list accepts two tags: 58 (7*8+2) for the packed form and 56 (7*8+0) for a single
          // unpacked value, so streams using either encoding parse. AddEntriesFrom appends to what
          // is already in the list.
          case 58:
          case 56: {
            unlockLevel_.AddEntriesFrom(input, _repeated_unlockLevel_codec);
            break;
          }
          case 66:
          case 64: {
            outbuildings_.AddEntriesFrom(input, _repeated_outbuildings_codec);
            break;
          }
          case 74:
          case 72: {
            beforeBuild_.AddEntriesFrom(input, _repeated_beforeBuild_codec);
            break;
          }
          case 82:
          case 80: {
            build_.AddEntriesFrom(input, _repeated_build_codec);
            break;
          }
          case 90:
          case 88: {
            common_.AddEntriesFrom(input, _repeated_common_codec);
            break;
          }
          case 98:
          case 96: {
            upgrade_.AddEntriesFrom(input, _repeated_upgrade_codec);
            break;
          }
          case 106:
          case 104: {
            work_.AddEntriesFrom(input, _repeated_work_codec);
            break;
          }
          case 114:
          case 112: {
            upgradeAndWork_.AddEntriesFrom(input, _repeated_upgradeAndWork_codec);
            break;
          }
          case 122:
          case 120: {
            place_.AddEntriesFrom(input, _repeated_place_codec);
            break;
          }
          // ReadTag returns the decoded tag value, so the two bytes 128,1 written by WriteTo
          // arrive here as 128.
          case 128: {
            ModelAreaX = input.ReadInt32();
            break;
          }
          case 136: {
            ModelAreaY = input.ReadInt32();
            break;
          }
          case 144: {
            Unmovable = input.ReadInt32();
            break;
          }
          case 152: {
            Decoration = input.ReadInt32();
            break;
          }
          case 160: {
            Priority = input.ReadInt32();
            break;
          }
          case 168: {
            ModelCount = input.ReadInt32();
            break;
          }
          case 176: {
            CanDispatchWorker = input.ReadInt32();
            break;
          }
          // Field 23 string tag 186, matching the bytes 186,1 that WriteTo emits.
          case 186: {
            DispatchDescription = input.ReadString();
            break;
          }
          case 192: {
            PowerOff = input.ReadInt32();
            break;
          }
          case 200: {
            Outside = input.ReadInt32();
            break;
          }
          case 208: {
            Tower = input.ReadInt32();
            break;
          }
          // Field 27 accepts the packed tag 218 and the unpacked tag 216.
          case 218:
          case 216: {
            defaultLocationX_.AddEntriesFrom(input, _repeated_defaultLocationX_codec);
            break;
          }
          case 226:
          case 224: {
            defaultLocationY_.AddEntriesFrom(input, _repeated_defaultLocationY_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda gives the parser a fresh empty message for each parse; being a static
    /// field, it is set when the type initialises, before the Parser getter can run.
    /// </summary>
    private static readonly pb::MessageParser<BuildingBasic> _parser = new pb::MessageParser<BuildingBasic>(() => new BuildingBasic());
  }
}
