/*
 * Defines the protobuf messages and enums this program shares: 2D vectors, buffs, two kinds of
 * user record, physics objects, battle stats, food, match results, item and cost pairs, shop
 * entries and a whole-room snapshot. Every message class follows one pattern: private fields
 * behind properties, a copy constructor behind Clone, value Equals and GetHashCode, WriteTo paired
 * with CalculateSize, and two MergeFrom overloads, one reading another instance and one reading a
 * CodedInputStream. Larger messages nest smaller ones, so AllGameInfo carries PRO_UserInfo and
 * PRO_Physics lists, which in turn carry PRO_Vector2D. Each type keeps static parsers and field
 * codecs shared by all instances, and takes its descriptor from SharedReflection.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
/// <summary>
/// The wire carries only the enum number, as a varint. OriginalName keeps the prefixed names that
/// JSON formatting uses. Renaming a C# member therefore leaves the binary and JSON forms alone,
/// while changing a number alters both.
/// </summary>
public enum RoomType {
  /// <summary>
  /// Zero is the default, so a field holding None is left out of the binary output and reads back
  /// as None when absent.
  /// </summary>
  [pbr::OriginalName("ROOM_TYPE_NONE")] None = 0,
  [pbr::OriginalName("ROOM_TYPE_ARENA_IN_TIME")] ArenaInTime = 1,
  [pbr::OriginalName("ROOM_TYPE_BOX2D_ROOM")] Box2DRoom = 2,
  [pbr::OriginalName("ROOM_TYPE_TEAM_ROOM")] TeamRoom = 3,
}

/// <summary>
/// Members run from 0 to 9 in numeric order. A field of this type holding Offline, the zero value,
/// is not written to the wire.
/// </summary>
public enum UserState {
  [pbr::OriginalName("USER_STATE_OFFLINE")] Offline = 0,
  [pbr::OriginalName("USER_STATE_DEAD")] Dead = 1,
  [pbr::OriginalName("USER_STATE_WUDI")] Wudi = 2,
  [pbr::OriginalName("USER_STATE_ANGER")] Anger = 3,
  [pbr::OriginalName("USER_STATE_SHIELD")] Shield = 4,
  [pbr::OriginalName("USER_STATE_ELECTRIC")] Electric = 5,
  [pbr::OriginalName("USER_STATE_VERTIGO")] Vertigo = 6,
  [pbr::OriginalName("USER_STATE_SILENT")] Silent = 7,
  [pbr::OriginalName("USER_STATE_ON_GROUND")] OnGround = 8,
  [pbr::OriginalName("USER_STATE_MAX")] Max = 9,
}

/// <summary>
/// Because C# enums accept any int, a StoreType field can hold a number read from the wire that
/// matches neither member.
/// </summary>
public enum StoreType {
  [pbr::OriginalName("STORE_TYPE_NONE")] None = 0,
  [pbr::OriginalName("STORE_TYPE_NORMAL")] Normal = 1,
}

public sealed partial class PRO_Vector2D : pb::IMessage<PRO_Vector2D> {
  /// <summary>
  /// The shared parser builds an empty PRO_Vector2D through this factory and then fills it with
  /// MergeFrom(CodedInputStream). One static instance serves every caller.
  /// </summary>
  private static readonly pb::MessageParser<PRO_Vector2D> _parser = new pb::MessageParser<PRO_Vector2D>(() => new PRO_Vector2D());
  public static pb::MessageParser<PRO_Vector2D> Parser { get { return _parser; } }

  /// <summary>
  /// Index 0 picks this type's entry out of SharedReflection's message list. Reflection and JSON
  /// formatting read the field layout from it, so a wrong index would hand them another type's
  /// schema.
  /// </summary>
  public static pbr::MessageDescriptor Descriptor {
    get { return global::SharedReflection.Descriptor.MessageTypes[0]; }
  }

  /// <summary>
  /// Explicit interface member, so code holding only an IMessage still reaches the static
  /// descriptor.
  /// </summary>
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public PRO_Vector2D() {
  }

  /// <summary>
  /// Both coordinates are floats, so a field-by-field copy already yields a fully independent
  /// vector.
  /// </summary>
  public PRO_Vector2D(PRO_Vector2D other) : this() {
    x_ = other.x_;
    y_ = other.y_;
  }

  /// <summary>
  /// Goes through the copy constructor. The composite messages below call Clone whenever they copy
  /// a nested vector, so a copy never shares a PRO_Vector2D with its source.
  /// </summary>
  public PRO_Vector2D Clone() {
    return new PRO_Vector2D(this);
  }

  /// <summary>
  /// Field number 1 with wire type 5 (32-bit) gives tag 1 &lt;&lt; 3 | 5 = 13, the value WriteTo
  /// and MergeFrom use for X.
  /// </summary>
  public const int XFieldNumber = 1;
  private float x_;
  public float X {
    get { return x_; }
    set {
      x_ = value;
    }
  }

  /// <summary>
  /// Field 2 with wire type 5 gives tag 2 &lt;&lt; 3 | 5 = 21.
  /// </summary>
  public const int YFieldNumber = 2;
  private float y_;
  public float Y {
    get { return y_; }
    set {
      y_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as PRO_Vector2D);
  }

  /// <summary>
  /// Compares bit patterns through BitwiseSingleEqualityComparer rather than float ==. As a result,
  /// two NaN coordinates with the same bits count as equal, while 0 and -0 count as different.
  /// </summary>
  public bool Equals(PRO_Vector2D other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(X, other.X)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Y, other.Y)) return false;
    return true;
  }

  /// <summary>
  /// Starts at 1 and XORs in the hash of each non-zero coordinate, so a default vector hashes to 1.
  /// Equal vectors always XOR the same terms, which keeps the hash consistent with Equals.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (X != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(X);
    if (Y != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Y);
    return hash;
  }

  /// <summary>
  /// Renders the message as JSON text for logs. Fields at their default value are omitted, so a
  /// zero vector prints with no fields at all.
  /// </summary>
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Only non-zero coordinates are written, each as its tag byte followed by four float bytes. In
  /// C#, -0 compares equal to 0F, so it is skipped like zero and a reader gets the default back.
  /// NaN is not equal to 0F and is written.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (X != 0F) {
      output.WriteRawTag(13);
      output.WriteFloat(X);
    }
    if (Y != 0F) {
      output.WriteRawTag(21);
      output.WriteFloat(Y);
    }
  }

  /// <summary>
  /// Must agree with WriteTo byte for byte, because the library uses it for the length prefix when
  /// the vector is nested in another message. Each present coordinate costs one tag byte plus four
  /// float bytes: X = 1.5 with Y = 0 gives 5, and both non-zero gives 10.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (X != 0F) {
      size += 1 + 4;
    }
    if (Y != 0F) {
      size += 1 + 4;
    }
    return size;
  }

  /// <summary>
  /// Copies only the coordinates that are non-zero in other. Merging a vector with X = 0 leaves
  /// this X unchanged, and merging a null other does nothing.
  /// </summary>
  public void MergeFrom(PRO_Vector2D other) {
    if (other == null) {
      return;
    }
    if (other.X != 0F) {
      X = other.X;
    }
    if (other.Y != 0F) {
      Y = other.Y;
    }
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0, which happens at the end of the input or at the end of the
  /// current nested message's length. A repeated tag overwrites the earlier value, so the last X on
  /// the wire wins. Any other tag, including a field this type does not declare, is skipped and not
  /// kept.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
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

public sealed partial class PRO_PlayerBuff : pb::IMessage<PRO_PlayerBuff> {
  /// <summary>
  /// Parser for buffs. ParseFrom creates an empty PRO_PlayerBuff through this factory, then merges
  /// the input into it.
  /// </summary>
  private static readonly pb::MessageParser<PRO_PlayerBuff> _parser = new pb::MessageParser<PRO_PlayerBuff>(() => new PRO_PlayerBuff());
  public static pb::MessageParser<PRO_PlayerBuff> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 1 in SharedReflection's message list.
    get { return global::SharedReflection.Descriptor.MessageTypes[1]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public PRO_PlayerBuff() {
  }

  /// <summary>
  /// Both fields are uint values, so the copy shares nothing with other.
  /// </summary>
  public PRO_PlayerBuff(PRO_PlayerBuff other) : this() {
    buffId_ = other.buffId_;
    endTime_ = other.endTime_;
  }

  public PRO_PlayerBuff Clone() {
    return new PRO_PlayerBuff(this);
  }

  /// <summary>
  /// Field 1 encoded as a varint gives tag 1 &lt;&lt; 3 | 0 = 8. Field 2 gives 2 &lt;&lt; 3 | 0 =
  /// 16.
  /// </summary>
  public const int BuffIdFieldNumber = 1;
  private uint buffId_;
  public uint BuffId {
    get { return buffId_; }
    set {
      buffId_ = value;
    }
  }

  public const int EndTimeFieldNumber = 2;
  private uint endTime_;
  public uint EndTime {
    get { return endTime_; }
    set {
      endTime_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as PRO_PlayerBuff);
  }

  /// <summary>
  /// Plain integer comparison of both fields. A zero value and an absent field are the same state
  /// here, because these scalars carry no separate presence flag.
  /// </summary>
  public bool Equals(PRO_PlayerBuff other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (BuffId != other.BuffId) return false;
    if (EndTime != other.EndTime) return false;
    return true;
  }

  /// <summary>
  /// uint.GetHashCode returns the value's bits as an int, so BuffId = 3 with EndTime = 0 gives 1 ^
  /// 3 = 2. A buff with BuffId = 0 and EndTime = 3 also gives 2; Equals tells the two apart.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (BuffId != 0) hash ^= BuffId.GetHashCode();
    if (EndTime != 0) hash ^= EndTime.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes BuffId, then EndTime, each only when non-zero, as a tag byte followed by a base-128
  /// varint.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (BuffId != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(BuffId);
    }
    if (EndTime != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(EndTime);
    }
  }

  /// <summary>
  /// A varint takes one byte per 7 bits. BuffId = 300 needs 2 bytes plus 1 for tag 8, so 3. EndTime
  /// = 100 adds 1 + 1, giving 5 in all. A zero field adds nothing, matching WriteTo.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (BuffId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BuffId);
    }
    if (EndTime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EndTime);
    }
    return size;
  }

  /// <summary>
  /// A zero field in other never clears this one. Resetting a field to zero needs a direct
  /// assignment.
  /// </summary>
  public void MergeFrom(PRO_PlayerBuff other) {
    if (other == null) {
      return;
    }
    if (other.BuffId != 0) {
      BuffId = other.BuffId;
    }
    if (other.EndTime != 0) {
      EndTime = other.EndTime;
    }
  }

  /// <summary>
  /// Tag 8 fills BuffId and tag 16 fills EndTime. Any other tag goes to SkipLastField, which uses
  /// that tag's wire type to step over the value.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          BuffId = input.ReadUInt32();
          break;
        }
        case 16: {
          EndTime = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

public sealed partial class PRO_LoginUser : pb::IMessage<PRO_LoginUser> {
  /// <summary>
  /// Parser for this user record. Each parse starts from a fresh instance whose two maps are
  /// already allocated.
  /// </summary>
  private static readonly pb::MessageParser<PRO_LoginUser> _parser = new pb::MessageParser<PRO_LoginUser>(() => new PRO_LoginUser());
  public static pb::MessageParser<PRO_LoginUser> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 4 in SharedReflection's message list.
    get { return global::SharedReflection.Descriptor.MessageTypes[4]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public PRO_LoginUser() {
  }

  /// <summary>
  /// The copy gets new map instances and a cloned KillLog when one is present, so edits to the
  /// copy's collections do not reach other. The string is immutable and can be shared.
  /// </summary>
  public PRO_LoginUser(PRO_LoginUser other) : this() {
    uid_ = other.uid_;
    userName_ = other.userName_;
    avatars_ = other.avatars_.Clone();
    killLog_ = other.killLog_ != null ? other.killLog_.Clone() : null;
    item_ = other.item_.Clone();
    headId_ = other.headId_;
  }

  public PRO_LoginUser Clone() {
    return new PRO_LoginUser(this);
  }

  public const int UidFieldNumber = 1;
  private uint uid_;
  public uint Uid {
    get { return uid_; }
    set {
      uid_ = value;
    }
  }

  public const int UserNameFieldNumber = 2;
  private string userName_ = "";
  public string UserName {
    get { return userName_; }
    set {
      // CheckNotNull throws on null, so UserName is never null. WriteTo, CalculateSize and
      // GetHashCode can therefore read its Length directly.
      userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int AvatarsFieldNumber = 3;
  /// <summary>
  /// Each map entry is sent as its own length-delimited record with tag 26 (field 3, wire type 2).
  /// Inside the record, the key is field 1 (tag 8) and the value is field 2 (tag 16). The zeros are
  /// the values the codec uses for a key or value missing from an entry.
  /// </summary>
  private static readonly pbc::MapField<uint, uint>.Codec _map_avatars_codec
      = new pbc::MapField<uint, uint>.Codec(pb::FieldCodec.ForUInt32(8, 0), pb::FieldCodec.ForUInt32(16, 0), 26);
  /// <summary>
  /// Readonly and created here, so Avatars is never null. Callers change its contents rather than
  /// replacing it.
  /// </summary>
  private readonly pbc::MapField<uint, uint> avatars_ = new pbc::MapField<uint, uint>();
  public pbc::MapField<uint, uint> Avatars {
    get { return avatars_; }
  }

  public const int KillLogFieldNumber = 4;
  /// <summary>
  /// Null means the kill log is absent. WriteTo, CalculateSize and GetHashCode skip it then, and
  /// both MergeFrom overloads create it on first use.
  /// </summary>
  private global::PRO_KillLog killLog_;
  public global::PRO_KillLog KillLog {
    get { return killLog_; }
    set {
      killLog_ = value;
    }
  }

  public const int ItemFieldNumber = 5;
  /// <summary>
  /// Same entry layout as Avatars, but under tag 42, which is field 5 with wire type 2.
  /// </summary>
  private static readonly pbc::MapField<uint, uint>.Codec _map_item_codec
      = new pbc::MapField<uint, uint>.Codec(pb::FieldCodec.ForUInt32(8, 0), pb::FieldCodec.ForUInt32(16, 0), 42);
  private readonly pbc::MapField<uint, uint> item_ = new pbc::MapField<uint, uint>();
  public pbc::MapField<uint, uint> Item {
    get { return item_; }
  }

  public const int HeadIdFieldNumber = 6;
  private uint headId_;
  public uint HeadId {
    get { return headId_; }
    set {
      headId_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as PRO_LoginUser);
  }

  /// <summary>
  /// Maps compare by key and value, independent of insertion order. KillLog uses object.Equals, so
  /// two nulls match, while a null against an empty PRO_KillLog does not.
  /// </summary>
  public bool Equals(PRO_LoginUser other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Uid != other.Uid) return false;
    if (UserName != other.UserName) return false;
    if (!Avatars.Equals(other.Avatars)) return false;
    if (!object.Equals(KillLog, other.KillLog)) return false;
    if (!Item.Equals(other.Item)) return false;
    if (HeadId != other.HeadId) return false;
    return true;
  }

  /// <summary>
  /// Maps always contribute their hash, even when empty, while the scalars and KillLog contribute
  /// only when set. Equal instances still hash alike, because every term depends only on compared
  /// state.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (Uid != 0) hash ^= Uid.GetHashCode();
    if (UserName.Length != 0) hash ^= UserName.GetHashCode();
    hash ^= Avatars.GetHashCode();
    if (killLog_ != null) hash ^= KillLog.GetHashCode();
    hash ^= Item.GetHashCode();
    if (HeadId != 0) hash ^= HeadId.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Fields go out in field-number order: Uid, UserName, Avatars entries, KillLog, Item entries,
  /// HeadId. An empty map writes nothing.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (Uid != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Uid);
    }
    if (UserName.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(UserName);
    }
    avatars_.WriteTo(output, _map_avatars_codec);
    // A present but empty KillLog is still written, as tag 34 with a zero length. The reader
    // therefore ends up with a non-null KillLog.
    if (killLog_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(KillLog);
    }
    item_.WriteTo(output, _map_item_codec);
    if (HeadId != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(HeadId);
    }
  }

  /// <summary>
  /// ComputeMessageSize counts the nested length prefix plus the body, so an empty KillLog costs 1
  /// + 1 = 2 bytes. A five-character ASCII UserName costs 1 tag + 1 length + 5 = 7.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (Uid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Uid);
    }
    if (UserName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
    }
    size += avatars_.CalculateSize(_map_avatars_codec);
    if (killLog_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(KillLog);
    }
    size += item_.CalculateSize(_map_item_codec);
    if (HeadId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HeadId);
    }
    return size;
  }

  /// <summary>
  /// Scalars are copied only when non-default. Map entries from other overwrite entries with the
  /// same key and leave all others in place. KillLog is merged into this instance's own log,
  /// created first when absent, so this object never holds other's KillLog itself.
  /// </summary>
  public void MergeFrom(PRO_LoginUser other) {
    if (other == null) {
      return;
    }
    if (other.Uid != 0) {
      Uid = other.Uid;
    }
    if (other.UserName.Length != 0) {
      UserName = other.UserName;
    }
    avatars_.MergeFrom(other.avatars_);
    if (other.killLog_ != null) {
      if (killLog_ == null) {
        KillLog = new global::PRO_KillLog();
      }
      KillLog.MergeFrom(other.KillLog);
    }
    item_.MergeFrom(other.item_);
    if (other.HeadId != 0) {
      HeadId = other.HeadId;
    }
  }

  /// <summary>
  /// Each tag 26 or 42 record carries one map entry, and a later entry with an existing key
  /// replaces the earlier value. Repeated tag 34 records merge into the same KillLog rather than
  /// replacing it.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Uid = input.ReadUInt32();
          break;
        }
        case 18: {
          UserName = input.ReadString();
          break;
        }
        case 26: {
          avatars_.AddEntriesFrom(input, _map_avatars_codec);
          break;
        }
        case 34: {
          if (killLog_ == null) {
            KillLog = new global::PRO_KillLog();
          }
          input.ReadMessage(KillLog);
          break;
        }
        case 42: {
          item_.AddEntriesFrom(input, _map_item_codec);
          break;
        }
        case 48: {
          HeadId = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

public sealed partial class PRO_UserInfo : pb::IMessage<PRO_UserInfo> {
  /// <summary>
  /// Parser for the in-room user record, used per element when AllGameInfo reads its UserList.
  /// </summary>
  private static readonly pb::MessageParser<PRO_UserInfo> _parser = new pb::MessageParser<PRO_UserInfo>(() => new PRO_UserInfo());
  public static pb::MessageParser<PRO_UserInfo> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 5 in SharedReflection's message list.
    get { return global::SharedReflection.Descriptor.MessageTypes[5]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public PRO_UserInfo() {
  }

  /// <summary>
  /// BornForce and Update are cloned when present, and both maps are cloned, giving a copy that
  /// shares no mutable state with other.
  /// </summary>
  public PRO_UserInfo(PRO_UserInfo other) : this() {
    uid_ = other.uid_;
    userName_ = other.userName_;
    avatars_ = other.avatars_.Clone();
    bornTime_ = other.bornTime_;
    bornForce_ = other.bornForce_ != null ? other.bornForce_.Clone() : null;
    team_ = other.team_;
    update_ = other.update_ != null ? other.update_.Clone() : null;
    buff_ = other.buff_.Clone();
    headId_ = other.headId_;
  }

  public PRO_UserInfo Clone() {
    return new PRO_UserInfo(this);
  }

  public const int UidFieldNumber = 1;
  private uint uid_;
  public uint Uid {
    get { return uid_; }
    set {
      uid_ = value;
    }
  }

  public const int UserNameFieldNumber = 2;
  private string userName_ = "";
  public string UserName {
    get { return userName_; }
    set {
      userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int AvatarsFieldNumber = 3;
  /// <summary>
  /// Avatars entries use tag 26 (field 3), with key and value at tags 8 and 16 inside each entry.
  /// </summary>
  private static readonly pbc::MapField<uint, uint>.Codec _map_avatars_codec
      = new pbc::MapField<uint, uint>.Codec(pb::FieldCodec.ForUInt32(8, 0), pb::FieldCodec.ForUInt32(16, 0), 26);
  private readonly pbc::MapField<uint, uint> avatars_ = new pbc::MapField<uint, uint>();
  public pbc::MapField<uint, uint> Avatars {
    get { return avatars_; }
  }

  public const int BornTimeFieldNumber = 4;
  private uint bornTime_;
  public uint BornTime {
    get { return bornTime_; }
    set {
      bornTime_ = value;
    }
  }

  public const int BornForceFieldNumber = 5;
  /// <summary>
  /// Null marks BornForce as absent. A PRO_Vector2D of (0, 0) is different: it is written as tag 42
  /// with a zero-length body and compares unequal to null.
  /// </summary>
  private global::PRO_Vector2D bornForce_;
  public global::PRO_Vector2D BornForce {
    get { return bornForce_; }
    set {
      bornForce_ = value;
    }
  }

  public const int TeamFieldNumber = 6;
  private uint team_;
  public uint Team {
    get { return team_; }
    set {
      team_ = value;
    }
  }

  public const int UpdateFieldNumber = 7;
  /// <summary>
  /// Null marks Update as absent. When set, it is written as a nested message under tag 58 (field
  /// 7, wire type 2).
  /// </summary>
  private global::PRO_UserUpdate update_;
  public global::PRO_UserUpdate Update {
    get { return update_; }
    set {
      update_ = value;
    }
  }

  public const int BuffFieldNumber = 8;
  /// <summary>
  /// Buff entries use tag 66, which is field 8 with wire type 2, with the same key and value layout
  /// as Avatars.
  /// </summary>
  private static readonly pbc::MapField<uint, uint>.Codec _map_buff_codec
      = new pbc::MapField<uint, uint>.Codec(pb::FieldCodec.ForUInt32(8, 0), pb::FieldCodec.ForUInt32(16, 0), 66);
  private readonly pbc::MapField<uint, uint> buff_ = new pbc::MapField<uint, uint>();
  public pbc::MapField<uint, uint> Buff {
    get { return buff_; }
  }

  public const int HeadIdFieldNumber = 9;
  private uint headId_;
  public uint HeadId {
    get { return headId_; }
    set {
      headId_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as PRO_UserInfo);
  }

  /// <summary>
  /// BornForce and Update compare by value through their own Equals. A null and a non-null nested
  /// message never match.
  /// </summary>
  public bool Equals(PRO_UserInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Uid != other.Uid) return false;
    if (UserName != other.UserName) return false;
    if (!Avatars.Equals(other.Avatars)) return false;
    if (BornTime != other.BornTime) return false;
    if (!object.Equals(BornForce, other.BornForce)) return false;
    if (Team != other.Team) return false;
    if (!object.Equals(Update, other.Update)) return false;
    if (!Buff.Equals(other.Buff)) return false;
    if (HeadId != other.HeadId) return false;
    return true;
  }

  /// <summary>
  /// Each scalar enters the XOR only when non-default, and each nested message only when non-null.
  /// Both maps always enter.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (Uid != 0) hash ^= Uid.GetHashCode();
    if (UserName.Length != 0) hash ^= UserName.GetHashCode();
    hash ^= Avatars.GetHashCode();
    if (BornTime != 0) hash ^= BornTime.GetHashCode();
    if (bornForce_ != null) hash ^= BornForce.GetHashCode();
    if (Team != 0) hash ^= Team.GetHashCode();
    if (update_ != null) hash ^= Update.GetHashCode();
    hash ^= Buff.GetHashCode();
    if (HeadId != 0) hash ^= HeadId.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes fields 1 to 9 in number order. BornTime (tag 32), Team (48) and HeadId (72) are
  /// varints; BornForce (42) and Update (58) are nested messages with a length prefix.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (Uid != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Uid);
    }
    if (UserName.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(UserName);
    }
    avatars_.WriteTo(output, _map_avatars_codec);
    if (BornTime != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(BornTime);
    }
    if (bornForce_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(BornForce);
    }
    if (Team != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(Team);
    }
    if (update_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(Update);
    }
    buff_.WriteTo(output, _map_buff_codec);
    if (HeadId != 0) {
      output.WriteRawTag(72);
      output.WriteUInt32(HeadId);
    }
  }

  /// <summary>
  /// Follows WriteTo term by term, since an enclosing AllGameInfo writes this total as the user's
  /// length prefix. BornForce = (2, 0) gives a 5-byte body, so 1 tag + 1 length + 5 = 7 bytes.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (Uid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Uid);
    }
    if (UserName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
    }
    size += avatars_.CalculateSize(_map_avatars_codec);
    if (BornTime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BornTime);
    }
    if (bornForce_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(BornForce);
    }
    if (Team != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Team);
    }
    if (update_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Update);
    }
    size += buff_.CalculateSize(_map_buff_codec);
    if (HeadId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HeadId);
    }
    return size;
  }

  /// <summary>
  /// BornForce and Update are merged into this instance's own objects, created when absent. A zero
  /// Team or BornTime in other leaves this value in place.
  /// </summary>
  public void MergeFrom(PRO_UserInfo other) {
    if (other == null) {
      return;
    }
    if (other.Uid != 0) {
      Uid = other.Uid;
    }
    if (other.UserName.Length != 0) {
      UserName = other.UserName;
    }
    avatars_.MergeFrom(other.avatars_);
    if (other.BornTime != 0) {
      BornTime = other.BornTime;
    }
    if (other.bornForce_ != null) {
      if (bornForce_ == null) {
        BornForce = new global::PRO_Vector2D();
      }
      BornForce.MergeFrom(other.BornForce);
    }
    if (other.Team != 0) {
      Team = other.Team;
    }
    if (other.update_ != null) {
      if (update_ == null) {
        Update = new global::PRO_UserUpdate();
      }
      Update.MergeFrom(other.Update);
    }
    buff_.MergeFrom(other.buff_);
    if (other.HeadId != 0) {
      HeadId = other.HeadId;
    }
  }

  /// <summary>
  /// Tag 42 and 58 records merge into BornForce and Update when those already exist, so a later
  /// vector record only overwrites the coordinates it carries.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Uid = input.ReadUInt32();
          break;
        }
        case 18: {
          UserName = input.ReadString();
          break;
        }
        case 26: {
          avatars_.AddEntriesFrom(input, _map_avatars_codec);
          break;
        }
        case 32: {
          BornTime = input.ReadUInt32();
          break;
        }
        case 42: {
          if (bornForce_ == null) {
            BornForce = new global::PRO_Vector2D();
          }
          input.ReadMessage(BornForce);
          break;
        }
        case 48: {
          Team = input.ReadUInt32();
          break;
        }
        case 58: {
          if (update_ == null) {
            Update = new global::PRO_UserUpdate();
          }
          input.ReadMessage(Update);
          break;
        }
        case 66: {
          buff_.AddEntriesFrom(input, _map_buff_codec);
          break;
        }
        case 72: {
          HeadId = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

public sealed partial class PRO_Physics : pb::IMessage<PRO_Physics> {
  /// <summary>
  /// Parser for physics objects, used per element when AllGameInfo reads its Physic list.
  /// </summary>
  private static readonly pb::MessageParser<PRO_Physics> _parser = new pb::MessageParser<PRO_Physics>(() => new PRO_Physics());
  public static pb::MessageParser<PRO_Physics> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 6 in SharedReflection's message list.
    get { return global::SharedReflection.Descriptor.MessageTypes[6]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public PRO_Physics() {
  }

  /// <summary>
  /// Pos and OriPos are cloned when present, so the copy's vectors are separate objects from
  /// other's.
  /// </summary>
  public PRO_Physics(PRO_Physics other) : this() {
    uid_ = other.uid_;
    itemId_ = other.itemId_;
    cfgid_ = other.cfgid_;
    pos_ = other.pos_ != null ? other.pos_.Clone() : null;
    oriPos_ = other.oriPos_ != null ? other.oriPos_.Clone() : null;
    apearTime_ = other.apearTime_;
    distroy_ = other.distroy_;
    hidden_ = other.hidden_;
    hitId_ = other.hitId_;
  }

  public PRO_Physics Clone() {
    return new PRO_Physics(this);
  }

  public const int UidFieldNumber = 1;
  private uint uid_;
  public uint Uid {
    get { return uid_; }
    set {
      uid_ = value;
    }
  }

  public const int ItemIdFieldNumber = 2;
  private uint itemId_;
  public uint ItemId {
    get { return itemId_; }
    set {
      itemId_ = value;
    }
  }

  public const int CfgidFieldNumber = 3;
  private uint cfgid_;
  public uint Cfgid {
    get { return cfgid_; }
    set {
      cfgid_ = value;
    }
  }

  public const int PosFieldNumber = 4;
  /// <summary>
  /// Pos and OriPos are independent optional vectors. Either may be null, and null is distinct from
  /// a zero vector on the wire and in Equals.
  /// </summary>
  private global::PRO_Vector2D pos_;
  public global::PRO_Vector2D Pos {
    get { return pos_; }
    set {
      pos_ = value;
    }
  }

  public const int OriPosFieldNumber = 5;
  private global::PRO_Vector2D oriPos_;
  public global::PRO_Vector2D OriPos {
    get { return oriPos_; }
    set {
      oriPos_ = value;
    }
  }

  public const int ApearTimeFieldNumber = 6;
  private uint apearTime_;
  public uint ApearTime {
    get { return apearTime_; }
    set {
      apearTime_ = value;
    }
  }

  public const int DistroyFieldNumber = 7;
  /// <summary>
  /// Bool fields are written only when true, as tag 56 and a single byte, so false and absent read
  /// back the same.
  /// </summary>
  private bool distroy_;
  public bool Distroy {
    get { return distroy_; }
    set {
      distroy_ = value;
    }
  }

  public const int HiddenFieldNumber = 8;
  /// <summary>
  /// Hidden follows the same rule under tag 64 (field 8, varint).
  /// </summary>
  private bool hidden_;
  public bool Hidden {
    get { return hidden_; }
    set {
      hidden_ = value;
    }
  }

  public const int HitIdFieldNumber = 9;
  private uint hitId_;
  public uint HitId {
    get { return hitId_; }
    set {
      hitId_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as PRO_Physics);
  }

  public bool Equals(PRO_Physics other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Uid != other.Uid) return false;
    if (ItemId != other.ItemId) return false;
    if (Cfgid != other.Cfgid) return false;
    if (!object.Equals(Pos, other.Pos)) return false;
    if (!object.Equals(OriPos, other.OriPos)) return false;
    if (ApearTime != other.ApearTime) return false;
    if (Distroy != other.Distroy) return false;
    if (Hidden != other.Hidden) return false;
    if (HitId != other.HitId) return false;
    return true;
  }

  /// <summary>
  /// Bools enter the hash only when true, and true.GetHashCode() is 1, so Distroy = true alone
  /// gives 1 ^ 1 = 0.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (Uid != 0) hash ^= Uid.GetHashCode();
    if (ItemId != 0) hash ^= ItemId.GetHashCode();
    if (Cfgid != 0) hash ^= Cfgid.GetHashCode();
    if (pos_ != null) hash ^= Pos.GetHashCode();
    if (oriPos_ != null) hash ^= OriPos.GetHashCode();
    if (ApearTime != 0) hash ^= ApearTime.GetHashCode();
    if (Distroy != false) hash ^= Distroy.GetHashCode();
    if (Hidden != false) hash ^= Hidden.GetHashCode();
    if (HitId != 0) hash ^= HitId.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes fields 1 to 9 in order. Pos and OriPos are nested messages (tags 34 and 42); the rest
  /// are varints.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (Uid != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Uid);
    }
    if (ItemId != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(ItemId);
    }
    if (Cfgid != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Cfgid);
    }
    if (pos_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(Pos);
    }
    if (oriPos_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(OriPos);
    }
    if (ApearTime != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(ApearTime);
    }
    if (Distroy != false) {
      output.WriteRawTag(56);
      output.WriteBool(Distroy);
    }
    if (Hidden != false) {
      output.WriteRawTag(64);
      output.WriteBool(Hidden);
    }
    if (HitId != 0) {
      output.WriteRawTag(72);
      output.WriteUInt32(HitId);
    }
  }

  /// <summary>
  /// Each true bool costs 1 + 1 bytes. Uid = 5, Distroy = true and Pos = (1, 0) give 2 + 2 + (1 + 1
  /// + 5) = 11.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (Uid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Uid);
    }
    if (ItemId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemId);
    }
    if (Cfgid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Cfgid);
    }
    if (pos_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
    }
    if (oriPos_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(OriPos);
    }
    if (ApearTime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ApearTime);
    }
    if (Distroy != false) {
      size += 1 + 1;
    }
    if (Hidden != false) {
      size += 1 + 1;
    }
    if (HitId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HitId);
    }
    return size;
  }

  /// <summary>
  /// A merge can turn Distroy or Hidden on but never off, because a false in other looks the same
  /// as absent and is skipped.
  /// </summary>
  public void MergeFrom(PRO_Physics other) {
    if (other == null) {
      return;
    }
    if (other.Uid != 0) {
      Uid = other.Uid;
    }
    if (other.ItemId != 0) {
      ItemId = other.ItemId;
    }
    if (other.Cfgid != 0) {
      Cfgid = other.Cfgid;
    }
    if (other.pos_ != null) {
      if (pos_ == null) {
        Pos = new global::PRO_Vector2D();
      }
      Pos.MergeFrom(other.Pos);
    }
    if (other.oriPos_ != null) {
      if (oriPos_ == null) {
        OriPos = new global::PRO_Vector2D();
      }
      OriPos.MergeFrom(other.OriPos);
    }
    if (other.ApearTime != 0) {
      ApearTime = other.ApearTime;
    }
    if (other.Distroy != false) {
      Distroy = other.Distroy;
    }
    if (other.Hidden != false) {
      Hidden = other.Hidden;
    }
    if (other.HitId != 0) {
      HitId = other.HitId;
    }
  }

  /// <summary>
  /// Tags 34 and 42 fill Pos and OriPos, creating each only when it is null. Tags 56 and 64 read
  /// the two bools.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Uid = input.ReadUInt32();
          break;
        }
        case 16: {
          ItemId = input.ReadUInt32();
          break;
        }
        case 24: {
          Cfgid = input.ReadUInt32();
          break;
        }
        case 34: {
          if (pos_ == null) {
            Pos = new global::PRO_Vector2D();
          }
          input.ReadMessage(Pos);
          break;
        }
        case 42: {
          if (oriPos_ == null) {
            OriPos = new global::PRO_Vector2D();
          }
          input.ReadMessage(OriPos);
          break;
        }
        case 48: {
          ApearTime = input.ReadUInt32();
          break;
        }
        case 56: {
          Distroy = input.ReadBool();
          break;
        }
        case 64: {
          Hidden = input.ReadBool();
          break;
        }
        case 72: {
          HitId = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

public sealed partial class PRO_BattleProperty : pb::IMessage<PRO_BattleProperty> {
  /// <summary>
  /// Parser for battle stats. A fresh instance starts with an empty Skills list and a null Pos.
  /// </summary>
  private static readonly pb::MessageParser<PRO_BattleProperty> _parser = new pb::MessageParser<PRO_BattleProperty>(() => new PRO_BattleProperty());
  public static pb::MessageParser<PRO_BattleProperty> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 7 in SharedReflection's message list.
    get { return global::SharedReflection.Descriptor.MessageTypes[7]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public PRO_BattleProperty() {
  }

  /// <summary>
  /// Skills is cloned into a new list, and Pos is cloned when present.
  /// </summary>
  public PRO_BattleProperty(PRO_BattleProperty other) : this() {
    hp_ = other.hp_;
    maxHp_ = other.maxHp_;
    level_ = other.level_;
    exp_ = other.exp_;
    skills_ = other.skills_.Clone();
    pos_ = other.pos_ != null ? other.pos_.Clone() : null;
  }

  public PRO_BattleProperty Clone() {
    return new PRO_BattleProperty(this);
  }

  public const int HpFieldNumber = 1;
  private uint hp_;
  public uint Hp {
    get { return hp_; }
    set {
      hp_ = value;
    }
  }

  public const int MaxHpFieldNumber = 2;
  private uint maxHp_;
  public uint MaxHp {
    get { return maxHp_; }
    set {
      maxHp_ = value;
    }
  }

  public const int LevelFieldNumber = 3;
  private uint level_;
  public uint Level {
    get { return level_; }
    set {
      level_ = value;
    }
  }

  public const int ExpFieldNumber = 4;
  private uint exp_;
  public uint Exp {
    get { return exp_; }
    set {
      exp_ = value;
    }
  }

  public const int SkillsFieldNumber = 5;
  /// <summary>
  /// Tag 42 is field 5 with wire type 2, so Skills are written packed: one tag, one length, then
  /// every id as a varint. An empty list writes nothing.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_skills_codec
      = pb::FieldCodec.ForUInt32(42);
  private readonly pbc::RepeatedField<uint> skills_ = new pbc::RepeatedField<uint>();
  public pbc::RepeatedField<uint> Skills {
    get { return skills_; }
  }

  public const int PosFieldNumber = 6;
  private global::PRO_Vector2D pos_;
  public global::PRO_Vector2D Pos {
    get { return pos_; }
    set {
      pos_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as PRO_BattleProperty);
  }

  public bool Equals(PRO_BattleProperty other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Hp != other.Hp) return false;
    if (MaxHp != other.MaxHp) return false;
    if (Level != other.Level) return false;
    if (Exp != other.Exp) return false;
    // List equality goes element by element in order, so [1, 2] and [2, 1] differ.
    if(!skills_.Equals(other.skills_)) return false;
    if (!object.Equals(Pos, other.Pos)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (Hp != 0) hash ^= Hp.GetHashCode();
    if (MaxHp != 0) hash ^= MaxHp.GetHashCode();
    if (Level != 0) hash ^= Level.GetHashCode();
    if (Exp != 0) hash ^= Exp.GetHashCode();
    // The list hash is always mixed in and depends on both the elements and their order.
    hash ^= skills_.GetHashCode();
    if (pos_ != null) hash ^= Pos.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (Hp != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Hp);
    }
    if (MaxHp != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(MaxHp);
    }
    if (Level != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Level);
    }
    if (Exp != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(Exp);
    }
    // With Skills = [1, 300], the block is tag 42, a length of 3, then one byte for 1 and two
    // bytes for 300.
    skills_.WriteTo(output, _repeated_skills_codec);
    if (pos_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(Pos);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (Hp != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Hp);
    }
    if (MaxHp != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxHp);
    }
    if (Level != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Level);
    }
    if (Exp != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Exp);
    }
    // Packed size is tag plus length varint plus element varints: [1, 300] gives 1 + 1 + (1 + 2) =
    // 5.
    size += skills_.CalculateSize(_repeated_skills_codec);
    if (pos_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
    }
    return size;
  }

  /// <summary>
  /// Skills from other are appended, not merged by index, so merging two instances that each hold
  /// [1] yields [1, 1].
  /// </summary>
  public void MergeFrom(PRO_BattleProperty other) {
    if (other == null) {
      return;
    }
    if (other.Hp != 0) {
      Hp = other.Hp;
    }
    if (other.MaxHp != 0) {
      MaxHp = other.MaxHp;
    }
    if (other.Level != 0) {
      Level = other.Level;
    }
    if (other.Exp != 0) {
      Exp = other.Exp;
    }
    skills_.Add(other.skills_);
    if (other.pos_ != null) {
      if (pos_ == null) {
        Pos = new global::PRO_Vector2D();
      }
      Pos.MergeFrom(other.Pos);
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Hp = input.ReadUInt32();
          break;
        }
        case 16: {
          MaxHp = input.ReadUInt32();
          break;
        }
        case 24: {
          Level = input.ReadUInt32();
          break;
        }
        case 32: {
          Exp = input.ReadUInt32();
          break;
        }
        // Accepts both tag 42 (a packed block) and tag 40 (field 5 as one bare varint), since a
        // writer may use either encoding for a repeated number. Each value is added to the end of
        // Skills.
        case 42:
        case 40: {
          skills_.AddEntriesFrom(input, _repeated_skills_codec);
          break;
        }
        case 50: {
          if (pos_ == null) {
            Pos = new global::PRO_Vector2D();
          }
          input.ReadMessage(Pos);
          break;
        }
      }
    }
  }

}

public sealed partial class PRO_Food : pb::IMessage<PRO_Food> {
  /// <summary>
  /// Parser for food entries; each parse starts with a null Pos.
  /// </summary>
  private static readonly pb::MessageParser<PRO_Food> _parser = new pb::MessageParser<PRO_Food>(() => new PRO_Food());
  public static pb::MessageParser<PRO_Food> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 8 in SharedReflection's message list.
    get { return global::SharedReflection.Descriptor.MessageTypes[8]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public PRO_Food() {
  }

  /// <summary>
  /// Pos is the only reference field, so it alone needs Clone.
  /// </summary>
  public PRO_Food(PRO_Food other) : this() {
    id_ = other.id_;
    cfgId_ = other.cfgId_;
    pos_ = other.pos_ != null ? other.pos_.Clone() : null;
  }

  public PRO_Food Clone() {
    return new PRO_Food(this);
  }

  public const int IdFieldNumber = 1;
  private uint id_;
  public uint Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  public const int CfgIdFieldNumber = 2;
  private uint cfgId_;
  public uint CfgId {
    get { return cfgId_; }
    set {
      cfgId_ = value;
    }
  }

  public const int PosFieldNumber = 3;
  private global::PRO_Vector2D pos_;
  public global::PRO_Vector2D Pos {
    get { return pos_; }
    set {
      pos_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as PRO_Food);
  }

  /// <summary>
  /// Id and CfgId compare as integers, and Pos by value, with null matching only null.
  /// </summary>
  public bool Equals(PRO_Food other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    if (CfgId != other.CfgId) return false;
    if (!object.Equals(Pos, other.Pos)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (CfgId != 0) hash ^= CfgId.GetHashCode();
    if (pos_ != null) hash ^= Pos.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes Id (tag 8) and CfgId (tag 16) when non-zero, then Pos as a nested message under tag 26
  /// when set.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Id);
    }
    if (CfgId != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(CfgId);
    }
    if (pos_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Pos);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
    }
    if (CfgId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CfgId);
    }
    if (pos_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
    }
    return size;
  }

  /// <summary>
  /// Pos from other is merged coordinate by coordinate into this Pos, created first when null.
  /// </summary>
  public void MergeFrom(PRO_Food other) {
    if (other == null) {
      return;
    }
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.CfgId != 0) {
      CfgId = other.CfgId;
    }
    if (other.pos_ != null) {
      if (pos_ == null) {
        Pos = new global::PRO_Vector2D();
      }
      Pos.MergeFrom(other.Pos);
    }
  }

  /// <summary>
  /// A tag 26 record reads into the existing Pos when there is one, so several Pos records combine
  /// rather than replace.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Id = input.ReadUInt32();
          break;
        }
        case 16: {
          CfgId = input.ReadUInt32();
          break;
        }
        case 26: {
          if (pos_ == null) {
            Pos = new global::PRO_Vector2D();
          }
          input.ReadMessage(Pos);
          break;
        }
      }
    }
  }

}

public sealed partial class PRO_GameResult : pb::IMessage<PRO_GameResult> {
  /// <summary>
  /// Parser for match results, also used when results arrive nested elsewhere.
  /// </summary>
  private static readonly pb::MessageParser<PRO_GameResult> _parser = new pb::MessageParser<PRO_GameResult>(() => new PRO_GameResult());
  public static pb::MessageParser<PRO_GameResult> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 9 in SharedReflection's message list.
    get { return global::SharedReflection.Descriptor.MessageTypes[9]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public PRO_GameResult() {
  }

  /// <summary>
  /// All counters are uint and are copied directly. Only Reward, a list of ItemNum messages, needs
  /// Clone.
  /// </summary>
  public PRO_GameResult(PRO_GameResult other) : this() {
    id_ = other.id_;
    kills_ = other.kills_;
    deads_ = other.deads_;
    doubleKill_ = other.doubleKill_;
    tripleKill_ = other.tripleKill_;
    ultraKill_ = other.ultraKill_;
    rampage_ = other.rampage_;
    firstBlood_ = other.firstBlood_;
    godLike_ = other.godLike_;
    score_ = other.score_;
    rank_ = other.rank_;
    reward_ = other.reward_.Clone();
  }

  public PRO_GameResult Clone() {
    return new PRO_GameResult(this);
  }

  public const int IdFieldNumber = 1;
  private uint id_;
  public uint Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  public const int KillsFieldNumber = 2;
  private uint kills_;
  public uint Kills {
    get { return kills_; }
    set {
      kills_ = value;
    }
  }

  public const int DeadsFieldNumber = 3;
  private uint deads_;
  public uint Deads {
    get { return deads_; }
    set {
      deads_ = value;
    }
  }

  public const int DoubleKillFieldNumber = 4;
  private uint doubleKill_;
  public uint DoubleKill {
    get { return doubleKill_; }
    set {
      doubleKill_ = value;
    }
  }

  public const int TripleKillFieldNumber = 5;
  private uint tripleKill_;
  public uint TripleKill {
    get { return tripleKill_; }
    set {
      tripleKill_ = value;
    }
  }

  public const int UltraKillFieldNumber = 6;
  private uint ultraKill_;
  public uint UltraKill {
    get { return ultraKill_; }
    set {
      ultraKill_ = value;
    }
  }

  public const int RampageFieldNumber = 7;
  private uint rampage_;
  public uint Rampage {
    get { return rampage_; }
    set {
      rampage_ = value;
    }
  }

  public const int FirstBloodFieldNumber = 8;
  private uint firstBlood_;
  public uint FirstBlood {
    get { return firstBlood_; }
    set {
      firstBlood_ = value;
    }
  }

  public const int GodLikeFieldNumber = 9;
  private uint godLike_;
  public uint GodLike {
    get { return godLike_; }
    set {
      godLike_ = value;
    }
  }

  public const int ScoreFieldNumber = 10;
  private uint score_;
  public uint Score {
    get { return score_; }
    set {
      score_ = value;
    }
  }

  public const int RankFieldNumber = 11;
  private uint rank_;
  public uint Rank {
    get { return rank_; }
    set {
      rank_ = value;
    }
  }

  public const int RewardFieldNumber = 12;
  /// <summary>
  /// Reward elements are messages, so they are never packed. Each ItemNum is its own record under
  /// tag 98 (field 12, wire type 2).
  /// </summary>
  private static readonly pb::FieldCodec<global::ItemNum> _repeated_reward_codec
      = pb::FieldCodec.ForMessage(98, global::ItemNum.Parser);
  private readonly pbc::RepeatedField<global::ItemNum> reward_ = new pbc::RepeatedField<global::ItemNum>();
  public pbc::RepeatedField<global::ItemNum> Reward {
    get { return reward_; }
  }

  public override bool Equals(object other) {
    return Equals(other as PRO_GameResult);
  }

  public bool Equals(PRO_GameResult other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    if (Kills != other.Kills) return false;
    if (Deads != other.Deads) return false;
    if (DoubleKill != other.DoubleKill) return false;
    if (TripleKill != other.TripleKill) return false;
    if (UltraKill != other.UltraKill) return false;
    if (Rampage != other.Rampage) return false;
    if (FirstBlood != other.FirstBlood) return false;
    if (GodLike != other.GodLike) return false;
    if (Score != other.Score) return false;
    if (Rank != other.Rank) return false;
    if(!reward_.Equals(other.reward_)) return false;
    return true;
  }

  /// <summary>
  /// Every non-zero counter XORs its own value into the hash, so Kills = 2 and Deads = 2 cancel
  /// out, leaving 1 ^ 2 ^ 2 = 1 before the Reward hash. Equals still tells such instances apart.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (Kills != 0) hash ^= Kills.GetHashCode();
    if (Deads != 0) hash ^= Deads.GetHashCode();
    if (DoubleKill != 0) hash ^= DoubleKill.GetHashCode();
    if (TripleKill != 0) hash ^= TripleKill.GetHashCode();
    if (UltraKill != 0) hash ^= UltraKill.GetHashCode();
    if (Rampage != 0) hash ^= Rampage.GetHashCode();
    if (FirstBlood != 0) hash ^= FirstBlood.GetHashCode();
    if (GodLike != 0) hash ^= GodLike.GetHashCode();
    if (Score != 0) hash ^= Score.GetHashCode();
    if (Rank != 0) hash ^= Rank.GetHashCode();
    hash ^= reward_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes the eleven counters in field order as varints, then each Reward element.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Id);
    }
    if (Kills != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Kills);
    }
    if (Deads != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Deads);
    }
    if (DoubleKill != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(DoubleKill);
    }
    if (TripleKill != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(TripleKill);
    }
    if (UltraKill != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(UltraKill);
    }
    if (Rampage != 0) {
      output.WriteRawTag(56);
      output.WriteUInt32(Rampage);
    }
    if (FirstBlood != 0) {
      output.WriteRawTag(64);
      output.WriteUInt32(FirstBlood);
    }
    if (GodLike != 0) {
      output.WriteRawTag(72);
      output.WriteUInt32(GodLike);
    }
    if (Score != 0) {
      output.WriteRawTag(80);
      output.WriteUInt32(Score);
    }
    if (Rank != 0) {
      output.WriteRawTag(88);
      output.WriteUInt32(Rank);
    }
    reward_.WriteTo(output, _repeated_reward_codec);
  }

  /// <summary>
  /// All twelve field numbers are below 16, so every tag fits in the single byte counted by the
  /// leading 1 in each term.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
    }
    if (Kills != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Kills);
    }
    if (Deads != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Deads);
    }
    if (DoubleKill != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DoubleKill);
    }
    if (TripleKill != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TripleKill);
    }
    if (UltraKill != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UltraKill);
    }
    if (Rampage != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rampage);
    }
    if (FirstBlood != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FirstBlood);
    }
    if (GodLike != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GodLike);
    }
    if (Score != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Score);
    }
    if (Rank != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rank);
    }
    size += reward_.CalculateSize(_repeated_reward_codec);
    return size;
  }

  /// <summary>
  /// Counters from other replace this object's values rather than adding to them, and only when
  /// non-zero. Merging Kills = 3 into Kills = 2 gives 3, while merging Kills = 0 keeps 2. Reward
  /// entries are appended.
  /// </summary>
  public void MergeFrom(PRO_GameResult other) {
    if (other == null) {
      return;
    }
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.Kills != 0) {
      Kills = other.Kills;
    }
    if (other.Deads != 0) {
      Deads = other.Deads;
    }
    if (other.DoubleKill != 0) {
      DoubleKill = other.DoubleKill;
    }
    if (other.TripleKill != 0) {
      TripleKill = other.TripleKill;
    }
    if (other.UltraKill != 0) {
      UltraKill = other.UltraKill;
    }
    if (other.Rampage != 0) {
      Rampage = other.Rampage;
    }
    if (other.FirstBlood != 0) {
      FirstBlood = other.FirstBlood;
    }
    if (other.GodLike != 0) {
      GodLike = other.GodLike;
    }
    if (other.Score != 0) {
      Score = other.Score;
    }
    if (other.Rank != 0) {
      Rank = other.Rank;
    }
    reward_.Add(other.reward_);
  }

  /// <summary>
  /// Tag 98 appends one ItemNum per record, so a Reward of n items arrives as n records.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Id = input.ReadUInt32();
          break;
        }
        case 16: {
          Kills = input.ReadUInt32();
          break;
        }
        case 24: {
          Deads = input.ReadUInt32();
          break;
        }
        case 32: {
          DoubleKill = input.ReadUInt32();
          break;
        }
        case 40: {
          TripleKill = input.ReadUInt32();
          break;
        }
        case 48: {
          UltraKill = input.ReadUInt32();
          break;
        }
        case 56: {
          Rampage = input.ReadUInt32();
          break;
        }
        case 64: {
          FirstBlood = input.ReadUInt32();
          break;
        }
        case 72: {
          GodLike = input.ReadUInt32();
          break;
        }
        case 80: {
          Score = input.ReadUInt32();
          break;
        }
        case 88: {
          Rank = input.ReadUInt32();
          break;
        }
        case 98: {
          reward_.AddEntriesFrom(input, _repeated_reward_codec);
          break;
        }
      }
    }
  }

}

public sealed partial class Cost : pb::IMessage<Cost> {
  /// <summary>
  /// Parser for cost entries, used per element by ShopItem's Cost1 and Cost2 lists.
  /// </summary>
  private static readonly pb::MessageParser<Cost> _parser = new pb::MessageParser<Cost>(() => new Cost());
  public static pb::MessageParser<Cost> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 10 in SharedReflection's message list.
    get { return global::SharedReflection.Descriptor.MessageTypes[10]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public Cost() {
  }

  /// <summary>
  /// Two uint fields, so the copy is complete on its own.
  /// </summary>
  public Cost(Cost other) : this() {
    configId_ = other.configId_;
    num_ = other.num_;
  }

  public Cost Clone() {
    return new Cost(this);
  }

  /// <summary>
  /// ConfigId is field 1 (tag 8) and Num is field 2 (tag 16), the same layout as ItemNum. The two
  /// encode identically but are separate types, so Equals between a Cost and an ItemNum is always
  /// false.
  /// </summary>
  public const int ConfigIdFieldNumber = 1;
  private uint configId_;
  public uint ConfigId {
    get { return configId_; }
    set {
      configId_ = value;
    }
  }

  public const int NumFieldNumber = 2;
  private uint num_;
  public uint Num {
    get { return num_; }
    set {
      num_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as Cost);
  }

  public bool Equals(Cost other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ConfigId != other.ConfigId) return false;
    if (Num != other.Num) return false;
    return true;
  }

  /// <summary>
  /// ConfigId = 4 and Num = 1 give 1 ^ 4 ^ 1 = 4.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
    if (Num != 0) hash ^= Num.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (ConfigId != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(ConfigId);
    }
    if (Num != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Num);
    }
  }

  /// <summary>
  /// ConfigId = 200 needs a two-byte varint, so with Num = 1 the total is (1 + 2) + (1 + 1) = 5.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (ConfigId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ConfigId);
    }
    if (Num != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Num);
    }
    return size;
  }

  /// <summary>
  /// Each field is replaced only by a non-zero value from other.
  /// </summary>
  public void MergeFrom(Cost other) {
    if (other == null) {
      return;
    }
    if (other.ConfigId != 0) {
      ConfigId = other.ConfigId;
    }
    if (other.Num != 0) {
      Num = other.Num;
    }
  }

  /// <summary>
  /// An empty input leaves both fields at zero, the same state as a newly constructed Cost.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          ConfigId = input.ReadUInt32();
          break;
        }
        case 16: {
          Num = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

public sealed partial class ItemNum : pb::IMessage<ItemNum> {
  /// <summary>
  /// Parser for item and count pairs, used by Reward in PRO_GameResult and by Item in ShopItem.
  /// </summary>
  private static readonly pb::MessageParser<ItemNum> _parser = new pb::MessageParser<ItemNum>(() => new ItemNum());
  public static pb::MessageParser<ItemNum> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 11 in SharedReflection's message list.
    get { return global::SharedReflection.Descriptor.MessageTypes[11]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ItemNum() {
  }

  /// <summary>
  /// Two uint fields, so the copy shares nothing with other.
  /// </summary>
  public ItemNum(ItemNum other) : this() {
    configId_ = other.configId_;
    num_ = other.num_;
  }

  public ItemNum Clone() {
    return new ItemNum(this);
  }

  public const int ConfigIdFieldNumber = 1;
  private uint configId_;
  public uint ConfigId {
    get { return configId_; }
    set {
      configId_ = value;
    }
  }

  public const int NumFieldNumber = 2;
  private uint num_;
  public uint Num {
    get { return num_; }
    set {
      num_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as ItemNum);
  }

  public bool Equals(ItemNum other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ConfigId != other.ConfigId) return false;
    if (Num != other.Num) return false;
    return true;
  }

  /// <summary>
  /// ConfigId = 2 and Num = 5 give 1 ^ 2 ^ 5 = 6.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
    if (Num != 0) hash ^= Num.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (ConfigId != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(ConfigId);
    }
    if (Num != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Num);
    }
  }

  /// <summary>
  /// ConfigId = 1001 needs two varint bytes, so with Num = 1 the total is (1 + 2) + (1 + 1) = 5.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (ConfigId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ConfigId);
    }
    if (Num != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Num);
    }
    return size;
  }

  /// <summary>
  /// A zero Num in other does not clear this Num; only non-zero values are copied.
  /// </summary>
  public void MergeFrom(ItemNum other) {
    if (other == null) {
      return;
    }
    if (other.ConfigId != 0) {
      ConfigId = other.ConfigId;
    }
    if (other.Num != 0) {
      Num = other.Num;
    }
  }

  /// <summary>
  /// Unknown tags are stepped over, so records carrying extra fields still parse into ConfigId and
  /// Num.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          ConfigId = input.ReadUInt32();
          break;
        }
        case 16: {
          Num = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

public sealed partial class ShopItem : pb::IMessage<ShopItem> {
  /// <summary>
  /// Parser for shop entries; a fresh instance starts with three empty lists.
  /// </summary>
  private static readonly pb::MessageParser<ShopItem> _parser = new pb::MessageParser<ShopItem>(() => new ShopItem());
  public static pb::MessageParser<ShopItem> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 12 in SharedReflection's message list.
    get { return global::SharedReflection.Descriptor.MessageTypes[12]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ShopItem() {
  }

  /// <summary>
  /// All three lists are cloned into new RepeatedField instances.
  /// </summary>
  public ShopItem(ShopItem other) : this() {
    item_ = other.item_.Clone();
    cost1_ = other.cost1_.Clone();
    cost2_ = other.cost2_.Clone();
  }

  public ShopItem Clone() {
    return new ShopItem(this);
  }

  public const int ItemFieldNumber = 1;
  /// <summary>
  /// Item uses tag 10 (field 1, wire type 2); Cost1 and Cost2 use tags 18 and 26. Each element is a
  /// separate record.
  /// </summary>
  private static readonly pb::FieldCodec<global::ItemNum> _repeated_item_codec
      = pb::FieldCodec.ForMessage(10, global::ItemNum.Parser);
  private readonly pbc::RepeatedField<global::ItemNum> item_ = new pbc::RepeatedField<global::ItemNum>();
  public pbc::RepeatedField<global::ItemNum> Item {
    get { return item_; }
  }

  public const int Cost1FieldNumber = 2;
  private static readonly pb::FieldCodec<global::Cost> _repeated_cost1_codec
      = pb::FieldCodec.ForMessage(18, global::Cost.Parser);
  private readonly pbc::RepeatedField<global::Cost> cost1_ = new pbc::RepeatedField<global::Cost>();
  public pbc::RepeatedField<global::Cost> Cost1 {
    get { return cost1_; }
  }

  public const int Cost2FieldNumber = 3;
  private static readonly pb::FieldCodec<global::Cost> _repeated_cost2_codec
      = pb::FieldCodec.ForMessage(26, global::Cost.Parser);
  private readonly pbc::RepeatedField<global::Cost> cost2_ = new pbc::RepeatedField<global::Cost>();
  public pbc::RepeatedField<global::Cost> Cost2 {
    get { return cost2_; }
  }

  public override bool Equals(object other) {
    return Equals(other as ShopItem);
  }

  /// <summary>
  /// Each list compares in order and by element value, so the same costs in a different order make
  /// the items unequal.
  /// </summary>
  public bool Equals(ShopItem other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!item_.Equals(other.item_)) return false;
    if(!cost1_.Equals(other.cost1_)) return false;
    if(!cost2_.Equals(other.cost2_)) return false;
    return true;
  }

  /// <summary>
  /// All three list hashes are always combined, whether or not the lists are empty.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    hash ^= item_.GetHashCode();
    hash ^= cost1_.GetHashCode();
    hash ^= cost2_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes every Item entry, then every Cost1, then every Cost2. A reader tells the lists apart by
  /// tag, not by position.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    item_.WriteTo(output, _repeated_item_codec);
    cost1_.WriteTo(output, _repeated_cost1_codec);
    cost2_.WriteTo(output, _repeated_cost2_codec);
  }

  public int CalculateSize() {
    int size = 0;
    size += item_.CalculateSize(_repeated_item_codec);
    size += cost1_.CalculateSize(_repeated_cost1_codec);
    size += cost2_.CalculateSize(_repeated_cost2_codec);
    return size;
  }

  /// <summary>
  /// Merging appends each list from other after the existing entries, so merging the same ShopItem
  /// twice doubles every list.
  /// </summary>
  public void MergeFrom(ShopItem other) {
    if (other == null) {
      return;
    }
    item_.Add(other.item_);
    cost1_.Add(other.cost1_);
    cost2_.Add(other.cost2_);
  }

  /// <summary>
  /// Each tag appends exactly one element to its own list, so records of different lists may be
  /// interleaved in the input.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          item_.AddEntriesFrom(input, _repeated_item_codec);
          break;
        }
        case 18: {
          cost1_.AddEntriesFrom(input, _repeated_cost1_codec);
          break;
        }
        case 26: {
          cost2_.AddEntriesFrom(input, _repeated_cost2_codec);
          break;
        }
      }
    }
  }

}

public sealed partial class AllGameInfo : pb::IMessage<AllGameInfo> {
  /// <summary>
  /// Parser for the room snapshot, the outermost message here; nested users and physics objects are
  /// read through their own parsers.
  /// </summary>
  private static readonly pb::MessageParser<AllGameInfo> _parser = new pb::MessageParser<AllGameInfo>(() => new AllGameInfo());
  public static pb::MessageParser<AllGameInfo> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 13 in SharedReflection's message list.
    get { return global::SharedReflection.Descriptor.MessageTypes[13]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public AllGameInfo() {
  }

  /// <summary>
  /// The three lists are cloned, and EndTime and RoomKey are copied as values.
  /// </summary>
  public AllGameInfo(AllGameInfo other) : this() {
    userList_ = other.userList_.Clone();
    endTime_ = other.endTime_;
    expFoods_ = other.expFoods_.Clone();
    physic_ = other.physic_.Clone();
    roomKey_ = other.roomKey_;
  }

  public AllGameInfo Clone() {
    return new AllGameInfo(this);
  }

  public const int UserListFieldNumber = 1;
  /// <summary>
  /// Each PRO_UserInfo is written as its own tag 10 record carrying its full body, so the snapshot
  /// grows with every user's maps and nested messages.
  /// </summary>
  private static readonly pb::FieldCodec<global::PRO_UserInfo> _repeated_userList_codec
      = pb::FieldCodec.ForMessage(10, global::PRO_UserInfo.Parser);
  private readonly pbc::RepeatedField<global::PRO_UserInfo> userList_ = new pbc::RepeatedField<global::PRO_UserInfo>();
  public pbc::RepeatedField<global::PRO_UserInfo> UserList {
    get { return userList_; }
  }

  public const int EndTimeFieldNumber = 2;
  private uint endTime_;
  public uint EndTime {
    get { return endTime_; }
    set {
      endTime_ = value;
    }
  }

  public const int ExpFoodsFieldNumber = 3;
  /// <summary>
  /// ExpFoods use tag 26 (field 3, wire type 2), so they are written packed in one block.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_expFoods_codec
      = pb::FieldCodec.ForUInt32(26);
  private readonly pbc::RepeatedField<uint> expFoods_ = new pbc::RepeatedField<uint>();
  public pbc::RepeatedField<uint> ExpFoods {
    get { return expFoods_; }
  }

  public const int PhysicFieldNumber = 4;
  /// <summary>
  /// Each physics object is its own tag 34 record.
  /// </summary>
  private static readonly pb::FieldCodec<global::PRO_Physics> _repeated_physic_codec
      = pb::FieldCodec.ForMessage(34, global::PRO_Physics.Parser);
  private readonly pbc::RepeatedField<global::PRO_Physics> physic_ = new pbc::RepeatedField<global::PRO_Physics>();
  public pbc::RepeatedField<global::PRO_Physics> Physic {
    get { return physic_; }
  }

  public const int RoomKeyFieldNumber = 5;
  private string roomKey_ = "";
  public string RoomKey {
    get { return roomKey_; }
    set {
      // CheckNotNull keeps RoomKey non-null, so its Length can be read without a check.
      roomKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public override bool Equals(object other) {
    return Equals(other as AllGameInfo);
  }

  /// <summary>
  /// UserList and Physic compare element by element in order, so the same users listed in a
  /// different order make two snapshots unequal.
  /// </summary>
  public bool Equals(AllGameInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!userList_.Equals(other.userList_)) return false;
    if (EndTime != other.EndTime) return false;
    if(!expFoods_.Equals(other.expFoods_)) return false;
    if(!physic_.Equals(other.physic_)) return false;
    if (RoomKey != other.RoomKey) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    hash ^= userList_.GetHashCode();
    if (EndTime != 0) hash ^= EndTime.GetHashCode();
    hash ^= expFoods_.GetHashCode();
    hash ^= physic_.GetHashCode();
    if (RoomKey.Length != 0) hash ^= RoomKey.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes UserList, EndTime, ExpFoods, Physic and RoomKey in field order. Each nested user or
  /// physics object is preceded by its length, which the library takes from that object's
  /// CalculateSize.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    userList_.WriteTo(output, _repeated_userList_codec);
    if (EndTime != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(EndTime);
    }
    expFoods_.WriteTo(output, _repeated_expFoods_codec);
    physic_.WriteTo(output, _repeated_physic_codec);
    if (RoomKey.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(RoomKey);
    }
  }

  /// <summary>
  /// Sums the lists' encoded sizes with the scalar fields: ExpFoods = [7, 8] alone costs 1 + 1 + 2
  /// = 4.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    size += userList_.CalculateSize(_repeated_userList_codec);
    if (EndTime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EndTime);
    }
    size += expFoods_.CalculateSize(_repeated_expFoods_codec);
    size += physic_.CalculateSize(_repeated_physic_codec);
    if (RoomKey.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomKey);
    }
    return size;
  }

  /// <summary>
  /// Users and physics objects from other are appended, not matched by Uid, so merging two
  /// snapshots that share a user yields two entries for that user.
  /// </summary>
  public void MergeFrom(AllGameInfo other) {
    if (other == null) {
      return;
    }
    userList_.Add(other.userList_);
    if (other.EndTime != 0) {
      EndTime = other.EndTime;
    }
    expFoods_.Add(other.expFoods_);
    physic_.Add(other.physic_);
    if (other.RoomKey.Length != 0) {
      RoomKey = other.RoomKey;
    }
  }

  /// <summary>
  /// Tag 26 reads a packed ExpFoods block and tag 24 a single unpacked value; both append. A later
  /// RoomKey record under tag 42 replaces any earlier key.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          userList_.AddEntriesFrom(input, _repeated_userList_codec);
          break;
        }
        case 16: {
          EndTime = input.ReadUInt32();
          break;
        }
        case 26:
        case 24: {
          expFoods_.AddEntriesFrom(input, _repeated_expFoods_codec);
          break;
        }
        case 34: {
          physic_.AddEntriesFrom(input, _repeated_physic_codec);
          break;
        }
        case 42: {
          RoomKey = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion Designer generated code
