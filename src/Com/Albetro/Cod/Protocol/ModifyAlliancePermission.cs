/*
 * Defines four protobuf wire messages: two requests that each carry an ordered list of nested
 * entries keyed by an AllianceTitleType, and two replies with no fields. In the first request each
 * entry holds a list of integer codes; in the second each entry holds a string. Parsing goes
 * through each class's static Parser, which builds an empty instance and fills it with
 * MergeFrom(CodedInputStream). Writing goes through WriteTo, and CalculateSize gives the exact
 * byte count of that output. Descriptors come by position from CommandsReflection. The only static
 * state is parsers and codecs that are set once and never reassigned.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol
{
	/// <summary>
	/// Request whose only content is an ordered list of per-title permission entries; with an empty
	/// list it serializes to zero bytes.
	/// </summary>
	public sealed class ReqModifyAlliancePermission : pb::IMessage<ReqModifyAlliancePermission>, pb::IMessage, System.IEquatable<ReqModifyAlliancePermission>, pb::IDeepCloneable<ReqModifyAlliancePermission>
	{
		/// <summary>
		/// Shared parser whose factory makes an empty instance for MergeFrom to fill, so parsing a
		/// zero-length buffer yields a message with an empty list.
		/// </summary>
		private static readonly pb::MessageParser<ReqModifyAlliancePermission> _parser = new pb::MessageParser<ReqModifyAlliancePermission>(() => new ReqModifyAlliancePermission());

		[System.Diagnostics.DebuggerNonUserCode]
		public static pb::MessageParser<ReqModifyAlliancePermission> Parser { get { return _parser; } }

		[System.Diagnostics.DebuggerNonUserCode]
		public static pbr::MessageDescriptor Descriptor
		{
			// Found by position 243 in the reflection descriptor's message list; if that position
			// and this type disagree, reflection and the JSON diagnostic output describe another
			// message's schema.
			get { return CommandsReflection.Descriptor.MessageTypes[243]; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		pbr::MessageDescriptor pb::IMessage.Descriptor
		{
			get { return Descriptor; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ReqModifyAlliancePermission()
		{
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ReqModifyAlliancePermission(ReqModifyAlliancePermission other) : this()
		{
			// The list is cloned rather than shared, so adding to the copy's ModifyPermission
			// leaves the source's list unchanged.
			modifyPermission_ = other.modifyPermission_.Clone();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ReqModifyAlliancePermission Clone()
		{
			return new ReqModifyAlliancePermission(this);
		}

		public const int ModifyPermissionFieldNumber = 1;
		/// <summary>
		/// Tag 10 is field 1 with wire type 2, (1 &lt;&lt; 3) | 2, so each element is written as
		/// its own length-prefixed sub-message, each preceded by the tag.
		/// </summary>
		private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ReqModifyAlliancePermission.Types.ModifyPermissionInfo> _repeated_modifyPermission_codec
			= pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.ReqModifyAlliancePermission.Types.ModifyPermissionInfo.Parser);
		/// <summary>
		/// Readonly and created with the object, so it is never null; callers edit it through
		/// ModifyPermission but cannot replace it.
		/// </summary>
		private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ReqModifyAlliancePermission.Types.ModifyPermissionInfo> modifyPermission_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ReqModifyAlliancePermission.Types.ModifyPermissionInfo>();

		[System.Diagnostics.DebuggerNonUserCode]
		public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ReqModifyAlliancePermission.Types.ModifyPermissionInfo> ModifyPermission
		{
			get { return modifyPermission_; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public override bool Equals(object other)
		{
			return Equals(other as ReqModifyAlliancePermission);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public bool Equals(ReqModifyAlliancePermission other)
		{
			if (ReferenceEquals(other, null))
			{
				return false;
			}
			if (ReferenceEquals(other, this))
			{
				return true;
			}
			// The list comparison decides equality; the earlier checks only handle null and the
			// same instance.
			if (!modifyPermission_.Equals(other.modifyPermission_)) return false;
			return true;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public override int GetHashCode()
		{
			// Starts at 1 and XORs in the list hash, so lists that compare equal give equal
			// hashes, matching Equals.
			int hash = 1;
			hash ^= modifyPermission_.GetHashCode();
			return hash;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public override string ToString()
		{
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void WriteTo(pb::CodedOutputStream output)
		{
			modifyPermission_.WriteTo(output, _repeated_modifyPermission_codec);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public int CalculateSize()
		{
			int size = 0;
			// Example: one entry whose body is 2 bytes costs 1 tag byte + 1 length byte + 2 = 4
			// bytes.
			size += modifyPermission_.CalculateSize(_repeated_modifyPermission_codec);
			return size;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void MergeFrom(ReqModifyAlliancePermission other)
		{
			if (other == null)
			{
				return;
			}
			// Appends instead of replacing: 2 existing entries merged with another message's 1
			// entry gives 3.
			modifyPermission_.Add(other.modifyPermission_);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void MergeFrom(pb::CodedInputStream input)
		{
			uint tag;
			// ReadTag returns 0 at end of input, which ends the loop; calling this on an instance
			// that already has entries adds to them.
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 10:
						// Each occurrence of tag 10 adds one parsed entry in stream order, so
						// entries keep the order they were written in.
						modifyPermission_.AddEntriesFrom(input, _repeated_modifyPermission_codec);
						break;
					default:
						// Any other field is skipped and not stored, so such fields are lost if
						// the message is written back out.
						input.SkipLastField();
						break;
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public static class Types
		{
			/// <summary>
			/// One entry: a title and the list of integer codes for it.
			/// </summary>
			public sealed class ModifyPermissionInfo : pb::IMessage<ModifyPermissionInfo>, pb::IMessage, System.IEquatable<ModifyPermissionInfo>, pb::IDeepCloneable<ModifyPermissionInfo>
			{
				private static readonly pb::MessageParser<ModifyPermissionInfo> _parser = new pb::MessageParser<ModifyPermissionInfo>(() => new ModifyPermissionInfo());

				[System.Diagnostics.DebuggerNonUserCode]
				public static pb::MessageParser<ModifyPermissionInfo> Parser { get { return _parser; } }

				[System.Diagnostics.DebuggerNonUserCode]
				public static pbr::MessageDescriptor Descriptor
				{
					get { return global::Com.Albetro.Cod.Protocol.ReqModifyAlliancePermission.Descriptor.NestedTypes[0]; }
				}

				[System.Diagnostics.DebuggerNonUserCode]
				pbr::MessageDescriptor pb::IMessage.Descriptor
				{
					get { return Descriptor; }
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public ModifyPermissionInfo()
				{
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public ModifyPermissionInfo(ModifyPermissionInfo other) : this()
				{
					// Title is an enum value and is copied directly; the code list is cloned so
					// the two entries do not share one list.
					title_ = other.title_;
					permission_ = other.permission_.Clone();
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public ModifyPermissionInfo Clone()
				{
					return new ModifyPermissionInfo(this);
				}

				public const int TitleFieldNumber = 1;
				/// <summary>
				/// The zero value counts as "not set": it is left out of the output, the size, the
				/// hash and merges.
				/// </summary>
				private global::Com.Albetro.Cod.Protocol.AllianceTitleType title_;

				[System.Diagnostics.DebuggerNonUserCode]
				public global::Com.Albetro.Cod.Protocol.AllianceTitleType Title
				{
					get { return title_; }
					set { title_ = value; }
				}

				public const int PermissionFieldNumber = 2;
				/// <summary>
				/// Tag 18 is field 2 with wire type 2, so the whole list is written as one packed,
				/// length-prefixed block of varints; example [1, 300] costs 1 tag + 1 length + 1 +
				/// 2 = 5 bytes.
				/// </summary>
				private static readonly pb::FieldCodec<int> _repeated_permission_codec
					= pb::FieldCodec.ForInt32(18);
				private readonly pbc::RepeatedField<int> permission_ = new pbc::RepeatedField<int>();

				[System.Diagnostics.DebuggerNonUserCode]
				public pbc::RepeatedField<int> Permission
				{
					get { return permission_; }
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public override bool Equals(object other)
				{
					return Equals(other as ModifyPermissionInfo);
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public bool Equals(ModifyPermissionInfo other)
				{
					if (ReferenceEquals(other, null))
					{
						return false;
					}
					if (ReferenceEquals(other, this))
					{
						return true;
					}
					// Title is compared before the list; the order only makes a mismatched Title
					// return sooner.
					if (Title != other.Title) return false;
					if (!permission_.Equals(other.permission_)) return false;
					return true;
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public override int GetHashCode()
				{
					int hash = 1;
					// A zero Title is left out of the hash; equal Titles always XOR in the same
					// value, so the hash still agrees with Equals.
					if (Title != 0) hash ^= Title.GetHashCode();
					hash ^= permission_.GetHashCode();
					return hash;
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public override string ToString()
				{
					return pb::JsonFormatter.ToDiagnosticString(this);
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public void WriteTo(pb::CodedOutputStream output)
				{
					// Tag 8 is field 1 as a varint; it is written only for a non-zero Title, so
					// parsing an entry without it leaves Title at 0.
					if (Title != 0)
					{
						output.WriteRawTag(8);
						output.WriteEnum((int)Title);
					}
					permission_.WriteTo(output, _repeated_permission_codec);
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public int CalculateSize()
				{
					int size = 0;
					if (Title != 0)
					{
						// One tag byte plus the varint length of the value: Title 5 gives 2 bytes,
						// 150 gives 3, and a negative value is sign-extended to a 10-byte varint,
						// giving 11.
						size += 1 + pb::CodedOutputStream.ComputeEnumSize((int)Title);
					}
					size += permission_.CalculateSize(_repeated_permission_codec);
					return size;
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public void MergeFrom(ModifyPermissionInfo other)
				{
					if (other == null)
					{
						return;
					}
					// A zero Title in the source leaves this entry's Title unchanged, so a merge
					// never resets Title to 0.
					if (other.Title != 0)
					{
						Title = other.Title;
					}
					// Codes are appended with no duplicate check: [1, 2] merged with [2, 3]
					// becomes [1, 2, 2, 3].
					permission_.Add(other.permission_);
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public void MergeFrom(pb::CodedInputStream input)
				{
					uint tag;
					while ((tag = input.ReadTag()) != 0)
					{
						switch (tag)
						{
							case 8:
								// The number read is cast straight to the enum, so values with no
								// named member are kept as raw numbers; if tag 8 appears more than
								// once, the last one wins.
								title_ = (global::Com.Albetro.Cod.Protocol.AllianceTitleType)input.ReadEnum();
								break;
							// Tag 16 is field 2 as a single unpacked varint and tag 18 is the
							// packed block; AddEntriesFrom reads either form, so input in either
							// encoding yields the same list.
							case 16:
							case 18:
								permission_.AddEntriesFrom(input, _repeated_permission_codec);
								break;
							default:
								input.SkipLastField();
								break;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Reply with no fields: every instance writes nothing, has size 0 and hash 1, and equals any
	/// other non-null instance.
	/// </summary>
	public sealed class ResModifyAlliancePermission : pb::IMessage<ResModifyAlliancePermission>, pb::IMessage, System.IEquatable<ResModifyAlliancePermission>, pb::IDeepCloneable<ResModifyAlliancePermission>
	{
		private static readonly pb::MessageParser<ResModifyAlliancePermission> _parser = new pb::MessageParser<ResModifyAlliancePermission>(() => new ResModifyAlliancePermission());

		[System.Diagnostics.DebuggerNonUserCode]
		public static pb::MessageParser<ResModifyAlliancePermission> Parser { get { return _parser; } }

		[System.Diagnostics.DebuggerNonUserCode]
		public static pbr::MessageDescriptor Descriptor
		{
			// Position 244 in the same descriptor list.
			get { return CommandsReflection.Descriptor.MessageTypes[244]; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		pbr::MessageDescriptor pb::IMessage.Descriptor
		{
			get { return Descriptor; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ResModifyAlliancePermission()
		{
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ResModifyAlliancePermission(ResModifyAlliancePermission other) : this()
		{
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ResModifyAlliancePermission Clone()
		{
			return new ResModifyAlliancePermission(this);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public override bool Equals(object other)
		{
			return Equals(other as ResModifyAlliancePermission);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public bool Equals(ResModifyAlliancePermission other)
		{
			if (ReferenceEquals(other, null))
			{
				return false;
			}
			if (ReferenceEquals(other, this))
			{
				return true;
			}
			// With no fields to compare, any two non-null instances are equal.
			return true;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public override int GetHashCode()
		{
			int hash = 1;
			return hash;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public override string ToString()
		{
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void WriteTo(pb::CodedOutputStream output)
		{
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public int CalculateSize()
		{
			int size = 0;
			// Always 0, matching WriteTo, which writes no bytes.
			return size;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void MergeFrom(ResModifyAlliancePermission other)
		{
			if (other == null)
			{
				return;
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void MergeFrom(pb::CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default:
						// Every field in the input is skipped, so whatever the payload carries is
						// dropped.
						input.SkipLastField();
						break;
				}
			}
		}
	}

	/// <summary>
	/// Second request: an ordered list of title-and-name entries, with the same layout and merge
	/// rules as the permission-list request.
	/// </summary>
	public sealed class ReqModifyAlliancePermissionName : pb::IMessage<ReqModifyAlliancePermissionName>, pb::IMessage, System.IEquatable<ReqModifyAlliancePermissionName>, pb::IDeepCloneable<ReqModifyAlliancePermissionName>
	{
		private static readonly pb::MessageParser<ReqModifyAlliancePermissionName> _parser = new pb::MessageParser<ReqModifyAlliancePermissionName>(() => new ReqModifyAlliancePermissionName());

		[System.Diagnostics.DebuggerNonUserCode]
		public static pb::MessageParser<ReqModifyAlliancePermissionName> Parser { get { return _parser; } }

		[System.Diagnostics.DebuggerNonUserCode]
		public static pbr::MessageDescriptor Descriptor
		{
			// Position 245 in the descriptor list.
			get { return CommandsReflection.Descriptor.MessageTypes[245]; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		pbr::MessageDescriptor pb::IMessage.Descriptor
		{
			get { return Descriptor; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ReqModifyAlliancePermissionName()
		{
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ReqModifyAlliancePermissionName(ReqModifyAlliancePermissionName other) : this()
		{
			// Cloned so the copy's list can change without affecting the source.
			modifyPermission_ = other.modifyPermission_.Clone();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ReqModifyAlliancePermissionName Clone()
		{
			return new ReqModifyAlliancePermissionName(this);
		}

		public const int ModifyPermissionFieldNumber = 1;
		/// <summary>
		/// Same tag 10 as the other request: field 1, one length-prefixed sub-message per entry.
		/// </summary>
		private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ReqModifyAlliancePermissionName.Types.ModifyPermissionName> _repeated_modifyPermission_codec
			= pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.ReqModifyAlliancePermissionName.Types.ModifyPermissionName.Parser);
		private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ReqModifyAlliancePermissionName.Types.ModifyPermissionName> modifyPermission_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ReqModifyAlliancePermissionName.Types.ModifyPermissionName>();

		[System.Diagnostics.DebuggerNonUserCode]
		public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ReqModifyAlliancePermissionName.Types.ModifyPermissionName> ModifyPermission
		{
			get { return modifyPermission_; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public override bool Equals(object other)
		{
			return Equals(other as ReqModifyAlliancePermissionName);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public bool Equals(ReqModifyAlliancePermissionName other)
		{
			if (ReferenceEquals(other, null))
			{
				return false;
			}
			if (ReferenceEquals(other, this))
			{
				return true;
			}
			if (!modifyPermission_.Equals(other.modifyPermission_)) return false;
			return true;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public override int GetHashCode()
		{
			int hash = 1;
			hash ^= modifyPermission_.GetHashCode();
			return hash;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public override string ToString()
		{
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void WriteTo(pb::CodedOutputStream output)
		{
			modifyPermission_.WriteTo(output, _repeated_modifyPermission_codec);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public int CalculateSize()
		{
			int size = 0;
			size += modifyPermission_.CalculateSize(_repeated_modifyPermission_codec);
			return size;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void MergeFrom(ReqModifyAlliancePermissionName other)
		{
			if (other == null)
			{
				return;
			}
			// Appends the other message's entries after the existing ones; nothing is replaced or
			// removed.
			modifyPermission_.Add(other.modifyPermission_);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void MergeFrom(pb::CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 10:
						// Each tag 10 adds one parsed entry, in stream order.
						modifyPermission_.AddEntriesFrom(input, _repeated_modifyPermission_codec);
						break;
					default:
						input.SkipLastField();
						break;
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public static class Types
		{
			/// <summary>
			/// One entry: a title and a string for it.
			/// </summary>
			public sealed class ModifyPermissionName : pb::IMessage<ModifyPermissionName>, pb::IMessage, System.IEquatable<ModifyPermissionName>, pb::IDeepCloneable<ModifyPermissionName>
			{
				private static readonly pb::MessageParser<ModifyPermissionName> _parser = new pb::MessageParser<ModifyPermissionName>(() => new ModifyPermissionName());

				[System.Diagnostics.DebuggerNonUserCode]
				public static pb::MessageParser<ModifyPermissionName> Parser { get { return _parser; } }

				[System.Diagnostics.DebuggerNonUserCode]
				public static pbr::MessageDescriptor Descriptor
				{
					get { return global::Com.Albetro.Cod.Protocol.ReqModifyAlliancePermissionName.Descriptor.NestedTypes[0]; }
				}

				[System.Diagnostics.DebuggerNonUserCode]
				pbr::MessageDescriptor pb::IMessage.Descriptor
				{
					get { return Descriptor; }
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public ModifyPermissionName()
				{
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public ModifyPermissionName(ModifyPermissionName other) : this()
				{
					title_ = other.title_;
					// Strings cannot be changed in place, so sharing the reference gives an
					// independent copy.
					name_ = other.name_;
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public ModifyPermissionName Clone()
				{
					return new ModifyPermissionName(this);
				}

				public const int TitleFieldNumber = 1;
				private global::Com.Albetro.Cod.Protocol.AllianceTitleType title_;

				[System.Diagnostics.DebuggerNonUserCode]
				public global::Com.Albetro.Cod.Protocol.AllianceTitleType Title
				{
					get { return title_; }
					set { title_ = value; }
				}

				public const int NameFieldNumber = 2;
				/// <summary>
				/// Starts as an empty string, and the setter rejects null, so the Length checks
				/// below never run against null.
				/// </summary>
				private string name_ = "";

				[System.Diagnostics.DebuggerNonUserCode]
				public string Name
				{
					get { return name_; }
					// CheckNotNull throws ArgumentNullException for null, so a null Name can never
					// be stored.
					set { name_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public override bool Equals(object other)
				{
					return Equals(other as ModifyPermissionName);
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public bool Equals(ModifyPermissionName other)
				{
					if (ReferenceEquals(other, null))
					{
						return false;
					}
					if (ReferenceEquals(other, this))
					{
						return true;
					}
					if (Title != other.Title) return false;
					// String == compares characters exactly, with ordinal, case-sensitive
					// matching.
					if (Name != other.Name) return false;
					return true;
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public override int GetHashCode()
				{
					int hash = 1;
					if (Title != 0) hash ^= Title.GetHashCode();
					// Like a zero Title, an empty Name adds nothing to the hash.
					if (Name.Length != 0) hash ^= Name.GetHashCode();
					return hash;
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public override string ToString()
				{
					return pb::JsonFormatter.ToDiagnosticString(this);
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public void WriteTo(pb::CodedOutputStream output)
				{
					if (Title != 0)
					{
						output.WriteRawTag(8);
						output.WriteEnum((int)Title);
					}
					// Tag 18 is field 2 with wire type 2; an empty Name is not written, so it
					// parses back as empty.
					if (Name.Length != 0)
					{
						output.WriteRawTag(18);
						output.WriteString(Name);
					}
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public int CalculateSize()
				{
					int size = 0;
					if (Title != 0)
					{
						size += 1 + pb::CodedOutputStream.ComputeEnumSize((int)Title);
					}
					if (Name.Length != 0)
					{
						// One tag byte, then the varint length prefix, then the UTF-8 bytes: "abc"
						// costs 1 + 1 + 3 = 5 bytes.
						size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
					}
					return size;
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public void MergeFrom(ModifyPermissionName other)
				{
					if (other == null)
					{
						return;
					}
					if (other.Title != 0)
					{
						Title = other.Title;
					}
					// An empty Name in the source does not clear this entry's Name.
					if (other.Name.Length != 0)
					{
						Name = other.Name;
					}
				}

				[System.Diagnostics.DebuggerNonUserCode]
				public void MergeFrom(pb::CodedInputStream input)
				{
					uint tag;
					while ((tag = input.ReadTag()) != 0)
					{
						switch (tag)
						{
							case 8:
								title_ = (global::Com.Albetro.Cod.Protocol.AllianceTitleType)input.ReadEnum();
								break;
							case 18:
								// Goes through the setter, so the null check applies; if tag 18
								// repeats, the last value wins.
								Name = input.ReadString();
								break;
							default:
								input.SkipLastField();
								break;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Second reply with no fields; it behaves exactly like the first: no output, size 0, hash 1.
	/// </summary>
	public sealed class ResModifyAlliancePermissionName : pb::IMessage<ResModifyAlliancePermissionName>, pb::IMessage, System.IEquatable<ResModifyAlliancePermissionName>, pb::IDeepCloneable<ResModifyAlliancePermissionName>
	{
		private static readonly pb::MessageParser<ResModifyAlliancePermissionName> _parser = new pb::MessageParser<ResModifyAlliancePermissionName>(() => new ResModifyAlliancePermissionName());

		[System.Diagnostics.DebuggerNonUserCode]
		public static pb::MessageParser<ResModifyAlliancePermissionName> Parser { get { return _parser; } }

		[System.Diagnostics.DebuggerNonUserCode]
		public static pbr::MessageDescriptor Descriptor
		{
			// Position 246 in the descriptor list.
			get { return CommandsReflection.Descriptor.MessageTypes[246]; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		pbr::MessageDescriptor pb::IMessage.Descriptor
		{
			get { return Descriptor; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ResModifyAlliancePermissionName()
		{
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ResModifyAlliancePermissionName(ResModifyAlliancePermissionName other) : this()
		{
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ResModifyAlliancePermissionName Clone()
		{
			return new ResModifyAlliancePermissionName(this);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public override bool Equals(object other)
		{
			return Equals(other as ResModifyAlliancePermissionName);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public bool Equals(ResModifyAlliancePermissionName other)
		{
			if (ReferenceEquals(other, null))
			{
				return false;
			}
			if (ReferenceEquals(other, this))
			{
				return true;
			}
			// No fields exist, so reaching here means the two instances are equal.
			return true;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public override int GetHashCode()
		{
			int hash = 1;
			return hash;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public override string ToString()
		{
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void WriteTo(pb::CodedOutputStream output)
		{
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public int CalculateSize()
		{
			int size = 0;
			return size;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void MergeFrom(ResModifyAlliancePermissionName other)
		{
			if (other == null)
			{
				return;
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void MergeFrom(pb::CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default:
						// All input is skipped, so nothing read here changes the instance.
						input.SkipLastField();
						break;
				}
			}
		}
	}
}
