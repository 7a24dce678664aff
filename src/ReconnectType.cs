/*
 * Protobuf enum telling whether a reconnect resumes a player in a room or in a running game.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
public enum ReconnectType {
  /// <summary>
  /// Inroom is 0, the proto3 default, so an unset field means in-room.
  /// </summary>
  [pbr::OriginalName("RECONNECT_TYPE_INROOM")] Inroom = 0,
  [pbr::OriginalName("RECONNECT_TYPE_INGAME")] Ingame = 1,
}

#endregion


#endregion Designer generated code
