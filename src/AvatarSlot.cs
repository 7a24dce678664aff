/*
 * Protobuf enum of avatar slots; each OriginalName attribute lets Google.Protobuf reflection and
 * JSON map the C# value back to its proto name.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
/// <summary>
/// 部位枚举
/// </summary>
public enum AvatarSlot {
  [pbr::OriginalName("AVATAR_SLOT_NONE")] None = 0,
  [pbr::OriginalName("AVATAR_SLOT_MAIN")] Main = 1,
  [pbr::OriginalName("AVATAR_SLOT_SHADOW")] Shadow = 2,
}

#endregion


#endregion Designer generated code
