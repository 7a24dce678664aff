/*
 * Defines four protobuf messages a client sends in the area: control, eat, useSkill and
 * selectSkill, each holding one uint32 at field number 1. Each has a shared parser, a descriptor
 * taken by its index in ClientAreaReflection's list, a copy constructor behind Clone, and value
 * equality. Serialising follows proto3: a zero value is never written, merging ignores a zero from
 * the other message, and reading keeps the last value seen for the field while skipping unknown
 * fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Client.Area.Handler {

  public sealed partial class control : pb::IMessage<control> {
    /// <summary>
    /// One shared parser per type; its factory makes an empty control for each message it reads.
    /// </summary>
    private static readonly pb::MessageParser<control> _parser = new pb::MessageParser<control>(() => new control());
    public static pb::MessageParser<control> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message in the area descriptor; the four classes use
      // 0 to 3 in declaration order.
      get { return global::Client.Area.Handler.ClientAreaReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public control() {
    }

    /// <summary>
    /// The copy needs only the one field, because a uint is copied by value.
    /// </summary>
    public control(control other) : this() {
      control_ = other.control_;
    }

    public control Clone() {
      return new control(this);
    }

    /// <summary>
    /// Field number 1 with wire type 0 (varint) gives the tag byte 8 used when writing and reading.
    /// </summary>
    public const int ControlFieldNumber = 1;
    private uint control_;
    public uint Control {
      get { return control_; }
      set {
        control_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as control);
    }

    public bool Equals(control other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Control != other.Control) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // A zero field leaves the hash at 1, so every default control hashes alike, matching Equals,
      // which compares only this field.
      if (Control != 0) hash ^= Control.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is the proto3 default and is left out, so a default control writes no bytes.
      if (Control != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Control);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Control != 0) {
        // The size is one tag byte plus the varint: Control 300 needs two varint bytes, so the
        // size is 3; Control 0 gives 0.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Control);
      }
      return size;
    }

    public void MergeFrom(control other) {
      if (other == null) {
        return;
      }
      // A zero in other cannot be told from an unset field, so it never clears a value already
      // here.
      if (other.Control != 0) {
        Control = other.Control;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a repeated field 1
      // overwrites, so the last one wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped rather than kept, so writing this message again does not
            // include them.
            input.SkipLastField();
            break;
          case 8: {
            Control = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class eat : pb::IMessage<eat> {
    private static readonly pb::MessageParser<eat> _parser = new pb::MessageParser<eat>(() => new eat());
    public static pb::MessageParser<eat> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Client.Area.Handler.ClientAreaReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public eat() {
    }

    public eat(eat other) : this() {
      foodId_ = other.foodId_;
    }

    public eat Clone() {
      return new eat(this);
    }

    /// <summary>
    /// A FoodId of 0 cannot be told apart from no food id at all: it is neither written nor merged
    /// in.
    /// </summary>
    public const int FoodIdFieldNumber = 1;
    private uint foodId_;
    public uint FoodId {
      get { return foodId_; }
      set {
        foodId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as eat);
    }

    public bool Equals(eat other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FoodId != other.FoodId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (FoodId != 0) hash ^= FoodId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (FoodId != 0) {
        // The tag is 8 again, since FoodId is also field 1 as a varint; FoodId 127 takes one
        // varint byte and so 2 bytes in all.
        output.WriteRawTag(8);
        output.WriteUInt32(FoodId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (FoodId != 0) {
        // FoodId 128 crosses into a second varint byte, giving a size of 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FoodId);
      }
      return size;
    }

    public void MergeFrom(eat other) {
      if (other == null) {
        return;
      }
      if (other.FoodId != 0) {
        FoodId = other.FoodId;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            FoodId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class useSkill : pb::IMessage<useSkill> {
    private static readonly pb::MessageParser<useSkill> _parser = new pb::MessageParser<useSkill>(() => new useSkill());
    public static pb::MessageParser<useSkill> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 2 is the third message in the area descriptor.
      get { return global::Client.Area.Handler.ClientAreaReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public useSkill() {
    }

    public useSkill(useSkill other) : this() {
      skillId_ = other.skillId_;
    }

    public useSkill Clone() {
      return new useSkill(this);
    }

    public const int SkillIdFieldNumber = 1;
    private uint skillId_;
    public uint SkillId {
      get { return skillId_; }
      set {
        skillId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as useSkill);
    }

    public bool Equals(useSkill other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SkillId != other.SkillId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Hashing starts at 1 and XORs in the field's hash only when it is nonzero: SkillId 5 gives
      // 1 ^ 5 = 4, since a uint hashes to its own value.
      if (SkillId != 0) hash ^= SkillId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (SkillId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(SkillId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (SkillId != 0) {
        // A SkillId at the top of the uint range needs five varint bytes, so the size is 6.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SkillId);
      }
      return size;
    }

    public void MergeFrom(useSkill other) {
      if (other == null) {
        return;
      }
      // Merging a useSkill with SkillId 0 into one with SkillId 3 leaves 3.
      if (other.SkillId != 0) {
        SkillId = other.SkillId;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SkillId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class selectSkill : pb::IMessage<selectSkill> {
    private static readonly pb::MessageParser<selectSkill> _parser = new pb::MessageParser<selectSkill>(() => new selectSkill());
    public static pb::MessageParser<selectSkill> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 3 is the last of the four.
      get { return global::Client.Area.Handler.ClientAreaReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public selectSkill() {
    }

    public selectSkill(selectSkill other) : this() {
      index_ = other.index_;
    }

    public selectSkill Clone() {
      return new selectSkill(this);
    }

    /// <summary>
    /// Index is this message's only field; its field number 1 is unrelated to the descriptor index
    /// 3 above.
    /// </summary>
    public const int IndexFieldNumber = 1;
    private uint index_;
    public uint Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as selectSkill);
    }

    public bool Equals(selectSkill other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Index != other.Index) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Index != 0) hash ^= Index.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Index != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Index);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Index);
      }
      return size;
    }

    public void MergeFrom(selectSkill other) {
      if (other == null) {
        return;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any other tag, including field 1 sent with a different wire type, is skipped.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Index = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
