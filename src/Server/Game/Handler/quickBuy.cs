/*
 * Stores one unsigned number, Code, as a protobuf message and converts it to and from the wire
 * format. Following proto3 rules, a Code of 0 counts as unset: it is neither written, counted in
 * the size, nor copied by a merge. Parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream), and the schema is looked up lazily in ServerGameReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Server.Game.Handler {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class quickBuy : pb::IMessage<quickBuy> {
    /// <summary>
    /// The factory gives each parse a new empty message.
    /// </summary>
    private static readonly pb::MessageParser<quickBuy> _parser = new pb::MessageParser<quickBuy>(() => new quickBuy());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<quickBuy> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Uses position 2 in ServerGameReflection's message list, which must match the order in
      // which messages are listed there.
      get { return global::Server.Game.Handler.ServerGameReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public quickBuy() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public quickBuy(quickBuy other) : this() {
      code_ = other.code_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public quickBuy Clone() {
      return new quickBuy(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private uint code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as quickBuy);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(quickBuy other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in Code only when it is nonzero, which keeps it consistent
      // with Equals.
      if (Code != 0) hash ^= Code.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        // Tag 8 is field 1 with the varint wire type (1 << 3 | 0).
        output.WriteRawTag(8);
        output.WriteUInt32(Code);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        // For example, Code = 5 fits in one varint byte, so with the tag byte the size is 2; Code
        // = 0 adds nothing.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Code);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(quickBuy other) {
      if (other == null) {
        return;
      }
      // Only a nonzero Code overwrites, so merging cannot set Code back to 0.
      if (other.Code != 0) {
        Code = other.Code;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of input; unknown tags are skipped and
      // lost.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Code = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }
}

#endregion
