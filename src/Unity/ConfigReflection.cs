/*
 * Describes the Unity config schema to Google.Protobuf and implements two of its messages,
 * Vecotor2 and MyCollider. The static constructor decodes an embedded Base64 schema into a
 * FileDescriptor and binds the RandomType enum and five message classes to it, each with its
 * parser and property names. Each class's static Descriptor then picks its own entry from that
 * file by position. A message is read through its static Parser, which makes an empty instance and
 * fills it with MergeFrom(CodedInputStream), and written through WriteTo, whose byte count
 * CalculateSize has to match.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Unity {

  public static partial class ConfigReflection {

    #region Descriptor
    /// <summary>
    /// Reading this first runs the static constructor, so the descriptor is already built when the
    /// getter returns.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ConfigReflection() {
      // The schema is split over many string literals, which are joined and then decoded from
      // Base64. FromGeneratedCode parses the resulting bytes as a serialized file descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgxjb25maWcucHJvdG8SBVVuaXR5IiAKCFZlY290b3IyEgkKAXgYASABKAIS",
            "CQoBeRgCIAEoAiI7CgRSZWN0EgkKAXgYASABKAISCQoBeRgCIAEoAhINCgV3",
            "aWR0aBgDIAEoAhIOCgZoZWlnaHQYBCABKAIi2QQKCFNldHRpbmdzEigKD21v",
            "dmVfbGVmdF9mb3JjZRgBIAEoCzIPLlVuaXR5LlZlY290b3IyEikKEG1vdmVf",
            "cmlnaHRfZm9yY2UYAiABKAsyDy5Vbml0eS5WZWNvdG9yMhIpChBxdWlja19s",
            "ZWZ0X2ZvcmNlGAMgASgLMg8uVW5pdHkuVmVjb3RvcjISKQoQcXVpY2tfcmln",
            "aHRmb3JjZRgEIAEoCzIPLlVuaXR5LlZlY290b3IyEiMKCmRvd25fZm9yY2UY",
            "BSABKAsyDy5Vbml0eS5WZWNvdG9yMhInCg5mbHlfbGVmdF9mb3JjZRgGIAEo",
            "CzIPLlVuaXR5LlZlY290b3IyEigKD2ZseV9yaWdodF9mb3JjZRgHIAEoCzIP",
            "LlVuaXR5LlZlY290b3IyEhEKCXF1aWNrX2NfZBgIIAEoAhIjCgpzY2VuZV9z",
            "aXplGAkgASgLMg8uVW5pdHkuVmVjb3RvcjISEAoIYmFsbF9udW0YCiABKA0S",
            "EgoKbWF4X2VuZXJneRgLIAEoDRITCgttb3ZlX2VuZXJneRgMIAEoDRIUCgxx",
            "dWlja19lbmVyZ3kYDSABKA0SEgoKZmx5X2VuZXJneRgOIAEoDRITCgtkb3du",
            "X2VuZXJneRgPIAEoDRISCgpyZWNvdmVyX3BzGBAgASgNEiAKB2dyYXZpdHkY",
            "ESABKAsyDy5Vbml0eS5WZWNvdG9yMhIfCgpib3JuX2ZvcmNlGBIgASgLMgsu",
            "VW5pdHkuUmVjdBIhCghib3JuX3BvcxgTIAEoCzIPLlVuaXR5LlZlY290b3Iy",
            "IgwKCk15Q29sbGlkZXIigAUKBEJvZHkSCgoCaWQYASABKA0SDAoEdHlwZRgC",
            "IAEoCRIOCgZteV90YWcYAyABKAkSFgoObGluZWFyX2RhbXBpbmcYBCABKAIS",
            "FQoNYW5nbGVfZGFtcGluZxgFIAEoAhINCgVhbmdsZRgGIAEoAhIVCg1ncmF2",
            "aXR5X3NjYWxlGAcgASgCEhcKD2ZyZWV6ZV9yb3RhdGlvbhgIIAEoCBIcCgNw",
            "b3MYCSABKAsyDy5Vbml0eS5WZWNvdG9yMhIeCgVzY2FsZRgKIAEoCzIPLlVu",
            "aXR5LlZlY290b3IyEiQKCWNvbGxpZGVycxgLIAMoCzIRLlVuaXR5Lk15Q29s",
            "bGlkZXISIAoFYmFsbHMYDCADKAsyES5Vbml0eS5NeUNvbGxpZGVyEiAKBWZs",
            "YXNoGA0gASgLMhEuVW5pdHkuTXlDb2xsaWRlchIkCglyYW5kX3R5cGUYDiAB",
            "KA4yES5Vbml0eS5SYW5kb21UeXBlEg4KBndlaWdodBgPIAEoDRIcCgd2ZWxv",
            "aXR5GBAgASgLMgsuVW5pdHkuUmVjdBIjCgpyYW5kb21fcG9zGBEgASgLMg8u",
            "VW5pdHkuVmVjb3RvcjISDgoGdG1wX2lkGBIgASgNEhIKCmV4aXN0X3RpbWUY",
            "EyABKAISFAoMZGVzdHJveV90aW1lGBQgASgCEhIKCnN0YXJ0X3dhaXQYFSAB",
            "KAISEAoIZW5kX3dhaXQYFiABKAISIgoJZW5kX3BvaW50GBcgASgLMg8uVW5p",
            "dHkuVmVjb3RvcjISEAoIZHVyYXRpb24YGCABKAISFAoMdmlzaWJsZV90aW1l",
            "GBkgASgCEhMKC2hpZGRlbl90aW1lGBogASgCKhYKClJhbmRvbVR5cGUSCAoE",
            "Tm9uZRAAYgZwcm90bzM="));
      // The empty dependency array means the schema can only refer to its own types. The nested
      // list must follow the order of the messages in the schema, because the MessageTypes indexes
      // below rely on it: Vecotor2 0, Rect 1, Settings 2, MyCollider 3, Body 4. MyCollider's null
      // name list fits a message with no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Unity.RandomType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Unity.Vecotor2), global::Unity.Vecotor2.Parser, new[]{ "X", "Y" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Unity.Rect), global::Unity.Rect.Parser, new[]{ "X", "Y", "Width", "Height" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Unity.Settings), global::Unity.Settings.Parser, new[]{ "MoveLeftForce", "MoveRightForce", "QuickLeftForce", "QuickRightforce", "DownForce", "FlyLeftForce", "FlyRightForce", "QuickCD", "SceneSize", "BallNum", "MaxEnergy", "MoveEnergy", "QuickEnergy", "FlyEnergy", "DownEnergy", "RecoverPs", "Gravity", "BornForce", "BornPos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Unity.MyCollider), global::Unity.MyCollider.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Unity.Body), global::Unity.Body.Parser, new[]{ "Id", "Type", "MyTag", "LinearDamping", "AngleDamping", "Angle", "GravityScale", "FreezeRotation", "Pos", "Scale", "Colliders", "Balls", "Flash", "RandType", "Weight", "Veloity", "RandomPos", "TmpId", "ExistTime", "DestroyTime", "StartWait", "EndWait", "EndPoint", "Duration", "VisibleTime", "HiddenTime" }, null, null, null)
          }));
    }
    #endregion

  }

  public sealed partial class Vecotor2 : pb::IMessage<Vecotor2> {
    /// <summary>
    /// The factory makes an empty Vecotor2, which parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Vecotor2> _parser = new pb::MessageParser<Vecotor2>(() => new Vecotor2());
    public static pb::MessageParser<Vecotor2> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is Vecotor2's position in the type list registered in ConfigReflection's static
      // constructor.
      get { return global::Unity.ConfigReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Vecotor2() {
    }

    /// <summary>
    /// Clone uses this copy. Both fields are floats, so copying them field by field gives an
    /// independent message.
    /// </summary>
    public Vecotor2(Vecotor2 other) : this() {
      x_ = other.x_;
      y_ = other.y_;
    }

    public Vecotor2 Clone() {
      return new Vecotor2(this);
    }

    /// <summary>
    /// The wire tags used below are built from the field number and the 32-bit wire type 5, as
    /// number &lt;&lt; 3 | 5. Field 1 gives 13 and field 2 gives 21.
    /// </summary>
    public const int XFieldNumber = 1;
    private float x_;
    public float X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    public const int YFieldNumber = 2;
    private float y_;
    public float Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Vecotor2);
    }

    public bool Equals(Vecotor2 other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Floats are compared by their bit patterns. A NaN therefore equals a NaN with the same
      // bits, while 0.0 and -0.0 count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(X, other.X)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Y, other.Y)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // A field equal to 0 leaves the hash at its seed, so a Vecotor2 with both fields at 0 hashes
      // to 1.
      if (X != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(X);
      if (Y != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Y);
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // A field equal to 0 is not written, so a Vecotor2 with both fields at 0 serializes to no
      // bytes and reads back as 0, the default. The test 0F != 0 is false for -0.0 as well, so
      // -0.0 is also left out.
      if (X != 0F) {
        output.WriteRawTag(13);
        output.WriteFloat(X);
      }
      if (Y != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Y);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (X != 0F) {
        // Each nonzero float costs one tag byte plus four fixed bytes. X = 1.5 with Y = 0 gives 5
        // bytes; both fields nonzero give 10.
        size += 1 + 4;
      }
      if (Y != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    public void MergeFrom(Vecotor2 other) {
      if (other == null) {
        return;
      }
      // Only nonzero fields overwrite this message. If other has X equal to 0, this X is kept, so
      // a merge can never reset a field to 0.
      if (other.X != 0F) {
        X = other.X;
      }
      if (other.Y != 0F) {
        Y = other.Y;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Unknown tags are skipped
      // and dropped, because this class keeps no unknown fields; that includes X or Y sent with
      // another wire type.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 13: {
            X = input.ReadFloat();
            break;
          }
          case 21: {
            Y = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  public sealed partial class MyCollider : pb::IMessage<MyCollider> {
    private static readonly pb::MessageParser<MyCollider> _parser = new pb::MessageParser<MyCollider>(() => new MyCollider());
    public static pb::MessageParser<MyCollider> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 3 is MyCollider's position in the type list registered in ConfigReflection's static
      // constructor.
      get { return global::Unity.ConfigReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MyCollider() {
    }

    /// <summary>
    /// There are no fields to copy, but Clone still returns a separate instance.
    /// </summary>
    public MyCollider(MyCollider other) : this() {
    }

    public MyCollider Clone() {
      return new MyCollider(this);
    }

    public override bool Equals(object other) {
      return Equals(other as MyCollider);
    }

    public bool Equals(MyCollider other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Having no fields, any non-null MyCollider equals any other one. This agrees with
      // GetHashCode, which returns 1 for every instance.
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes no bytes, and CalculateSize agrees by returning 0.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    public void MergeFrom(MyCollider other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Every field read here is skipped, so any input yields an empty MyCollider. The loop still
    /// consumes those bytes, which keeps the stream positioned correctly for whatever follows.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// RandomType's only value is None = 0, its default. OriginalName records the schema's spelling
  /// of the value for reflection and JSON.
  /// </summary>
  public enum RandomType {
    [pbr::OriginalName("None")] None = 0,
  }

}

#endregion Designer generated code
