/*
 * Protobuf enum of kill kinds: first blood, normal, repeated and shutdown.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
public enum KillType {
  /// <summary>
  /// First blood is 0, the proto3 default, so an unset kill type reads as first blood.
  /// </summary>
  KILL_TYPE_FIRST_BLOOD = 0,
  KILL_TYPE_NORMAL = 1,
  KILL_TYPE_REPEAT = 2,
  KILL_TYPE_SHUT_DOWN = 3,
}

#endregion


#endregion Designer generated code
