/*
 * Builds the protobuf schema for one message, queryEntry, and implements that message: a uid and a
 * port as unsigned varints, and a host and a token as strings. ServerGateReflection's static
 * constructor decodes the embedded schema bytes once, before Descriptor is first read, and ties
 * them to the queryEntry class and its property names. queryEntry reads its schema from there
 * lazily. Its WriteTo, CalculateSize and MergeFrom follow proto3 rules: zero numbers and empty
 * strings count as unset and are neither written nor merged. The string setters reject null, so
 * the Length checks on Host and Token never see null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Server.Gate.Handler {

  /// <summary>Holder for reflection information generated from server_gate.proto</summary>
  public static partial class ServerGateReflection {
    /// <summary>
    /// Assigned only by the static constructor and returned by Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ServerGateReflection() {
      // The Base64 pieces are joined and then decoded into the serialized schema, so they must
      // stay byte-for-byte intact and in this order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFzZXJ2ZXJfZ2F0ZS5wcm90bxITc2VydmVyLmdhdGUuaGFuZGxlciJECgpx",
            "dWVyeUVudHJ5EgsKA3VpZBgBIAEoDRIMCgRwb3J0GAIgASgNEgwKBGhvc3QY",
            "AyABKAkSDQoFdG9rZW4YBCABKAliBnByb3RvMw=="));
      // No file dependencies are passed. The property names must line up with the schema's field
      // order so that reflection maps Uid, Port, Host and Token to fields 1 to 4.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Server.Gate.Handler.queryEntry), global::Server.Gate.Handler.queryEntry.Parser, new[]{ "Uid", "Port", "Host", "Token" }, null, null, null)
          }));
    }
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
  }
#region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class queryEntry : pb::IMessage<queryEntry> {
    private static readonly pb::MessageParser<queryEntry> _parser = new pb::MessageParser<queryEntry>(() => new queryEntry());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<queryEntry> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // queryEntry is the only message registered above, so it sits at index 0.
      get { return global::Server.Gate.Handler.ServerGateReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public queryEntry() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public queryEntry(queryEntry other) : this() {
      uid_ = other.uid_;
      port_ = other.port_;
      // Strings are immutable, so sharing the reference still gives an independent copy.
      host_ = other.host_;
      token_ = other.token_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public queryEntry Clone() {
      return new queryEntry(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private uint uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>Field number for the "port" field.</summary>
    public const int PortFieldNumber = 2;
    private uint port_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Port {
      get { return port_; }
      set {
        port_ = value;
      }
    }

    /// <summary>Field number for the "host" field.</summary>
    public const int HostFieldNumber = 3;
    private string host_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Host {
      get { return host_; }
      set {
        // Throws on null, which keeps the field a non-null string; assign string.Empty to clear
        // it.
        host_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 4;
    private string token_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Token {
      get { return token_; }
      set {
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as queryEntry);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(queryEntry other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Port != other.Port) return false;
      // String != compares ordinally and is case-sensitive.
      if (Host != other.Host) return false;
      if (Token != other.Token) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in only non-default fields, so two default messages hash
      // alike.
      if (Uid != 0) hash ^= Uid.GetHashCode();
      if (Port != 0) hash ^= Port.GetHashCode();
      if (Host.Length != 0) hash ^= Host.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Uid);
      }
      if (Port != 0) {
        // Tag 16 is field 2 with the varint wire type (2 << 3 | 0).
        output.WriteRawTag(16);
        output.WriteUInt32(Port);
      }
      if (Host.Length != 0) {
        // Tag 26 is field 3, length-delimited (3 << 3 | 2); the string is written as a UTF-8 byte
        // count followed by the bytes.
        output.WriteRawTag(26);
        output.WriteString(Host);
      }
      if (Token.Length != 0) {
        // Tag 34 is field 4, length-delimited (4 << 3 | 2).
        output.WriteRawTag(34);
        output.WriteString(Token);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Uid);
      }
      if (Port != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Port);
      }
      if (Host.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes; for example, Host "abc"
        // gives 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Host);
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(queryEntry other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging cannot clear a field back to 0 or to empty.
      if (other.Uid != 0) {
        Uid = other.Uid;
      }
      if (other.Port != 0) {
        Port = other.Port;
      }
      if (other.Host.Length != 0) {
        Host = other.Host;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Unknown tags are skipped and lost, and so is a known field number sent with an unexpected
      // wire type, since its tag differs from the four cases below.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Uid = input.ReadUInt32();
            break;
          }
          case 16: {
            Port = input.ReadUInt32();
            break;
          }
          case 26: {
            Host = input.ReadString();
            break;
          }
          case 34: {
            Token = input.ReadString();
            break;
          }
        }
      }
    }

  }

#endregion

}

#endregion Designer generated code
