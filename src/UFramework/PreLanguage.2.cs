/*
 * Defines a protobuf message, PreLanguage, with forty-two string fields (Id, Hans, Hant, En and so
 * on through Mww), plus a holder class that describes it for reflection. PreLanguageReflection
 * builds one file descriptor in its static constructor from embedded bytes and links it to the
 * PreLanguage type, its parser and its property names; PreLanguage.Descriptor reads from that
 * holder. A message is filled through its property setters, by MergeFrom from another instance, or
 * by MergeFrom from a CodedInputStream, which Parser uses. It is written by WriteTo, whose exact
 * byte count CalculateSize predicts. All fields follow proto3 rules: the empty string is the
 * default, it is never written, and a merge never copies it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>Holder for reflection information generated from Protos/PreLanguage.proto</summary>
  public static partial class PreLanguageReflection {
    #region Descriptor
    /// <summary>File descriptor for Protos/PreLanguage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor that the static constructor has already built. The first access to
      // any static member of this class triggers that constructor, so callers never see null here.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, in the static constructor, and only read after that. The runtime
    /// guarantees a static constructor runs once per type, so no locking is needed around it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Static constructor that rebuilds the file descriptor from embedded bytes and registers the
    /// PreLanguage message type against it. PreLanguage.Descriptor depends on this having run;
    /// reaching it through that property is enough to trigger it.
    /// </summary>
    static PreLanguageReflection() {
      // The embedded descriptor is stored as Base64 text split into chunks and joined with
      // string.Concat before decoding. Editing any chunk by hand corrupts the serialized
      // descriptor, and FromGeneratedCode would then fail during type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdQcmVMYW5ndWFnZS5wcm90bxIJVUZyYW1ld29yayLHDwoMUHJlTGFuZ3Vh",
            "Z2USCgoCaWQYASABKAkSCwoDaGFucxgCIAEoCRIMCgRoYW50GAMgASgJEgoK",
            "AmVuGAQgASgJEgoKAmFyGAUgASgJEgoKAmJnGAYgASgJEgoKAmNhGAcgASgJ",
            "EgoKAmNzGAggASgJEgoKAmRhGAkgASgJEgoKAm5sGAogASgJEgoKAmV0GAsg",
            "ASgJEgoKAmZpGAwgASgJEgoKAmZyGA0gASgJEgoKAmRlGA4gASgJEgoKAmVs",
            "GA8gASgJEgoKAmh0GBAgASgJEgoKAmhlGBEgASgJEgoKAmhpGBIgASgJEgoK",
            "Amh1GBMgASgJEgsKA2lkZBgUIAEoCRIKCgJpdBgVIAEoCRIKCgJqYRgWIAEo",
            "CRIKCgJrbxgXIAEoCRIKCgJsdhgYIAEoCRIKCgJsdBgZIAEoCRIKCgJtcxga",
            "IAEoCRIKCgJubxgbIAEoCRIKCgJmYRgcIAEoCRIKCgJwbBgdIAEoCRIKCgJw",
            "dBgeIAEoCRIKCgJybxgfIAEoCRIKCgJydRggIAEoCRIKCgJzaxghIAEoCRIK",
            "CgJzbBgiIAEoCRIKCgJlcxgjIAEoCRIKCgJzdhgkIAEoCRIKCgJ0aBglIAEo",
            "CRIKCgJ0chgmIAEoCRIKCgJ1axgnIAEoCRIKCgJ1chgoIAEoCRIKCgJ2aRgp",
            "IAEoCRILCgNtd3cYKiABKAliBnByb3RvMw=="));
      // Builds the FileDescriptor with an empty dependency array, so the described file imports no
      // other descriptors. The single GeneratedClrTypeInfo binds message index 0 to the
      // PreLanguage class, its Parser and the property names. Those names must appear in the same
      // order as the fields in the descriptor, because reflection pairs each field with its
      // accessor by position. The three nulls mean the message has no oneofs, nested enums or
      // nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PreLanguage), global::UFramework.PreLanguage.Parser, new[]{ "Id", "Hans", "Hant", "En", "Ar", "Bg", "Ca", "Cs", "Da", "Nl", "Et", "Fi", "Fr", "De", "El", "Ht", "He", "Hi", "Hu", "Idd", "It", "Ja", "Ko", "Lv", "Lt", "Ms", "No", "Fa", "Pl", "Pt", "Ro", "Ru", "Sk", "Sl", "Es", "Sv", "Th", "Tr", "Uk", "Ur", "Vi", "Mww" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Sealed message class holding one string per field. It implements IMessage&lt;PreLanguage&gt;,
  /// so the Protobuf runtime can parse, serialize, compare and clone it. Every field starts as the
  /// empty string and can never become null, which lets all later methods call .Length without null
  /// checks.
  /// </summary>
  public sealed class PreLanguage : pb::IMessage<PreLanguage> {
    /// <summary>
    /// Shared parser whose factory makes a fresh, empty PreLanguage. The parser then fills that
    /// instance through MergeFrom(CodedInputStream). One static instance is enough because the
    /// factory lambda holds no state.
    /// </summary>
    private static readonly pb::MessageParser<PreLanguage> _parser = new pb::MessageParser<PreLanguage>(() => new PreLanguage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PreLanguage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The described file contains only this message, so it is entry 0 in MessageTypes. Adding
      // messages to the descriptor ahead of this one would shift that index.
      get { return global::UFramework.PreLanguageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit implementation of the non-generic IMessage contract, forwarding to the static
      // descriptor so that code holding only an IMessage can still reflect on this type.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreLanguage() {
    }

    /// <summary>
    /// Copy constructor used by Clone. It copies all forty-two backing fields directly and skips
    /// the setters, so no null checks run. That is safe here because the source's fields are never
    /// null. Strings are immutable, so sharing the references still gives an independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreLanguage(PreLanguage other) : this() {
      id_ = other.id_;
      hans_ = other.hans_;
      hant_ = other.hant_;
      en_ = other.en_;
      ar_ = other.ar_;
      bg_ = other.bg_;
      ca_ = other.ca_;
      cs_ = other.cs_;
      da_ = other.da_;
      nl_ = other.nl_;
      et_ = other.et_;
      fi_ = other.fi_;
      fr_ = other.fr_;
      de_ = other.de_;
      el_ = other.el_;
      ht_ = other.ht_;
      he_ = other.he_;
      hi_ = other.hi_;
      hu_ = other.hu_;
      idd_ = other.idd_;
      it_ = other.it_;
      ja_ = other.ja_;
      ko_ = other.ko_;
      lv_ = other.lv_;
      lt_ = other.lt_;
      ms_ = other.ms_;
      no_ = other.no_;
      fa_ = other.fa_;
      pl_ = other.pl_;
      pt_ = other.pt_;
      ro_ = other.ro_;
      ru_ = other.ru_;
      sk_ = other.sk_;
      sl_ = other.sl_;
      es_ = other.es_;
      sv_ = other.sv_;
      th_ = other.th_;
      tr_ = other.tr_;
      uk_ = other.uk_;
      ur_ = other.ur_;
      vi_ = other.vi_;
      mww_ = other.mww_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreLanguage Clone() {
      // Returns a new instance with the same field values. Changing the clone's properties later
      // does not affect the original, because each property setter replaces the string reference
      // and never mutates the string in place.
      return new PreLanguage(this);
    }

    /// <summary>
    /// Field number 1 on the wire. Each field number constant pairs with the tag used in WriteTo
    /// and MergeFrom: tag = field number × 8 + 2, where 2 is the length-delimited wire type. Here 1
    /// × 8 + 2 = 10.
    /// </summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, which is the proto3 default. Equals, GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom all treat a zero-length value as "not set".
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Id {
      get { return id_; }
      set {
        // Every setter passes the value through CheckNotNull, which throws ArgumentNullException
        // for null. A field therefore can only be cleared by assigning the empty string, and the
        // invariant that no field is null holds for all readers.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int HansFieldNumber = 2;
    private string hans_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Hans {
      get { return hans_; }
      set {
        hans_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int HantFieldNumber = 3;
    private string hant_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Hant {
      get { return hant_; }
      set {
        hant_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int EnFieldNumber = 4;
    private string en_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string En {
      get { return en_; }
      set {
        en_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ArFieldNumber = 5;
    private string ar_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Ar {
      get { return ar_; }
      set {
        ar_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int BgFieldNumber = 6;
    private string bg_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Bg {
      get { return bg_; }
      set {
        bg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int CaFieldNumber = 7;
    private string ca_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Ca {
      get { return ca_; }
      set {
        ca_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int CsFieldNumber = 8;
    private string cs_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Cs {
      get { return cs_; }
      set {
        cs_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int DaFieldNumber = 9;
    private string da_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Da {
      get { return da_; }
      set {
        da_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NlFieldNumber = 10;
    private string nl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Nl {
      get { return nl_; }
      set {
        nl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int EtFieldNumber = 11;
    private string et_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Et {
      get { return et_; }
      set {
        et_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int FiFieldNumber = 12;
    private string fi_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Fi {
      get { return fi_; }
      set {
        fi_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int FrFieldNumber = 13;
    private string fr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Fr {
      get { return fr_; }
      set {
        fr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int DeFieldNumber = 14;
    private string de_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string De {
      get { return de_; }
      set {
        de_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ElFieldNumber = 15;
    private string el_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string El {
      get { return el_; }
      set {
        el_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 16 is the first whose tag no longer fits in one varint byte: 16 × 8 + 2 = 130, which
    /// is at least 128. From here on, WriteTo emits two tag bytes and CalculateSize adds 2 instead
    /// of 1.
    /// </summary>
    public const int HtFieldNumber = 16;
    private string ht_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Ht {
      get { return ht_; }
      set {
        ht_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int HeFieldNumber = 17;
    private string he_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string He {
      get { return he_; }
      set {
        he_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int HiFieldNumber = 18;
    private string hi_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Hi {
      get { return hi_; }
      set {
        hi_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int HuFieldNumber = 19;
    private string hu_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Hu {
      get { return hu_; }
      set {
        hu_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 20 is named Idd, distinct from Id (field 1); the two are separate properties with
    /// separate tags, 162 and 10.
    /// </summary>
    public const int IddFieldNumber = 20;
    private string idd_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Idd {
      get { return idd_; }
      set {
        idd_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ItFieldNumber = 21;
    private string it_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string It {
      get { return it_; }
      set {
        it_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int JaFieldNumber = 22;
    private string ja_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Ja {
      get { return ja_; }
      set {
        ja_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int KoFieldNumber = 23;
    private string ko_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Ko {
      get { return ko_; }
      set {
        ko_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int LvFieldNumber = 24;
    private string lv_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Lv {
      get { return lv_; }
      set {
        lv_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int LtFieldNumber = 25;
    private string lt_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Lt {
      get { return lt_; }
      set {
        lt_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int MsFieldNumber = 26;
    private string ms_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Ms {
      get { return ms_; }
      set {
        ms_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NoFieldNumber = 27;
    private string no_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string No {
      get { return no_; }
      set {
        no_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int FaFieldNumber = 28;
    private string fa_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Fa {
      get { return fa_; }
      set {
        fa_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PlFieldNumber = 29;
    private string pl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Pl {
      get { return pl_; }
      set {
        pl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PtFieldNumber = 30;
    private string pt_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Pt {
      get { return pt_; }
      set {
        pt_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int RoFieldNumber = 31;
    private string ro_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Ro {
      get { return ro_; }
      set {
        ro_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 32 gives tag 32 × 8 + 2 = 258. This is where the second varint byte of the tag rises
    /// from 1 to 2, which is visible in WriteTo's (130, 2).
    /// </summary>
    public const int RuFieldNumber = 32;
    private string ru_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Ru {
      get { return ru_; }
      set {
        ru_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int SkFieldNumber = 33;
    private string sk_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Sk {
      get { return sk_; }
      set {
        sk_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int SlFieldNumber = 34;
    private string sl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Sl {
      get { return sl_; }
      set {
        sl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int EsFieldNumber = 35;
    private string es_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Es {
      get { return es_; }
      set {
        es_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int SvFieldNumber = 36;
    private string sv_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Sv {
      get { return sv_; }
      set {
        sv_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ThFieldNumber = 37;
    private string th_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Th {
      get { return th_; }
      set {
        th_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TrFieldNumber = 38;
    private string tr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Tr {
      get { return tr_; }
      set {
        tr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int UkFieldNumber = 39;
    private string uk_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Uk {
      get { return uk_; }
      set {
        uk_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int UrFieldNumber = 40;
    private string ur_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Ur {
      get { return ur_; }
      set {
        ur_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ViFieldNumber = 41;
    private string vi_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Vi {
      get { return vi_; }
      set {
        vi_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 42 is the last field and has the highest tag, 42 × 8 + 2 = 338. Adding a field after
    /// it needs matching edits in the copy constructor, Equals, GetHashCode, WriteTo,
    /// CalculateSize, both MergeFrom methods and the reflection name list.
    /// </summary>
    public const int MwwFieldNumber = 42;
    private string mww_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Mww {
      get { return mww_; }
      set {
        mww_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Object-level equality forwards to the typed overload. The `as` cast yields null for any
      // object that is not a PreLanguage, and the typed overload answers false for null.
      return Equals(other as PreLanguage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PreLanguage other) {
      // A null argument is never equal to an existing instance, so the method returns false before
      // reading any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference means same values, so the forty-two string comparisons can be skipped.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each string is compared with `!=`, which compares characters ordinally and is
      // case-sensitive. The method returns false at the first field that differs, so field order
      // affects only speed, not the result.
      if (Id != other.Id) return false;
      if (Hans != other.Hans) return false;
      if (Hant != other.Hant) return false;
      if (En != other.En) return false;
      if (Ar != other.Ar) return false;
      if (Bg != other.Bg) return false;
      if (Ca != other.Ca) return false;
      if (Cs != other.Cs) return false;
      if (Da != other.Da) return false;
      if (Nl != other.Nl) return false;
      if (Et != other.Et) return false;
      if (Fi != other.Fi) return false;
      if (Fr != other.Fr) return false;
      if (De != other.De) return false;
      if (El != other.El) return false;
      if (Ht != other.Ht) return false;
      if (He != other.He) return false;
      if (Hi != other.Hi) return false;
      if (Hu != other.Hu) return false;
      if (Idd != other.Idd) return false;
      if (It != other.It) return false;
      if (Ja != other.Ja) return false;
      if (Ko != other.Ko) return false;
      if (Lv != other.Lv) return false;
      if (Lt != other.Lt) return false;
      if (Ms != other.Ms) return false;
      if (No != other.No) return false;
      if (Fa != other.Fa) return false;
      if (Pl != other.Pl) return false;
      if (Pt != other.Pt) return false;
      if (Ro != other.Ro) return false;
      if (Ru != other.Ru) return false;
      if (Sk != other.Sk) return false;
      if (Sl != other.Sl) return false;
      if (Es != other.Es) return false;
      if (Sv != other.Sv) return false;
      if (Th != other.Th) return false;
      if (Tr != other.Tr) return false;
      if (Uk != other.Uk) return false;
      if (Ur != other.Ur) return false;
      if (Vi != other.Vi) return false;
      if (Mww != other.Mww) return false;
      // Reached only when every field matched, including fields that are empty on both sides.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in the hash of each non-empty field. Skipping empty fields
      // keeps this consistent with Equals: two messages that are both empty in a field contribute
      // nothing for it. For example, a message with all fields empty hashes to 1.
      int hash = 1;
      // The hash uses string.GetHashCode, which may differ between processes in .NET. Use this
      // value only within one run, for example as a dictionary key, and never store it.
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (Hans.Length != 0) hash ^= Hans.GetHashCode();
      if (Hant.Length != 0) hash ^= Hant.GetHashCode();
      if (En.Length != 0) hash ^= En.GetHashCode();
      if (Ar.Length != 0) hash ^= Ar.GetHashCode();
      if (Bg.Length != 0) hash ^= Bg.GetHashCode();
      if (Ca.Length != 0) hash ^= Ca.GetHashCode();
      if (Cs.Length != 0) hash ^= Cs.GetHashCode();
      if (Da.Length != 0) hash ^= Da.GetHashCode();
      if (Nl.Length != 0) hash ^= Nl.GetHashCode();
      if (Et.Length != 0) hash ^= Et.GetHashCode();
      if (Fi.Length != 0) hash ^= Fi.GetHashCode();
      if (Fr.Length != 0) hash ^= Fr.GetHashCode();
      if (De.Length != 0) hash ^= De.GetHashCode();
      if (El.Length != 0) hash ^= El.GetHashCode();
      if (Ht.Length != 0) hash ^= Ht.GetHashCode();
      if (He.Length != 0) hash ^= He.GetHashCode();
      if (Hi.Length != 0) hash ^= Hi.GetHashCode();
      if (Hu.Length != 0) hash ^= Hu.GetHashCode();
      if (Idd.Length != 0) hash ^= Idd.GetHashCode();
      if (It.Length != 0) hash ^= It.GetHashCode();
      if (Ja.Length != 0) hash ^= Ja.GetHashCode();
      if (Ko.Length != 0) hash ^= Ko.GetHashCode();
      if (Lv.Length != 0) hash ^= Lv.GetHashCode();
      if (Lt.Length != 0) hash ^= Lt.GetHashCode();
      if (Ms.Length != 0) hash ^= Ms.GetHashCode();
      if (No.Length != 0) hash ^= No.GetHashCode();
      if (Fa.Length != 0) hash ^= Fa.GetHashCode();
      if (Pl.Length != 0) hash ^= Pl.GetHashCode();
      if (Pt.Length != 0) hash ^= Pt.GetHashCode();
      if (Ro.Length != 0) hash ^= Ro.GetHashCode();
      if (Ru.Length != 0) hash ^= Ru.GetHashCode();
      if (Sk.Length != 0) hash ^= Sk.GetHashCode();
      if (Sl.Length != 0) hash ^= Sl.GetHashCode();
      if (Es.Length != 0) hash ^= Es.GetHashCode();
      if (Sv.Length != 0) hash ^= Sv.GetHashCode();
      if (Th.Length != 0) hash ^= Th.GetHashCode();
      if (Tr.Length != 0) hash ^= Tr.GetHashCode();
      if (Uk.Length != 0) hash ^= Uk.GetHashCode();
      if (Ur.Length != 0) hash ^= Ur.GetHashCode();
      if (Vi.Length != 0) hash ^= Vi.GetHashCode();
      if (Mww.Length != 0) hash ^= Mww.GetHashCode();
      // XOR is order-independent, so the result does not depend on the order in which fields are
      // mixed in; only the set of non-empty field values matters.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logging and debugging through
      // JsonFormatter.ToDiagnosticString. This text is not the binary format that WriteTo
      // produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Skips fields that equal the empty default, as proto3 requires. A message with every field
      // empty therefore writes zero bytes. The fields are written in ascending field-number order.
      if (Id.Length != 0) {
        // Raw tag byte 10 means field 1, length-delimited (1 × 8 + 2). WriteString then writes the
        // UTF-8 byte length as a varint, followed by the bytes.
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (Hans.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Hans);
      }
      if (Hant.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Hant);
      }
      if (En.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(En);
      }
      if (Ar.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Ar);
      }
      if (Bg.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Bg);
      }
      if (Ca.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Ca);
      }
      if (Cs.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Cs);
      }
      if (Da.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Da);
      }
      if (Nl.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Nl);
      }
      if (Et.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(Et);
      }
      if (Fi.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(Fi);
      }
      if (Fr.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(Fr);
      }
      if (De.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(De);
      }
      if (El.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(El);
      }
      if (Ht.Length != 0) {
        // Tag 130 does not fit in a single varint byte, so it is written as two bytes. The low
        // seven bits (130 & 127 = 2) are written with the continuation bit set (2 + 128 = 130),
        // then the remaining 130 >> 7 = 1. This gives the byte pair (130, 1).
        output.WriteRawTag(130, 1);
        output.WriteString(Ht);
      }
      if (He.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(He);
      }
      if (Hi.Length != 0) {
        output.WriteRawTag(146, 1);
        output.WriteString(Hi);
      }
      if (Hu.Length != 0) {
        output.WriteRawTag(154, 1);
        output.WriteString(Hu);
      }
      if (Idd.Length != 0) {
        output.WriteRawTag(162, 1);
        output.WriteString(Idd);
      }
      if (It.Length != 0) {
        output.WriteRawTag(170, 1);
        output.WriteString(It);
      }
      if (Ja.Length != 0) {
        output.WriteRawTag(178, 1);
        output.WriteString(Ja);
      }
      if (Ko.Length != 0) {
        output.WriteRawTag(186, 1);
        output.WriteString(Ko);
      }
      if (Lv.Length != 0) {
        output.WriteRawTag(194, 1);
        output.WriteString(Lv);
      }
      if (Lt.Length != 0) {
        output.WriteRawTag(202, 1);
        output.WriteString(Lt);
      }
      if (Ms.Length != 0) {
        output.WriteRawTag(210, 1);
        output.WriteString(Ms);
      }
      if (No.Length != 0) {
        output.WriteRawTag(218, 1);
        output.WriteString(No);
      }
      if (Fa.Length != 0) {
        output.WriteRawTag(226, 1);
        output.WriteString(Fa);
      }
      if (Pl.Length != 0) {
        output.WriteRawTag(234, 1);
        output.WriteString(Pl);
      }
      if (Pt.Length != 0) {
        output.WriteRawTag(242, 1);
        output.WriteString(Pt);
      }
      if (Ro.Length != 0) {
        output.WriteRawTag(250, 1);
        output.WriteString(Ro);
      }
      if (Ru.Length != 0) {
        // Field 32's tag is 258. The low seven bits are 258 & 127 = 2, which becomes 130 with the
        // continuation bit set. The high part is 258 >> 7 = 2. The result is the byte pair (130,
        // 2).
        output.WriteRawTag(130, 2);
        output.WriteString(Ru);
      }
      if (Sk.Length != 0) {
        output.WriteRawTag(138, 2);
        output.WriteString(Sk);
      }
      if (Sl.Length != 0) {
        output.WriteRawTag(146, 2);
        output.WriteString(Sl);
      }
      if (Es.Length != 0) {
        output.WriteRawTag(154, 2);
        output.WriteString(Es);
      }
      if (Sv.Length != 0) {
        output.WriteRawTag(162, 2);
        output.WriteString(Sv);
      }
      if (Th.Length != 0) {
        output.WriteRawTag(170, 2);
        output.WriteString(Th);
      }
      if (Tr.Length != 0) {
        output.WriteRawTag(178, 2);
        output.WriteString(Tr);
      }
      if (Uk.Length != 0) {
        output.WriteRawTag(186, 2);
        output.WriteString(Uk);
      }
      if (Ur.Length != 0) {
        output.WriteRawTag(194, 2);
        output.WriteString(Ur);
      }
      if (Vi.Length != 0) {
        output.WriteRawTag(202, 2);
        output.WriteString(Vi);
      }
      if (Mww.Length != 0) {
        // Field 42's tag is 338. The low seven bits are 338 & 127 = 82, which becomes 82 + 128 =
        // 210 with the continuation bit. The high part is 338 >> 7 = 2. The result is (210, 2),
        // matching case 338 in MergeFrom.
        output.WriteRawTag(210, 2);
        output.WriteString(Mww);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds up the exact number of bytes WriteTo will produce for the same field values, using
      // the same empty-field skips. The two methods must stay in step, or a caller that sizes a
      // buffer from this result will write past or short of it.
      int size = 0;
      if (Id.Length != 0) {
        // One tag byte plus ComputeStringSize, which counts the varint length prefix and the UTF-8
        // bytes. For example, Id = "abc" gives 1 + (1 + 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (Hans.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Hans);
      }
      if (Hant.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Hant);
      }
      if (En.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(En);
      }
      if (Ar.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Ar);
      }
      if (Bg.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Bg);
      }
      if (Ca.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Ca);
      }
      if (Cs.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Cs);
      }
      if (Da.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Da);
      }
      if (Nl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nl);
      }
      if (Et.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Et);
      }
      if (Fi.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Fi);
      }
      if (Fr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Fr);
      }
      if (De.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(De);
      }
      if (El.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(El);
      }
      if (Ht.Length != 0) {
        // Fields 16 and up have two-byte tags, so the constant is 2. For example, Ht = "abc" gives
        // 2 + (1 + 3) = 6 bytes.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Ht);
      }
      if (He.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(He);
      }
      if (Hi.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Hi);
      }
      if (Hu.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Hu);
      }
      if (Idd.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Idd);
      }
      if (It.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(It);
      }
      if (Ja.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Ja);
      }
      if (Ko.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Ko);
      }
      if (Lv.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Lv);
      }
      if (Lt.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Lt);
      }
      if (Ms.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Ms);
      }
      if (No.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(No);
      }
      if (Fa.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Fa);
      }
      if (Pl.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Pl);
      }
      if (Pt.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Pt);
      }
      if (Ro.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Ro);
      }
      if (Ru.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Ru);
      }
      if (Sk.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Sk);
      }
      if (Sl.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Sl);
      }
      if (Es.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Es);
      }
      if (Sv.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Sv);
      }
      if (Th.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Th);
      }
      if (Tr.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Tr);
      }
      if (Uk.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Uk);
      }
      if (Ur.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Ur);
      }
      if (Vi.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Vi);
      }
      if (Mww.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Mww);
      }
      // Returns 0 when all fields are empty, which agrees with WriteTo writing nothing in that
      // case.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PreLanguage other) {
      // Merging from null does nothing and does not throw, so the current values stay unchanged.
      if (other == null) {
        return;
      }
      // Only non-empty source fields overwrite this instance. A merge can therefore add or replace
      // values but can never clear a field back to empty. For example, merging {Id = "", En = "x"}
      // into {Id = "a"} gives {Id = "a", En = "x"}.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.Hans.Length != 0) {
        Hans = other.Hans;
      }
      if (other.Hant.Length != 0) {
        Hant = other.Hant;
      }
      if (other.En.Length != 0) {
        En = other.En;
      }
      if (other.Ar.Length != 0) {
        Ar = other.Ar;
      }
      if (other.Bg.Length != 0) {
        Bg = other.Bg;
      }
      if (other.Ca.Length != 0) {
        Ca = other.Ca;
      }
      if (other.Cs.Length != 0) {
        Cs = other.Cs;
      }
      if (other.Da.Length != 0) {
        Da = other.Da;
      }
      if (other.Nl.Length != 0) {
        Nl = other.Nl;
      }
      if (other.Et.Length != 0) {
        Et = other.Et;
      }
      if (other.Fi.Length != 0) {
        Fi = other.Fi;
      }
      if (other.Fr.Length != 0) {
        Fr = other.Fr;
      }
      if (other.De.Length != 0) {
        De = other.De;
      }
      if (other.El.Length != 0) {
        El = other.El;
      }
      if (other.Ht.Length != 0) {
        Ht = other.Ht;
      }
      if (other.He.Length != 0) {
        He = other.He;
      }
      if (other.Hi.Length != 0) {
        Hi = other.Hi;
      }
      if (other.Hu.Length != 0) {
        Hu = other.Hu;
      }
      if (other.Idd.Length != 0) {
        Idd = other.Idd;
      }
      if (other.It.Length != 0) {
        It = other.It;
      }
      if (other.Ja.Length != 0) {
        Ja = other.Ja;
      }
      if (other.Ko.Length != 0) {
        Ko = other.Ko;
      }
      if (other.Lv.Length != 0) {
        Lv = other.Lv;
      }
      if (other.Lt.Length != 0) {
        Lt = other.Lt;
      }
      if (other.Ms.Length != 0) {
        Ms = other.Ms;
      }
      if (other.No.Length != 0) {
        No = other.No;
      }
      if (other.Fa.Length != 0) {
        Fa = other.Fa;
      }
      if (other.Pl.Length != 0) {
        Pl = other.Pl;
      }
      if (other.Pt.Length != 0) {
        Pt = other.Pt;
      }
      if (other.Ro.Length != 0) {
        Ro = other.Ro;
      }
      if (other.Ru.Length != 0) {
        Ru = other.Ru;
      }
      if (other.Sk.Length != 0) {
        Sk = other.Sk;
      }
      if (other.Sl.Length != 0) {
        Sl = other.Sl;
      }
      if (other.Es.Length != 0) {
        Es = other.Es;
      }
      if (other.Sv.Length != 0) {
        Sv = other.Sv;
      }
      if (other.Th.Length != 0) {
        Th = other.Th;
      }
      if (other.Tr.Length != 0) {
        Tr = other.Tr;
      }
      if (other.Uk.Length != 0) {
        Uk = other.Uk;
      }
      if (other.Ur.Length != 0) {
        Ur = other.Ur;
      }
      if (other.Vi.Length != 0) {
        Vi = other.Vi;
      }
      if (other.Mww.Length != 0) {
        Mww = other.Mww;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads tags until ReadTag returns 0, which marks the end of the input. Each field is
      // assigned as it is read, so if a tag appears twice, the later value wins.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below is skipped over using its wire type and then dropped. This
            // class keeps no store for unknown fields, so they are not written back out by
            // WriteTo.
            input.SkipLastField();
            break;
          // ReadTag returns the whole decoded tag value, not the raw bytes. Case 10 is field 1
          // with wire type 2, the counterpart of WriteRawTag(10).
          case 10: {
            Id = input.ReadString();
            break;
          }
          case 18: {
            Hans = input.ReadString();
            break;
          }
          case 26: {
            Hant = input.ReadString();
            break;
          }
          case 34: {
            En = input.ReadString();
            break;
          }
          case 42: {
            Ar = input.ReadString();
            break;
          }
          case 50: {
            Bg = input.ReadString();
            break;
          }
          case 58: {
            Ca = input.ReadString();
            break;
          }
          case 66: {
            Cs = input.ReadString();
            break;
          }
          case 74: {
            Da = input.ReadString();
            break;
          }
          case 82: {
            Nl = input.ReadString();
            break;
          }
          case 90: {
            Et = input.ReadString();
            break;
          }
          case 98: {
            Fi = input.ReadString();
            break;
          }
          case 106: {
            Fr = input.ReadString();
            break;
          }
          case 114: {
            De = input.ReadString();
            break;
          }
          case 122: {
            El = input.ReadString();
            break;
          }
          // Case 130 is the decoded value of the two bytes (130, 1) that WriteTo emits for field
          // 16. It is the same number as the first byte only by coincidence of the encoding.
          case 130: {
            Ht = input.ReadString();
            break;
          }
          case 138: {
            He = input.ReadString();
            break;
          }
          case 146: {
            Hi = input.ReadString();
            break;
          }
          case 154: {
            Hu = input.ReadString();
            break;
          }
          case 162: {
            Idd = input.ReadString();
            break;
          }
          case 170: {
            It = input.ReadString();
            break;
          }
          case 178: {
            Ja = input.ReadString();
            break;
          }
          case 186: {
            Ko = input.ReadString();
            break;
          }
          case 194: {
            Lv = input.ReadString();
            break;
          }
          case 202: {
            Lt = input.ReadString();
            break;
          }
          case 210: {
            Ms = input.ReadString();
            break;
          }
          case 218: {
            No = input.ReadString();
            break;
          }
          case 226: {
            Fa = input.ReadString();
            break;
          }
          case 234: {
            Pl = input.ReadString();
            break;
          }
          case 242: {
            Pt = input.ReadString();
            break;
          }
          case 250: {
            Ro = input.ReadString();
            break;
          }
          // Case 258 matches field 32, written by WriteTo as the bytes (130, 2). A field sent with
          // any other wire type gets a different tag value, so it falls to the default case and is
          // skipped.
          case 258: {
            Ru = input.ReadString();
            break;
          }
          case 266: {
            Sk = input.ReadString();
            break;
          }
          case 274: {
            Sl = input.ReadString();
            break;
          }
          case 282: {
            Es = input.ReadString();
            break;
          }
          case 290: {
            Sv = input.ReadString();
            break;
          }
          case 298: {
            Th = input.ReadString();
            break;
          }
          case 306: {
            Tr = input.ReadString();
            break;
          }
          case 314: {
            Uk = input.ReadString();
            break;
          }
          case 322: {
            Ur = input.ReadString();
            break;
          }
          case 330: {
            Vi = input.ReadString();
            break;
          }
          // Case 338 matches field 42, the last field. A string assigned here goes through the Mww
          // setter, so the not-null rule holds after parsing too.
          case 338: {
            Mww = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
