/*
 * Stores one unsigned number, LeftTime, as a protobuf message and converts it to and from the wire
 * format. WriteTo and CalculateSize must agree, and both skip the field when it is 0, so a default
 * message serializes to zero bytes. Parsing goes through Parser, which creates an empty instance
 * and fills it with MergeFrom(CodedInputStream). The schema is looked up lazily in
 * ServerGameReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Server.Game.Handler {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class match : pb::IMessage<match> {
    /// <summary>
    /// The factory returns a new empty message for each parse, so parsed messages never share
    /// state.
    /// </summary>
    private static readonly pb::MessageParser<match> _parser = new pb::MessageParser<match>(() => new match());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<match> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Uses position 0 in ServerGameReflection's message list; the index must stay in step with
      // the order there, or this class would be described by another message's schema.
      get { return global::Server.Game.Handler.ServerGameReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public match() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public match(match other) : this() {
      leftTime_ = other.leftTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public match Clone() {
      return new match(this);
    }

    /// <summary>Field number for the "leftTime" field.</summary>
    public const int LeftTimeFieldNumber = 1;
    private uint leftTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint LeftTime {
      get { return leftTime_; }
      set {
        leftTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as match);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(match other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LeftTime != other.LeftTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in the field only when it is nonzero, so equal messages hash alike
      // and a default message hashes to 1.
      if (LeftTime != 0) hash ^= LeftTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (LeftTime != 0) {
        // Tag 8 is field 1 with the varint wire type (1 << 3 | 0).
        output.WriteRawTag(8);
        output.WriteUInt32(LeftTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (LeftTime != 0) {
        // One tag byte plus the varint length; for example, LeftTime = 300 needs 2 varint bytes,
        // giving 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LeftTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(match other) {
      if (other == null) {
        return;
      }
      // A zero in other is treated as unset, so merging can never reset LeftTime back to 0.
      if (other.LeftTime != 0) {
        LeftTime = other.LeftTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; fields with any other tag are
      // skipped and dropped, not kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            LeftTime = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }
}

#endregion
