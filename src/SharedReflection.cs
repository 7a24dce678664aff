#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using Unity;
/// <summary>Holder for reflection information generated from shared.proto</summary>
public static class SharedReflection {

  #region Descriptor
  /// <summary>File descriptor for shared.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // Returns the cached field and does no lazy building of its own. Reading it triggers the
    // static constructor on first use, and that in turn reads ConfigReflection.Descriptor, so the
    // dependency's descriptor is always built first.
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned once, in the static constructor below, and written nowhere else in this class. Every
  /// later read returns the same FileDescriptor instance.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// The runtime runs this at most once per application domain. If decoding or building the
  /// descriptor throws, the type is left unusable: every later access to SharedReflection throws
  /// TypeInitializationException, which wraps the original error.
  /// </summary>
  static SharedReflection() {
    // string.Concat rebuilds one Base64 text from the chunks, and Convert.FromBase64String turns
    // it into the serialized descriptor bytes. Changing any chunk by hand breaks this step:
    // invalid Base64 throws FormatException, and valid Base64 with altered content fails later in
    // FromGeneratedCode. These strings should only be regenerated from the .proto source, never
    // edited.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "CgxzaGFyZWQucHJvdG8aDGNvbmZpZy5wcm90byIkCgxQUk9fVmVjdG9yMkQS",
          "CQoBeBgBIAEoAhIJCgF5GAIgASgCIjEKDlBST19QbGF5ZXJCdWZmEg4KBmJ1",
          "ZmZJZBgBIAEoDRIPCgdlbmRUaW1lGAIgASgNIu4CCg5QUk9fVXNlclVwZGF0",
          "ZRIMCgRtYXNrGAEgASgNEhoKA3BvcxgCIAEoCzINLlBST19WZWN0b3IyRBIe",
          "Cgd2ZWxvaXR5GAMgASgLMg0uUFJPX1ZlY3RvcjJEEhEKCW1heEVuZXJneRgE",
          "IAEoDRINCgVhbmdlchgFIAEoDRINCgVzY29yZRgGIAEoDRIPCgdiYWxsTnVt",
          "GAcgASgNEg0KBWtpbGxzGAggASgNEg0KBWRlYWRzGAkgASgNEg0KBXN0YXRl",
          "GAogASgNEg8KB2NvbnRyb2wYCyABKA0SDwoHc2tpbGxJZBgMIAEoDRISCgpr",
          "aWxsSW5PbmNlGA0gASgNEhYKDm1heEtpbGxPbmVMaWZlGA4gASgNEg4KBmVu",
          "ZXJneRgPIAEoDRIVCg1lYXRlbkV4cEZvb2RzGBAgAygNEgsKA2V4cBgRIAEo",
          "DRINCgVsZXZlbBgSIAEoDRISCgpsZXZlbFBvaW50GBMgASgNIp4BCgtQUk9f",
          "S2lsbExvZxISCgpkb3VibGVLaWxsGAEgASgNEhIKCnRyaXBsZUtpbGwYAiAB",
          "KA0SEQoJdWx0cmFLaWxsGAMgASgNEg8KB3JhbXBhZ2UYBCABKA0SEgoKZmly",
          "c3RCbG9vZBgFIAEoDRIPCgdnb2RMaWtlGAYgASgNEg8KB21heEtpbGwYByAB",
          "KA0SDQoFa2lsbHMYCCABKA0ikAIKDVBST19Mb2dpblVzZXISCwoDdWlkGAEg",
          "ASgNEhAKCHVzZXJOYW1lGAIgASgJEiwKB2F2YXRhcnMYAyADKAsyGy5QUk9f",
          "TG9naW5Vc2VyLkF2YXRhcnNFbnRyeRIdCgdraWxsTG9nGAQgASgLMgwuUFJP",
          "X0tpbGxMb2cSJgoEaXRlbRgFIAMoCzIYLlBST19Mb2dpblVzZXIuSXRlbUVu",
          "dHJ5Eg4KBmhlYWRJZBgGIAEoDRouCgxBdmF0YXJzRW50cnkSCwoDa2V5GAEg",
          "ASgNEg0KBXZhbHVlGAIgASgNOgI4ARorCglJdGVtRW50cnkSCwoDa2V5GAEg",
          "ASgNEg0KBXZhbHVlGAIgASgNOgI4ASLRAgoMUFJPX1VzZXJJbmZvEgsKA3Vp",
          "ZBgBIAEoDRIQCgh1c2VyTmFtZRgCIAEoCRIrCgdhdmF0YXJzGAMgAygLMhou",
          "UFJPX1VzZXJJbmZvLkF2YXRhcnNFbnRyeRIQCghib3JuVGltZRgEIAEoDRIg",
          "Cglib3JuRm9yY2UYBSABKAsyDS5QUk9fVmVjdG9yMkQSDAoEdGVhbRgGIAEo",
          "DRIfCgZ1cGRhdGUYByABKAsyDy5QUk9fVXNlclVwZGF0ZRIlCgRidWZmGAgg",
          "AygLMhcuUFJPX1VzZXJJbmZvLkJ1ZmZFbnRyeRIOCgZoZWFkSWQYCSABKA0a",
          "LgoMQXZhdGFyc0VudHJ5EgsKA2tleRgBIAEoDRINCgV2YWx1ZRgCIAEoDToC",
          "OAEaKwoJQnVmZkVudHJ5EgsKA2tleRgBIAEoDRINCgV2YWx1ZRgCIAEoDToC",
          "OAEitwEKC1BST19QaHlzaWNzEgsKA3VpZBgBIAEoDRIOCgZpdGVtSWQYAiAB",
          "KA0SDQoFY2ZnaWQYAyABKA0SGgoDcG9zGAQgASgLMg0uUFJPX1ZlY3RvcjJE",
          "Eh0KBm9yaVBvcxgFIAEoCzINLlBST19WZWN0b3IyRBIRCglhcGVhclRpbWUY",
          "BiABKA0SDwoHZGlzdHJveRgHIAEoCBIOCgZoaWRkZW4YCCABKAgSDQoFaGl0",
          "SWQYCSABKA0idwoSUFJPX0JhdHRsZVByb3BlcnR5EgoKAmhwGAEgASgNEg0K",
          "BW1heEhwGAIgASgNEg0KBWxldmVsGAMgASgNEgsKA2V4cBgEIAEoDRIOCgZz",
          "a2lsbHMYBSADKA0SGgoDcG9zGAYgASgLMg0uUFJPX1ZlY3RvcjJEIkEKCFBS",
          "T19Gb29kEgoKAmlkGAEgASgNEg0KBWNmZ0lkGAIgASgNEhoKA3BvcxgDIAEo",
          "CzINLlBST19WZWN0b3IyRCLiAQoOUFJPX0dhbWVSZXN1bHQSCgoCaWQYASAB",
          "KA0SDQoFa2lsbHMYAiABKA0SDQoFZGVhZHMYAyABKA0SEgoKZG91YmxlS2ls",
          "bBgEIAEoDRISCgp0cmlwbGVLaWxsGAUgASgNEhEKCXVsdHJhS2lsbBgGIAEo",
          "DRIPCgdyYW1wYWdlGAcgASgNEhIKCmZpcnN0Qmxvb2QYCCABKA0SDwoHZ29k",
          "TGlrZRgJIAEoDRINCgVzY29yZRgKIAEoDRIMCgRyYW5rGAsgASgNEhgKBnJl",
          "d2FyZBgMIAMoCzIILkl0ZW1OdW0iJQoEQ29zdBIQCghjb25maWdJZBgBIAEo",
          "DRILCgNudW0YAiABKA0iKAoHSXRlbU51bRIQCghjb25maWdJZBgBIAEoDRIL",
          "CgNudW0YAiABKA0iTgoIU2hvcEl0ZW0SFgoEaXRlbRgBIAMoCzIILkl0ZW1O",
          "dW0SFAoFY29zdDEYAiADKAsyBS5Db3N0EhQKBWNvc3QyGAMgAygLMgUuQ29z",
          "dCKAAQoLQWxsR2FtZUluZm8SHwoIdXNlckxpc3QYASADKAsyDS5QUk9fVXNl",
          "ckluZm8SDwoHZW5kVGltZRgCIAEoDRIQCghleHBGb29kcxgDIAMoDRIcCgZw",
          "aHlzaWMYBCADKAsyDC5QUk9fUGh5c2ljcxIPCgdyb29tS2V5GAUgASgJKm4K",
          "CFJvb21UeXBlEhIKDlJPT01fVFlQRV9OT05FEAASGwoXUk9PTV9UWVBFX0FS",
          "RU5BX0lOX1RJTUUQARIYChRST09NX1RZUEVfQk9YMkRfUk9PTRACEhcKE1JP",
          "T01fVFlQRV9URUFNX1JPT00QAyrwAQoJVXNlclN0YXRlEhYKElVTRVJfU1RB",
          "VEVfT0ZGTElORRAAEhMKD1VTRVJfU1RBVEVfREVBRBABEhMKD1VTRVJfU1RB",
          "VEVfV1VESRACEhQKEFVTRVJfU1RBVEVfQU5HRVIQAxIVChFVU0VSX1NUQVRF",
          "X1NISUVMRBAEEhcKE1VTRVJfU1RBVEVfRUxFQ1RSSUMQBRIWChJVU0VSX1NU",
          "QVRFX1ZFUlRJR08QBhIVChFVU0VSX1NUQVRFX1NJTEVOVBAHEhgKFFVTRVJf",
          "U1RBVEVfT05fR1JPVU5EEAgSEgoOVVNFUl9TVEFURV9NQVgQCSq5AQoLQ29u",
          "dHJvbFR5cGUSFQoRQ09OVFJPTF9UWVBFX0xFRlQQABIWChJDT05UUk9MX1RZ",
          "UEVfUklHSFQQARITCg9DT05UUk9MX1RZUEVfVVAQAhIVChFDT05UUk9MX1RZ",
          "UEVfRE9XThADEhsKF0NPTlRST0xfVFlQRV9RVUlDS19MRUZUEAQSHAoYQ09O",
          "VFJPTF9UWVBFX1FVSUNLX1JJR0hUEAUSFAoQQ09OVFJPTF9UWVBFX01BWBAG",
          "KkUKDVJlY29ubmVjdFR5cGUSGQoVUkVDT05ORUNUX1RZUEVfSU5ST09NEAAS",
          "GQoVUkVDT05ORUNUX1RZUEVfSU5HQU1FEAEqNwoJU3RvcmVUeXBlEhMKD1NU",
          "T1JFX1RZUEVfTk9ORRAAEhUKEVNUT1JFX1RZUEVfTk9STUFMEAEqUAoKQXZh",
          "dGFyU2xvdBIUChBBVkFUQVJfU0xPVF9OT05FEAASFAoQQVZBVEFSX1NMT1Rf",
          "TUFJThABEhYKEkFWQVRBUl9TTE9UX1NIQURPVxACYgZwcm90bzM="));
    // The dependency array must list ConfigReflection.Descriptor so that types named in the
    // serialized data but defined in the imported file can be resolved. In the type table, the
    // first array lists the six enum types and the second lists the fourteen messages; each entry
    // is matched to the descriptor by position, so reordering them would tie a class to the wrong
    // message. Each string array names the C# properties in field order; for example, PRO_Vector2D
    // maps its first field to X and its second to Y, and reflection-based accessors rely on this.
    // The three trailing arguments cover oneof names, nested enums and nested messages, where null
    // means there are none. PRO_LoginUser and PRO_UserInfo each pass two null nested entries,
    // meaning those nested messages have no generated C# class, as protoc emits for map entry
    // types.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Unity.ConfigReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::RoomType), typeof(global::UserState), typeof(global::ControlType), typeof(global::ReconnectType), typeof(global::StoreType), typeof(global::AvatarSlot), }, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::PRO_Vector2D), global::PRO_Vector2D.Parser, new[]{ "X", "Y" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::PRO_PlayerBuff), global::PRO_PlayerBuff.Parser, new[]{ "BuffId", "EndTime" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::PRO_UserUpdate), global::PRO_UserUpdate.Parser, new[]{ "Mask", "Pos", "Veloity", "MaxEnergy", "Anger", "Score", "BallNum", "Kills", "Deads", "State", "Control", "SkillId", "KillInOnce", "MaxKillOneLife", "Energy", "EatenExpFoods", "Exp", "Level", "LevelPoint" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::PRO_KillLog), global::PRO_KillLog.Parser, new[]{ "DoubleKill", "TripleKill", "UltraKill", "Rampage", "FirstBlood", "GodLike", "MaxKill", "Kills" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::PRO_LoginUser), global::PRO_LoginUser.Parser, new[]{ "Uid", "UserName", "Avatars", "KillLog", "Item", "HeadId" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, null, }),
          new pbr::GeneratedClrTypeInfo(typeof(global::PRO_UserInfo), global::PRO_UserInfo.Parser, new[]{ "Uid", "UserName", "Avatars", "BornTime", "BornForce", "Team", "Update", "Buff", "HeadId" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, null, }),
          new pbr::GeneratedClrTypeInfo(typeof(global::PRO_Physics), global::PRO_Physics.Parser, new[]{ "Uid", "ItemId", "Cfgid", "Pos", "OriPos", "ApearTime", "Distroy", "Hidden", "HitId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::PRO_BattleProperty), global::PRO_BattleProperty.Parser, new[]{ "Hp", "MaxHp", "Level", "Exp", "Skills", "Pos" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::PRO_Food), global::PRO_Food.Parser, new[]{ "Id", "CfgId", "Pos" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::PRO_GameResult), global::PRO_GameResult.Parser, new[]{ "Id", "Kills", "Deads", "DoubleKill", "TripleKill", "UltraKill", "Rampage", "FirstBlood", "GodLike", "Score", "Rank", "Reward" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Cost), global::Cost.Parser, new[]{ "ConfigId", "Num" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::ItemNum), global::ItemNum.Parser, new[]{ "ConfigId", "Num" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::ShopItem), global::ShopItem.Parser, new[]{ "Item", "Cost1", "Cost2" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::AllGameInfo), global::AllGameInfo.Parser, new[]{ "UserList", "EndTime", "ExpFoods", "Physic", "RoomKey" }, null, null, null)
        }));
  }
  #endregion

}
#endregion Designer generated code
