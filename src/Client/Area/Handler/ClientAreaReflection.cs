/*
 * Builds the protobuf file descriptor for client_area.proto once and exposes it, so that the
 * control, eat, useSkill and selectSkill message types can be reflected over. It decodes the
 * embedded serialized descriptor, links it to the shared descriptor it imports, and binds each
 * message to its CLR type, parser and property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Client.Area.Handler {

  /// <summary>Holder for reflection information generated from client_area.proto</summary>
  public static class ClientAreaReflection {

    #region Descriptor
    /// <summary>File descriptor for client_area.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor, so the first access to Descriptor triggers the build.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ClientAreaReflection() {
      // The serialized descriptor is stored as Base64 text split across literals and joined before
      // decoding.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFjbGllbnRfYXJlYS5wcm90bxITY2xpZW50LmFyZWEuaGFuZGxlchoMc2hh",
            "cmVkLnByb3RvIhoKB2NvbnRyb2wSDwoHY29udHJvbBgBIAEoDSIVCgNlYXQS",
            "DgoGZm9vZElkGAEgASgNIhsKCHVzZVNraWxsEg8KB3NraWxsSWQYASABKA0i",
            "HAoLc2VsZWN0U2tpbGwSDQoFaW5kZXgYASABKA1iBnByb3RvMw=="));
      // Dependencies are resolved from SharedReflection.Descriptor, and the type-info entries
      // follow the descriptor's message order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SharedReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Client.Area.Handler.control), global::Client.Area.Handler.control.Parser, new[]{ "Control" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Client.Area.Handler.eat), global::Client.Area.Handler.eat.Parser, new[]{ "FoodId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Client.Area.Handler.useSkill), global::Client.Area.Handler.useSkill.Parser, new[]{ "SkillId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Client.Area.Handler.selectSkill), global::Client.Area.Handler.selectSkill.Parser, new[]{ "Index" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
