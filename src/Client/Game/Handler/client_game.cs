/*
 * Defines two protobuf messages for game actions: rename, holding a string at field 1, and
 * changeHeadIcon, holding a uint32 at field 1. ClientGameReflection builds the file descriptor
 * once, in its static constructor, from embedded descriptor bytes and the list of message types.
 * Each message class reads its own descriptor from that list by position. Both classes follow
 * proto3 rules: default values (the empty string, zero) are not written, do not overwrite on
 * merge, and leave the hash at 1.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Client.Game.Handler {

  public static partial class ClientGameReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ClientGameReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFjbGllbnRfZ2FtZS5wcm90bxITY2xpZW50LmdhbWUuaGFuZGxlciIWCgZy",
            "ZW5hbWUSDAoEbmFtZRgBIAEoCSIcCg5jaGFuZ2VIZWFkSWNvbhIKCgJpZBgB",
            "IAEoDWIGcHJvdG8z"));
      // The type list must follow the order of messages in the descriptor bytes, since rename and
      // changeHeadIcon look themselves up at positions 0 and 1; each entry names the property that
      // holds its field.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Client.Game.Handler.rename), global::Client.Game.Handler.rename.Parser, new[]{ "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Client.Game.Handler.changeHeadIcon), global::Client.Game.Handler.changeHeadIcon.Parser, new[]{ "Id" }, null, null, null)
          }));
    }
    #endregion

  }

  public sealed partial class rename : pb::IMessage<rename> {
    private static readonly pb::MessageParser<rename> _parser = new pb::MessageParser<rename>(() => new rename());
    public static pb::MessageParser<rename> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Client.Game.Handler.ClientGameReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public rename() {
    }

    public rename(rename other) : this() {
      name_ = other.name_;
    }

    public rename Clone() {
      return new rename(this);
    }

    public const int NameFieldNumber = 1;
    /// <summary>
    /// The field starts empty rather than null, and the setter rejects null, so Name.Length below
    /// never meets a null.
    /// </summary>
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so a name is cleared by setting the
        // empty string.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as rename);
    }

    public bool Equals(rename other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value, so two renames with equal text are equal.
      if (Name != other.Name) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) {
        // Tag 10 is field 1 with wire type 2, length-delimited, which is how strings are sent.
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        // The size is a tag byte, then a length varint, then the UTF-8 bytes: "abc" takes 1 + 1 +
        // 3 = 5 bytes; an empty name writes nothing.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    public void MergeFrom(rename other) {
      if (other == null) {
        return;
      }
      // An empty name in other is treated as unset and does not clear this one.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // A field 1 sent as a varint (tag 8) lands here and is skipped.
          default:
            input.SkipLastField();
            break;
          case 10: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class changeHeadIcon : pb::IMessage<changeHeadIcon> {
    private static readonly pb::MessageParser<changeHeadIcon> _parser = new pb::MessageParser<changeHeadIcon>(() => new changeHeadIcon());
    public static pb::MessageParser<changeHeadIcon> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Client.Game.Handler.ClientGameReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public changeHeadIcon() {
    }

    public changeHeadIcon(changeHeadIcon other) : this() {
      id_ = other.id_;
    }

    public changeHeadIcon Clone() {
      return new changeHeadIcon(this);
    }

    public const int IdFieldNumber = 1;
    private uint id_;
    /// <summary>
    /// Id 0 is the default: it is not written and does not overwrite on merge, so a receiver sees
    /// it the same as no Id.
    /// </summary>
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as changeHeadIcon);
    }

    public bool Equals(changeHeadIcon other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Id 1 fits in one varint byte, so the message is 2 bytes: tag 8, then 1.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      return size;
    }

    public void MergeFrom(changeHeadIcon other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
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
            Id = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
