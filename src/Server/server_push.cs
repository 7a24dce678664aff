/*
 * Builds the protobuf schema for the server push messages and implements the first of them,
 * onLeave, which carries a single user id. ServerPushReflection decodes the embedded schema once
 * in its static constructor. It resolves SharedReflection.Descriptor as a dependency and registers
 * eleven message classes with their property names in schema order. onLeave looks up its schema
 * lazily at index 0 and follows proto3 rules: a Uid of 0 counts as unset, so it is neither written
 * nor merged, and such an onLeave serializes to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Server {

  /// <summary>Holder for reflection information generated from server_push.proto</summary>
  public static partial class ServerPushReflection {
    /// <summary>
    /// Assigned once by the static constructor and returned by Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ServerPushReflection() {
      // Serialized schema bytes, concatenated and then decoded, so every piece must be kept
      // exactly as it is and in this order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFzZXJ2ZXJfcHVzaC5wcm90bxIGc2VydmVyGgxzaGFyZWQucHJvdG8iFgoH",
            "b25MZWF2ZRILCgN1aWQYASABKA0inwEKB29uRnJhbWUSDQoFaW5kZXgYASAB",
            "KA0SHAoGcGh5c2ljGAIgAygLMgwuUFJPX1BoeXNpY3MSHQoGdXBkYXRlGAMg",
            "AygLMg0uUFJPX1VzZXJJbmZvEhEKCXRlYW1TY29yZRgEIAMoDRIeCgRraWxs",
            "GAUgAygLMhAuc2VydmVyLlBST19LaWxsEhUKDXNwYXduRXhwRm9vZHMYBiAD",
            "KA0iJQoIcXVlcnlBbGwSGQoDYWxsGAEgASgLMgwuQWxsR2FtZUluZm8iKgoH",
            "b25NYXRjaBIfCgh1c2VyTGlzdBgBIAMoCzINLlBST19Vc2VySW5mbyIkCgdv",
            "blN0YXJ0EhkKA2FsbBgBIAEoCzIMLkFsbEdhbWVJbmZvIhgKBm9uS2ljaxIO",
            "CgZyZWFzb24YASABKAkiPQoJVGVhbVNjb3JlEgwKBHRlYW0YASABKA0SDQoF",
            "c2NvcmUYAiABKA0SEwoLY2hhbmdlRnJhbWUYAyABKA0ioAEKCm9uR2FtZU92",
            "ZXISMAoHcmVzdWx0cxgBIAMoCzIfLnNlcnZlci5vbkdhbWVPdmVyLlJlc3Vs",
            "dHNFbnRyeRIfCgR0ZWFtGAIgAygLMhEuc2VydmVyLlRlYW1TY29yZRo/CgxS",
            "ZXN1bHRzRW50cnkSCwoDa2V5GAEgASgNEh4KBXZhbHVlGAIgASgLMg8uUFJP",
            "X0dhbWVSZXN1bHQ6AjgBIkYKDFBST19LaWxsSW5mbxIKCgJpZBgBIAEoDRIS",
            "CgpraWxsSW5PbmNlGAIgASgNEhYKDm1heEtpbGxPbmVMaWZlGAMgASgNImsK",
            "CFBST19LaWxsEiQKBmtpbGxlchgBIAEoCzIULnNlcnZlci5QUk9fS2lsbElu",
            "Zm8SIwoFZGVhdGgYAiABKAsyFC5zZXJ2ZXIuUFJPX0tpbGxJbmZvEhQKDGlz",
            "Rmlyc3RCbG9vZBgDIAEoCCJpCgxvblVwZGF0ZUl0ZW0SLAoEaXRlbRgBIAMo",
            "CzIeLnNlcnZlci5vblVwZGF0ZUl0ZW0uSXRlbUVudHJ5GisKCUl0ZW1FbnRy",
            "eRILCgNrZXkYASABKA0SDQoFdmFsdWUYAiABKA06AjgBYgZwcm90bzM="));
      // Reading SharedReflection.Descriptor here runs that class's own setup first; the dependency
      // array must supply every file the schema imports.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SharedReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Server.onLeave), global::Server.onLeave.Parser, new[]{ "Uid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Server.onFrame), global::Server.onFrame.Parser, new[]{ "Index", "Physic", "Update", "TeamScore", "Kill", "SpawnExpFoods" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Server.queryAll), global::Server.queryAll.Parser, new[]{ "All" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Server.onMatch), global::Server.onMatch.Parser, new[]{ "UserList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Server.onStart), global::Server.onStart.Parser, new[]{ "All" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Server.onKick), global::Server.onKick.Parser, new[]{ "Reason" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Server.TeamScore), global::Server.TeamScore.Parser, new[]{ "Team", "Score", "ChangeFrame" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Server.onGameOver), global::Server.onGameOver.Parser, new[]{ "Results", "Team" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Server.PRO_KillInfo), global::Server.PRO_KillInfo.Parser, new[]{ "Id", "KillInOnce", "MaxKillOneLife" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Server.PRO_Kill), global::Server.PRO_Kill.Parser, new[]{ "Killer", "Death", "IsFirstBlood" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Server.onUpdateItem), global::Server.onUpdateItem.Parser, new[]{ "Item" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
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
  public sealed partial class onLeave : pb::IMessage<onLeave> {
    private static readonly pb::MessageParser<onLeave> _parser = new pb::MessageParser<onLeave>(() => new onLeave());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<onLeave> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches onLeave's place as the first class registered in ServerPushReflection.
      get { return global::Server.ServerPushReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public onLeave() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public onLeave(onLeave other) : this() {
      // Copies the single value field; there are no references to share.
      uid_ = other.uid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public onLeave Clone() {
      return new onLeave(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as onLeave);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(onLeave other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two messages are equal exactly when their Uid values match, and a null argument is never
      // equal.
      if (Uid != other.Uid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in Uid only when it is nonzero.
      if (Uid != 0) hash ^= Uid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0) {
        // Tag 8 is field 1 with the varint wire type (1 << 3 | 0).
        output.WriteRawTag(8);
        output.WriteUInt32(Uid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0) {
        // For example, Uid = 1 takes one varint byte, giving 2, while Uid = 200 needs two, giving
        // 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Uid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(onLeave other) {
      if (other == null) {
        return;
      }
      // A zero Uid in other is treated as unset, so merging never resets Uid to 0.
      if (other.Uid != 0) {
        Uid = other.Uid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0 at the end of input; any tag other than 8 is skipped and not
      // kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Uid = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }
#endregion

}

#endregion Designer generated code
