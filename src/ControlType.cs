/*
 * Protobuf enum of control directions, including quick left and quick right, whose OriginalName
 * attributes tie each value to its proto name.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
public enum ControlType {
  [pbr::OriginalName("CONTROL_TYPE_LEFT")] Left = 0,
  [pbr::OriginalName("CONTROL_TYPE_RIGHT")] Right = 1,
  [pbr::OriginalName("CONTROL_TYPE_UP")] Up = 2,
  [pbr::OriginalName("CONTROL_TYPE_DOWN")] Down = 3,
  [pbr::OriginalName("CONTROL_TYPE_QUICK_LEFT")] QuickLeft = 4,
  [pbr::OriginalName("CONTROL_TYPE_QUICK_RIGHT")] QuickRight = 5,
  /// <summary>
  /// Max is 6, one past the last real control, so it can serve as a count or upper bound.
  /// </summary>
  [pbr::OriginalName("CONTROL_TYPE_MAX")] Max = 6,
}

#endregion


#endregion Designer generated code
