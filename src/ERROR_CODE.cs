/*
 * Protobuf enum of result codes: zero means success, and the others are grouped by thousands: 1xxx
 * token, 2xxx money, items and dressing, 3xxx matching and rooms, 4xxx in-game controls and
 * skills, 5xxx naming.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
public enum ERROR_CODE {
  /// <summary>
  /// Success is 0, the proto3 default, so an unset error field reads as success.
  /// </summary>
  [pbr::OriginalName("SUCCESS")] Success = 0,
  [pbr::OriginalName("ERROR_TOKEN")] ErrorToken = 1001,
  [pbr::OriginalName("NOT_ENOUGH_MONEY")] NotEnoughMoney = 2001,
  [pbr::OriginalName("NO_SUCH_ITEM")] NoSuchItem = 2002,
  [pbr::OriginalName("CANNOT_BUY_AGAIN")] CannotBuyAgain = 2003,
  [pbr::OriginalName("CANNOT_DRESS_SAME")] CannotDressSame = 2004,
  [pbr::OriginalName("MATCH_ERROR")] MatchError = 3001,
  [pbr::OriginalName("CANNOT_LEAVE")] CannotLeave = 3002,
  [pbr::OriginalName("GAME_OVER")] GameOver = 3003,
  [pbr::OriginalName("NO_ARENA_ROOM")] NoArenaRoom = 3004,
  /// <summary>
  /// The control group starts at 4000, unlike the others, which start at x001.
  /// </summary>
  [pbr::OriginalName("ILLEGAL_CONTROL")] IllegalControl = 4000,
  [pbr::OriginalName("NOT_ENOUGH_ENERGY")] NotEnoughEnergy = 4001,
  [pbr::OriginalName("THE_QUICK_CONTROL_NOT_END")] TheQuickControlNotEnd = 4002,
  [pbr::OriginalName("CONTROL_IN_CCD")] ControlInCcd = 4003,
  [pbr::OriginalName("NOT_ENOUGH_ANGER")] NotEnoughAnger = 4004,
  [pbr::OriginalName("NO_SKILL")] NoSkill = 4005,
  [pbr::OriginalName("REPETAED_NAME")] RepetaedName = 5001,
}

#endregion


#endregion Designer generated code
