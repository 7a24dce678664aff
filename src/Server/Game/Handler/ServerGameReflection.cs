/*
 * Builds, once, the protobuf file descriptor that holds the game handler messages match, queryItem
 * and quickBuy, and exposes it through Descriptor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Server.Game.Handler {

  public static partial class ServerGameReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set by the static constructor, which runs before Descriptor is first read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ServerGameReflection() {
      // The descriptor arrives as base64 text in pieces, joined and decoded once into the
      // serialized file description.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFzZXJ2ZXJfZ2FtZS5wcm90bxITc2VydmVyLmdhbWUuaGFuZGxlchoMc2hh",
            "cmVkLnByb3RvIhkKBW1hdGNoEhAKCGxlZnRUaW1lGAEgASgNIiQKCXF1ZXJ5",
            "SXRlbRIXCgRpdGVtGAEgAygLMgkuU2hvcEl0ZW0iGAoIcXVpY2tCdXkSDAoE",
            "Y29kZRgBIAEoDWIGcHJvdG8z"));
      // The dependency list must hold SharedReflection's descriptor, and the type entries must
      // follow the file's message order so each class pairs with its own message and property
      // names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SharedReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Server.Game.Handler.match), global::Server.Game.Handler.match.Parser, new[]{ "LeftTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Server.Game.Handler.queryItem), global::Server.Game.Handler.queryItem.Parser, new[]{ "Item" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Server.Game.Handler.quickBuy), global::Server.Game.Handler.quickBuy.Parser, new[]{ "Code" }, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
