/*
 * Holds one mail record and converts it to and from the protobuf binary format, with value
 * equality, hashing and cloning over its eleven wire fields. Alongside those fields it carries
 * public cache fields that are never serialized, copied, compared or hashed. ParseContent fills
 * the caches by decoding the Content bytes as a report message chosen by MailType. GetTitle and
 * GetShortDes call ParseContent themselves, and HaveReward decodes Common content on its own.
 * SelfAttackSide, HaveDefendsArmy and IsResourceField read the caches without parsing, so they see
 * only what was filled in earlier. Several helpers compare report participants with the current
 * player's id from the player model.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
namespace Com.Albetro.Cod.Protocol {

  /// <summary>邮件发送系统协议</summary>
  public sealed class ProtoMailInfo : pb::IMessage<ProtoMailInfo>
  {
    /// <summary>
    /// Shared parser whose factory creates an empty instance, which the parse methods then fill
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ProtoMailInfo> _parser = new pb::MessageParser<ProtoMailInfo>(() => new ProtoMailInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProtoMailInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProtoMailInfo(ProtoMailInfo other) : this() {
      // Copies only the wire fields. mailOwnerId and the parsed report caches start unset on the
      // copy, so a clone has to parse its Content again before the helpers can use it.
      id_ = other.id_;
      createTime_ = other.createTime_;
      mailType_ = other.mailType_;
      content_ = other.content_;
      isMark_ = other.isMark_;
      isRead_ = other.isRead_;
      senderUid_ = other.senderUid_;
      senderAll_ = other.senderAll_;
      senderName_ = other.senderName_;
      senderPic_ = other.senderPic_;
      getAttachmentMinVersion_ = other.getAttachmentMinVersion_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ProtoMailInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message by its position in the message list of the models file descriptor. The
      // position must match the order in which messages are declared there, or reflection and JSON
      // formatting would describe the wrong type.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProtoMailInfo Clone() {
      return new ProtoMailInfo(this);
    }

    public const int IdFieldNumber = 1;
    private long id_;
    /// <summary>邮件id,每封邮件拥有唯一的id</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public const int CreateTimeFieldNumber = 2;
    private long createTime_;
    /// <summary>邮件产生的时间</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    /// <summary>
    /// Not part of the wire format. Zero means unset, and SelfAttackSide fills it with the current
    /// player's id the first time it runs.
    /// </summary>
    public long mailOwnerId;

    public const int MailTypeFieldNumber = 5;
    private MailType mailType_;
    /// <summary>邮件类型</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailType MailType {
      get { return mailType_; }
      set {
        mailType_ = value;
      }
    }

    public const int ContentFieldNumber = 6;
    private pb::ByteString content_ = pb::ByteString.Empty;
    /// <summary>邮件内容</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Content {
      get { return content_; }
      set {
        // ProtoPreconditions.CheckNotNull throws on null, so Content is never null and an absent
        // field stays ByteString.Empty.
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IsMarkFieldNumber = 7;
    private bool isMark_;
    /// <summary>是否已打标</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsMark {
      get { return isMark_; }
      set {
        isMark_ = value;
      }
    }

    public const int IsReadFieldNumber = 8;
    private bool isRead_;
    /// <summary>是否已读</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRead {
      get { return isRead_; }
      set {
        isRead_ = value;
      }
    }

    public const int SenderUidFieldNumber = 9;
    private long senderUid_;
    /// <summary>发送者id</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SenderUid {
      get { return senderUid_; }
      set {
        senderUid_ = value;
      }
    }

    /// <summary>
    /// Decoded views of Content that ParseContent fills by MailType. None of them is written, read
    /// from the stream, cloned or compared.
    /// </summary>
    public ScoutReport ScoutContent;
    public FightReport BattleContent;
    /// <summary>
    /// Doubles as the "already parsed" marker: ParseContent only decodes while this is null.
    /// </summary>
    public object MailCotent;

    public const int SenderAllFieldNumber = 10;
    private string senderAll_ = string.Empty;
    /// <summary>发送者联盟简称</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SenderAll {
      get { return senderAll_; }
      set {
        senderAll_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int SenderNameFieldNumber = 11;
    private string senderName_ = string.Empty;
    /// <summary>发送者玩家昵称</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SenderName {
      get { return senderName_; }
      set {
        senderName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int SenderPicFieldNumber = 12;
    private string senderPic_ = string.Empty;
    /// <summary>发送者头像</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SenderPic {
      get { return senderPic_; }
      set {
        senderPic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public CommonMailReport CommonContent;

    public const int GetAttachmentMinVersionFieldNumber = 13;
    private string getAttachmentMinVersion_ = string.Empty;
    /// <summary>
    ///可领取奖励的最低版本号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GetAttachmentMinVersion {
      get { return getAttachmentMinVersion_; }
      set {
        getAttachmentMinVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public WorldBossReport WorldBoss;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ProtoMailInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ProtoMailInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the wire fields only. ByteString and string use content equality here, so two
      // separately parsed copies of the same mail are equal.
      if (Id != other.Id) return false;
      if (CreateTime != other.CreateTime) return false;
      if (MailType != other.MailType) return false;
      if (Content != other.Content) return false;
      if (IsMark != other.IsMark) return false;
      if (IsRead != other.IsRead) return false;
      if (SenderUid != other.SenderUid) return false;
      if (SenderAll != other.SenderAll) return false;
      if (SenderName != other.SenderName) return false;
      if (SenderPic != other.SenderPic) return false;
      if (GetAttachmentMinVersion != other.GetAttachmentMinVersion) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Folds in only fields that differ from their defaults, matching what WriteTo emits, so
      // instances that are equal under Equals hash the same.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (CreateTime != 0L) hash ^= CreateTime.GetHashCode();
      if (MailType != 0) hash ^= MailType.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (IsMark != false) hash ^= IsMark.GetHashCode();
      if (IsRead != false) hash ^= IsRead.GetHashCode();
      if (SenderUid != 0L) hash ^= SenderUid.GetHashCode();
      if (SenderAll.Length != 0) hash ^= SenderAll.GetHashCode();
      if (SenderName.Length != 0) hash ^= SenderName.GetHashCode();
      if (SenderPic.Length != 0) hash ^= SenderPic.GetHashCode();
      if (GetAttachmentMinVersion.Length != 0) hash ^= GetAttachmentMinVersion.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left by three and or'ed with the wire type. For
      // example Id is field 1 with varint type 0, giving 8. Fields still at their default are
      // skipped entirely.
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (CreateTime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(CreateTime);
      }
      if (MailType != 0) {
        // Field 5, varint: 5 << 3 = 40. The enum is written as its integer value.
        output.WriteRawTag(40);
        output.WriteEnum((int) MailType);
      }
      if (Content.Length != 0) {
        // Field 6, length-delimited type 2: (6 << 3) | 2 = 50, followed by a length prefix and the
        // raw bytes.
        output.WriteRawTag(50);
        output.WriteBytes(Content);
      }
      if (IsMark != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsMark);
      }
      if (IsRead != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsRead);
      }
      if (SenderUid != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(SenderUid);
      }
      if (SenderAll.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(SenderAll);
      }
      if (SenderName.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(SenderName);
      }
      if (SenderPic.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(SenderPic);
      }
      if (GetAttachmentMinVersion.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(GetAttachmentMinVersion);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field by field. Every field number here is at most 15, so each tag takes
      // one byte, which is the leading 1 in every term.
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (CreateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CreateTime);
      }
      if (MailType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MailType);
      }
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Content);
      }
      if (IsMark != false) {
        // One tag byte plus one byte for the bool, which is only written when true.
        size += 1 + 1;
      }
      if (IsRead != false) {
        size += 1 + 1;
      }
      if (SenderUid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SenderUid);
      }
      if (SenderAll.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SenderAll);
      }
      if (SenderName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SenderName);
      }
      if (SenderPic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SenderPic);
      }
      if (GetAttachmentMinVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GetAttachmentMinVersion);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ProtoMailInfo other) {
      // Only non-default values from other overwrite this instance, so a merge can never reset a
      // field back to zero, false or empty.
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.CreateTime != 0L) {
        CreateTime = other.CreateTime;
      }
      if (other.MailType != 0) {
        MailType = other.MailType;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      if (other.IsMark != false) {
        IsMark = other.IsMark;
      }
      if (other.IsRead != false) {
        IsRead = other.IsRead;
      }
      if (other.SenderUid != 0L) {
        SenderUid = other.SenderUid;
      }
      if (other.SenderAll.Length != 0) {
        SenderAll = other.SenderAll;
      }
      if (other.SenderName.Length != 0) {
        SenderName = other.SenderName;
      }
      if (other.SenderPic.Length != 0) {
        SenderPic = other.SenderPic;
      }
      if (other.GetAttachmentMinVersion.Length != 0) {
        GetAttachmentMinVersion = other.GetAttachmentMinVersion;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears twice
      // keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
      default:
        // Fields this class doesn't know, including numbers 3 and 4, are skipped and not kept, so
        // writing the message again drops them.
        input.SkipLastField();
        break;
      case 8: {
        Id = input.ReadInt64();
        break;
      }
      case 16: {
        CreateTime = input.ReadInt64();
        break;
      }
      case 40: {
        // Stores the raw integer even when it matches no named MailType value.
        mailType_ = (global::Com.Albetro.Cod.Protocol.MailType) input.ReadEnum();
        break;
      }
      case 50: {
        Content = input.ReadBytes();
        break;
      }
      case 56: {
        IsMark = input.ReadBool();
        break;
      }
      case 64: {
        IsRead = input.ReadBool();
        break;
      }
      case 72: {
        SenderUid = input.ReadInt64();
        break;
      }
      case 82: {
        SenderAll = input.ReadString();
        break;
      }
      case 90: {
        SenderName = input.ReadString();
        break;
      }
      case 98: {
        SenderPic = input.ReadString();
        break;
      }
      case 106: {
        GetAttachmentMinVersion = input.ReadString();
        break;
      }
      }
      }
    }

    public bool NeedReceve() {
      // Returns false regardless of the mail's state.
      return false;
    }

    public string GetTitle() {
      string title = string.Empty;
      // Picks a localization key by mail type. Types without a case keep an empty key, which is
      // still passed to LangUtil.GetString below.
      switch (mailType_) {
        case MailType.BattleMonster: {
            //代表战斗
            ParseContent();
            bool isAttack = false;
            bool isSucceed = false;
            if (BattleContent == null) {
              break;
            }
            // If the current player appears among the attackers, the title uses that entry's IsWin
            // to choose the assault victory or loss key.
            foreach (var item in BattleContent.AttPlayer) {
              if (item.Uid == Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData.Id) {
                isAttack = true;
                isSucceed = item.IsWin;
                break;
              }
            }

            if (isAttack) {
              title = isSucceed ? "UI_Mail_List_Title_Assault_V" : "UI_Mail_List_Title_Assault_L";
            }
            else {
              // Otherwise the title uses the player's defender entry. If the player is in neither
              // list, isSucceed stays false and the defense loss key is chosen.
              foreach (var item in BattleContent.DefPlayer) {
                if (item.Uid == Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData.Id) {
                  isSucceed = item.IsWin;
                  break;
                }
              }
              title = isSucceed ? "UI_Mail_List_Title_Defense_V" : "UI_Mail_List_Title_Defense_L";
            }
            break;
          }
        case MailType.CollectResource: {
            //资源采集
            title = "UI_Mail_List_Title_Gather_Win";
            break;
          }
        case MailType.Scout: {
            ParseContent();
            // Being scouted takes priority. For an outgoing scout, only the Default fail type
            // counts as success. For example, Scouted false with a non-Default FailType gives the
            // scout loss key.
            if (ScoutContent.Scouted) {
              title = "UI_Mail_List_Title_Scouted_V";
            } else {
              if (ScoutContent.FailType == ScoutReport.Types.ScoutFailType.Default) {
                title = "UI_Mail_List_Title_Scout_V";
              }
              else {
                title = "UI_Mail_List_Title_Scout_L";
              }
            }
            break;
          }
        default: {
            break;
          }
      }
      // Turns the chosen key into display text.
      title = Assets.CustomAssets.Scripts.Foundation.Utils.LangUtil.GetString(title);
      return title;
    }

    public string GetShortDes() {
      string title = string.Empty;
      switch (mailType_) {
        case MailType.BattleMonster: {
            //代表战斗
            ParseContent();
            bool isAttack = false;
            bool isSucceed = false;
            if (BattleContent == null) {
              break;
            }
            foreach (var item in BattleContent.AttPlayer) {
              if (item.Uid == Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData.Id) {
                isAttack = true;
                isSucceed = item.IsWin;
                break;
              }
            }

            if (isAttack) {
              title = isSucceed ? "UI_Mail_List_Desc_Assault_V" : "UI_Mail_List_Desc_Assault_L";
              // The attack description is formatted with the first defender's name, which is
              // itself passed through LangUtil.GetString before being inserted.
              title = Assets.CustomAssets.Scripts.Foundation.Utils.LangUtil.GetString(title, Assets.CustomAssets.Scripts.Foundation.Utils.LangUtil.GetString(BattleContent.DefPlayer[0].Name));
            }
            else {
              // On the defense side the outcome comes from the first defender entry rather than
              // the current player's own entry, and the text names the first attacker.
              isSucceed = BattleContent.DefPlayer[0].IsWin;
              title = isSucceed ? "UI_Mail_List_Desc_Defense_V" : "UI_Mail_List_Desc_Defense_L";
              title = Assets.CustomAssets.Scripts.Foundation.Utils.LangUtil.GetString(title, Assets.CustomAssets.Scripts.Foundation.Utils.LangUtil.GetString(BattleContent.AttPlayer[0].Name));
            }
            break;
          }
        case MailType.CollectResource: {
            //资源采集
            title = "UI_Mail_Detail_Title_Gather_Win";
            title = Assets.CustomAssets.Scripts.Foundation.Utils.LangUtil.GetString(title);
            break;
          }
        default: {
            break;
          }
      }
      // Scout mails and other unhandled types return an empty string without localization.
      return title;
    }

    public void ParseContent() {
      // Decodes Content at most once per instance, keyed on MailCotent being null. Malformed bytes
      // make ParseFrom throw.
      if (MailCotent == null) {
        switch (this.MailType) {
          case MailType.BattleMonster: {
              // BattleMonster and CollectResource results are kept only in the untyped MailCotent,
              // not in a typed field.
              MailCotent = MonsterReport.Parser.ParseFrom(this.content_);
              break;
            }
          case MailType.CollectResource: {
              MailCotent = CollectReport.Parser.ParseFrom(this.content_);
              break;
            }
          case MailType.Scout: {
              ScoutContent = ScoutReport.Parser.ParseFrom(this.content_);
              MailCotent = ScoutContent;
              break;
            }
          case MailType.BattlePlayer: {
              BattleContent = FightReport.Parser.ParseFrom(this.content_);
              MailCotent = BattleContent;
              break;
            }
          case MailType.Common: {
              // Common and BattleWorldBoss fill only their typed fields and leave MailCotent null,
              // so each later ParseContent call decodes them again.
              CommonContent = CommonMailReport.Parser.ParseFrom(this.content_);
              break;
            }
          case MailType.BattleWorldBoss: {
              WorldBoss = WorldBossReport.Parser.ParseFrom(this.content_);
              break;
            }
          default: {
              break;
            }
        }
      }
    }

    /// <summary>
    /// 判断邮件是否为己方进攻
    /// </summary>
    /// <returns></returns>
    public bool SelfAttackSide() {
      // Resolves the owner lazily from the current player. Once set to a non-zero id, later calls
      // keep comparing against that id.
      if (mailOwnerId == 0) {
        mailOwnerId = Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData.Id;
      }
      bool isSelfAttack = false;
      // Does not call ParseContent, so the result is false until BattleContent has been filled.
      if (this.BattleContent != null && this.BattleContent.AttPlayer != null) {
        int count = this.BattleContent.AttPlayer.Count;
        Protocol.FightReport.Types.FightPlayer fightPlayer;
        for (int i = 0; i < count; i++) {
          fightPlayer = this.BattleContent.AttPlayer[i];
          if (fightPlayer.Uid == mailOwnerId) {
            isSelfAttack = true;
            break;
          }
        }
      }
      return isSelfAttack;
    }

    /// <summary>
    /// 防守方是否有部队参战
    /// </summary>
    /// <returns></returns>
    public bool HaveDefendsArmy() {
      bool flag = false;
      if (this.BattleContent != null && this.BattleContent.DefPlayer != null) {
        int count = this.BattleContent.DefPlayer.Count;
        Protocol.FightReport.Types.FightPlayer fightPlayer;
        for (int i = 0; i < count; i++) {
          fightPlayer = this.BattleContent.DefPlayer[i];
          // The break below leaves only this inner loop. The outer loop keeps going, but flag
          // never returns to false, so the result is true if any defender has any troop entry with
          // Invovled above zero.
          var trooplist = fightPlayer.TroopInfo.GetEnumerator();
          while (trooplist.MoveNext()) {
            if (trooplist.Current.Invovled > 0) {
              flag = true;
              break;
            }
          }
        }
      }
      return flag;
    }

    /// <summary>
    /// 是否需要弹窗提示
    /// </summary>
    /// <returns></returns>
    public bool IsNeedOpenTip() {
      bool flag = false;
      // Age of the mail as server time minus creation time. For example, server time 5000 with
      // createTime_ 4500 gives 500, which is below 1100, so an unread mail passes this check.
      long flagUpTime = Assets.CustomAssets.Scripts.Foundation.Common.Utility.GetServerTime() - createTime_;
      if (flagUpTime < 1100 && !this.isRead_) {
        flag = true;
      }
      if (flag) {
        // Even a fresh unread mail gives a prompt only for BattleMonster, Scout and BattlePlayer
        // types.
        if (this.mailType_ == MailType.BattleMonster || this.mailType_ == MailType.Scout ||
            this.mailType_ == MailType.BattlePlayer) {
          flag = true;
        }
        else {
          flag = false;
        }
      }
      return flag;
    }

    /// <summary>
    /// 是否有奖励
    /// </summary>
    /// <returns></returns>
    public bool HaveReward() {
      // Decodes Common content here if it isn't decoded yet. For other types the result depends on
      // whatever CommonContent already holds, normally null, which gives false.
      if (this.MailType == MailType.Common) {
        if (this.CommonContent == null) {
          this.CommonContent = CommonMailReport.Parser.ParseFrom(this.content_);
        }
      }
      if (this.CommonContent == null) {
        return false;
      }
      if (this.CommonContent.Rewards != null && this.CommonContent.Rewards.Count > 0) {
        // A reward is pending only when the list is non-empty and IsReward is false. For example,
        // three rewards with IsReward true gives false.
        return !this.CommonContent.IsReward;
      }

      return false;
    }

    public bool IsResourceField() {
      bool ret = false;
      // True only for the four resource point types, and only once ScoutContent has been parsed.
      // Otherwise the result is false.
      if (this.ScoutContent != null) {
        if (this.ScoutContent.PointType == WorldPointType.PointtypeResourceCan ||
         this.ScoutContent.PointType == WorldPointType.PointtypeResourceOil ||
         this.ScoutContent.PointType == WorldPointType.PointtypeResourceSteel ||
         this.ScoutContent.PointType == WorldPointType.PointtypeResourceTombarthite) {
          ret = true;
        }
      }

      return ret;
    }

  }

}
