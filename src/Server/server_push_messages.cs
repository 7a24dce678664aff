/*
 * Message classes for the server's pushes, each built on Google.Protobuf's IMessage: a shared
 * parser, a descriptor picked by position from ServerPushReflection, field properties, value
 * equality and hashing, and write, size and merge methods that together define the wire format.
 * Parsing goes through MergeFrom(CodedInputStream), which reads tags until the input ends and
 * dispatches on each one; WriteTo and CalculateSize must agree byte for byte, and both leave out
 * fields at their default. GameManager parses onStart, queryAll, onFrame and onGameOver from push
 * bodies, and onFrame is the per-frame update of players, items, kills, team scores and spawned
 * foods.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Server {

  public sealed partial class onFrame : pb::IMessage<onFrame> {
    /// <summary>
    /// Parsing starts from a fresh message made by this factory and merges the bytes into it, so
    /// every parse begins at the defaults.
    /// </summary>
    private static readonly pb::MessageParser<onFrame> _parser = new pb::MessageParser<onFrame>(() => new onFrame());
    public static pb::MessageParser<onFrame> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The number is this message's position in ServerPushReflection's file descriptor and has to
      // stay in step with the order of messages there.
      get { return global::Server.ServerPushReflection.Descriptor.MessageTypes[1]; }
    }

    /// <summary>
    /// The interface property hands back the same static descriptor, so reflection and JSON
    /// formatting see one description per type.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public onFrame() {
    }

    /// <summary>
    /// The scalar is copied and each list goes through RepeatedField.Clone, so later changes to the
    /// copy's lists leave the source's lists as they were.
    /// </summary>
    public onFrame(onFrame other) : this() {
      index_ = other.index_;
      physic_ = other.physic_.Clone();
      update_ = other.update_.Clone();
      teamScore_ = other.teamScore_.Clone();
      kill_ = other.kill_.Clone();
      spawnExpFoods_ = other.spawnExpFoods_.Clone();
    }

    public onFrame Clone() {
      return new onFrame(this);
    }

    /// <summary>
    /// Field numbers come from the schema shared with the server; changing one here breaks reading
    /// of what the server sends.
    /// </summary>
    public const int IndexFieldNumber = 1;
    private uint index_;
    public uint Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    public const int PhysicFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2), the length-delimited form used for
    /// every embedded message.
    /// </summary>
    private static readonly pb::FieldCodec<global::PRO_Physics> _repeated_physic_codec
        = pb::FieldCodec.ForMessage(18, global::PRO_Physics.Parser);
    private readonly pbc::RepeatedField<global::PRO_Physics> physic_ = new pbc::RepeatedField<global::PRO_Physics>();
    public pbc::RepeatedField<global::PRO_Physics> Physic {
      get { return physic_; }
    }

    public const int UpdateFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3, length-delimited, one PRO_UserInfo per occurrence, which GameManager
    /// reads as a player's update.
    /// </summary>
    private static readonly pb::FieldCodec<global::PRO_UserInfo> _repeated_update_codec
        = pb::FieldCodec.ForMessage(26, global::PRO_UserInfo.Parser);
    private readonly pbc::RepeatedField<global::PRO_UserInfo> update_ = new pbc::RepeatedField<global::PRO_UserInfo>();
    public pbc::RepeatedField<global::PRO_UserInfo> Update {
      get { return update_; }
    }

    public const int TeamScoreFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2, so the team scores are written packed: one length, then
    /// every value as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_teamScore_codec
        = pb::FieldCodec.ForUInt32(34);
    private readonly pbc::RepeatedField<uint> teamScore_ = new pbc::RepeatedField<uint>();
    public pbc::RepeatedField<uint> TeamScore {
      get { return teamScore_; }
    }

    public const int KillFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5, length-delimited, one PRO_Kill per occurrence.
    /// </summary>
    private static readonly pb::FieldCodec<global::Server.PRO_Kill> _repeated_kill_codec
        = pb::FieldCodec.ForMessage(42, global::Server.PRO_Kill.Parser);
    private readonly pbc::RepeatedField<global::Server.PRO_Kill> kill_ = new pbc::RepeatedField<global::Server.PRO_Kill>();
    public pbc::RepeatedField<global::Server.PRO_Kill> Kill {
      get { return kill_; }
    }

    public const int SpawnExpFoodsFieldNumber = 6;
    /// <summary>
    /// Tag 50 gives the spawned food cells the same packed layout as the team scores.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_spawnExpFoods_codec
        = pb::FieldCodec.ForUInt32(50);
    private readonly pbc::RepeatedField<uint> spawnExpFoods_ = new pbc::RepeatedField<uint>();
    public pbc::RepeatedField<uint> SpawnExpFoods {
      get { return spawnExpFoods_; }
    }

    public override bool Equals(object other) {
      return Equals(other as onFrame);
    }

    public bool Equals(onFrame other) {
      // Equals(null) is false, and the same object returns true at once before any field is
      // compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare element by element, so two frames are equal only when every list holds equal
      // items in the same order.
      if (Index != other.Index) return false;
      if(!physic_.Equals(other.physic_)) return false;
      if(!update_.Equals(other.update_)) return false;
      if(!teamScore_.Equals(other.teamScore_)) return false;
      if(!kill_.Equals(other.kill_)) return false;
      if(!spawnExpFoods_.Equals(other.spawnExpFoods_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // A zero Index adds nothing, matching the rule that a zero scalar counts as unset, so equal
      // messages hash alike.
      if (Index != 0) hash ^= Index.GetHashCode();
      hash ^= physic_.GetHashCode();
      hash ^= update_.GetHashCode();
      hash ^= teamScore_.GetHashCode();
      hash ^= kill_.GetHashCode();
      hash ^= spawnExpFoods_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // ToString gives the JSON form meant for logs, built from the descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // A zero Index writes no bytes and reads back as 0. Tag 8 is field 1 with wire type 0, a
      // varint.
      if (Index != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Index);
      }
      // An empty list writes nothing, so a frame with no kills costs no bytes for field 5.
      physic_.WriteTo(output, _repeated_physic_codec);
      update_.WriteTo(output, _repeated_update_codec);
      teamScore_.WriteTo(output, _repeated_teamScore_codec);
      kill_.WriteTo(output, _repeated_kill_codec);
      spawnExpFoods_.WriteTo(output, _repeated_spawnExpFoods_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Index != 0) {
        // One byte for the tag plus the varint size of the value: Index 5 costs 2 bytes, Index 300
        // costs 3, since 300 needs two 7-bit groups.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Index);
      }
      size += physic_.CalculateSize(_repeated_physic_codec);
      size += update_.CalculateSize(_repeated_update_codec);
      size += teamScore_.CalculateSize(_repeated_teamScore_codec);
      size += kill_.CalculateSize(_repeated_kill_codec);
      size += spawnExpFoods_.CalculateSize(_repeated_spawnExpFoods_codec);
      return size;
    }

    public void MergeFrom(onFrame other) {
      // A null other leaves this message as it was.
      if (other == null) {
        return;
      }
      // A non-zero Index from other replaces this one; list entries from other are appended after
      // this message's own, so merging the same frame twice doubles every list.
      if (other.Index != 0) {
        Index = other.Index;
      }
      physic_.Add(other.physic_);
      update_.Add(other.update_);
      teamScore_.Add(other.teamScore_);
      kill_.Add(other.kill_);
      spawnExpFoods_.Add(other.spawnExpFoods_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag gives 0 at the end of the input, which ends the loop; tags this class does not
      // know are stepped over instead of failing the parse.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If tag 8 appears more than once, the last value read is kept.
            Index = input.ReadUInt32();
            break;
          }
          case 18: {
            // Each tag 18 adds one PRO_Physics read from its own length-delimited block, in stream
            // order.
            physic_.AddEntriesFrom(input, _repeated_physic_codec);
            break;
          }
          case 26: {
            update_.AddEntriesFrom(input, _repeated_update_codec);
            break;
          }
          // Both encodings of field 4 are read: 34 for a packed block and 32 for a single varint,
          // so either sender layout yields the same list.
          case 34:
          case 32: {
            teamScore_.AddEntriesFrom(input, _repeated_teamScore_codec);
            break;
          }
          case 42: {
            kill_.AddEntriesFrom(input, _repeated_kill_codec);
            break;
          }
          // Field 6 takes both layouts too: 50 packed and 48 one value at a time.
          case 50:
          case 48: {
            spawnExpFoods_.AddEntriesFrom(input, _repeated_spawnExpFoods_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class queryAll : pb::IMessage<queryAll> {
    /// <summary>
    /// queryAll holds one AllGameInfo in field 1, the same layout as onStart.
    /// </summary>
    private static readonly pb::MessageParser<queryAll> _parser = new pb::MessageParser<queryAll>(() => new queryAll());
    public static pb::MessageParser<queryAll> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Server.ServerPushReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public queryAll() {
    }

    public queryAll(queryAll other) : this() {
      // A null All stays null in the copy; otherwise the nested message is cloned rather than
      // shared.
      all_ = other.all_ != null ? other.all_.Clone() : null;
    }

    public queryAll Clone() {
      return new queryAll(this);
    }

    public const int AllFieldNumber = 1;
    private global::AllGameInfo all_;
    /// <summary>
    /// All is null until set or until field 1 appears in parsed bytes.
    /// </summary>
    public global::AllGameInfo All {
      get { return all_; }
      set {
        all_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as queryAll);
    }

    public bool Equals(queryAll other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal, one null as unequal, and otherwise uses
      // AllGameInfo's value equality.
      if (!object.Equals(All, other.All)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (all_ != null) hash ^= All.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // An embedded message goes out as tag 10 (field 1, wire type 2), its length, then its bytes;
      // a null All writes nothing.
      if (all_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(All);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (all_ != null) {
        // ComputeMessageSize counts the length prefix and the nested bytes; the added 1 is the tag
        // byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(All);
      }
      return size;
    }

    public void MergeFrom(queryAll other) {
      if (other == null) {
        return;
      }
      // A nested message is merged field by field into an existing one, and created first when
      // this side has none.
      if (other.all_ != null) {
        if (all_ == null) {
          All = new global::AllGameInfo();
        }
        All.MergeFrom(other.All);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 appears twice, the second block merges into the message read from the
            // first instead of replacing it.
            if (all_ == null) {
              All = new global::AllGameInfo();
            }
            input.ReadMessage(All);
            break;
          }
        }
      }
    }

  }

  public sealed partial class onMatch : pb::IMessage<onMatch> {
    private static readonly pb::MessageParser<onMatch> _parser = new pb::MessageParser<onMatch>(() => new onMatch());
    public static pb::MessageParser<onMatch> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Server.ServerPushReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public onMatch() {
    }

    public onMatch(onMatch other) : this() {
      // The user list is cloned, so the copy and the source hold separate lists.
      userList_ = other.userList_.Clone();
    }

    public onMatch Clone() {
      return new onMatch(this);
    }

    public const int UserListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited; each PRO_UserInfo is one occurrence of the tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::PRO_UserInfo> _repeated_userList_codec
        = pb::FieldCodec.ForMessage(10, global::PRO_UserInfo.Parser);
    private readonly pbc::RepeatedField<global::PRO_UserInfo> userList_ = new pbc::RepeatedField<global::PRO_UserInfo>();
    public pbc::RepeatedField<global::PRO_UserInfo> UserList {
      get { return userList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as onMatch);
    }

    public bool Equals(onMatch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The user lists must match in length and in every element, in order.
      if(!userList_.Equals(other.userList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= userList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, so an onMatch with no users serializes to zero bytes.
      userList_.WriteTo(output, _repeated_userList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += userList_.CalculateSize(_repeated_userList_codec);
      return size;
    }

    public void MergeFrom(onMatch other) {
      if (other == null) {
        return;
      }
      // Other's users are appended after this list's; an entry for the same user is kept twice,
      // not merged.
      userList_.Add(other.userList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 appends one user in the order the stream holds them.
            userList_.AddEntriesFrom(input, _repeated_userList_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class onStart : pb::IMessage<onStart> {
    /// <summary>
    /// onStart carries one AllGameInfo in field 1 like queryAll, which is why GameManager hands
    /// both to OnStart.
    /// </summary>
    private static readonly pb::MessageParser<onStart> _parser = new pb::MessageParser<onStart>(() => new onStart());
    public static pb::MessageParser<onStart> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Server.ServerPushReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public onStart() {
    }

    public onStart(onStart other) : this() {
      all_ = other.all_ != null ? other.all_.Clone() : null;
    }

    public onStart Clone() {
      return new onStart(this);
    }

    public const int AllFieldNumber = 1;
    private global::AllGameInfo all_;
    public global::AllGameInfo All {
      get { return all_; }
      set {
        all_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as onStart);
    }

    public bool Equals(onStart other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(All, other.All)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (all_ != null) hash ^= All.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (all_ != null) {
        // Tag 10 and a length prefix, then the whole snapshot; nothing is written when All is
        // null.
        output.WriteRawTag(10);
        output.WriteMessage(All);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (all_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(All);
      }
      return size;
    }

    public void MergeFrom(onStart other) {
      if (other == null) {
        return;
      }
      // A null All on the other side leaves this one untouched.
      if (other.all_ != null) {
        if (all_ == null) {
          All = new global::AllGameInfo();
        }
        All.MergeFrom(other.All);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (all_ == null) {
              All = new global::AllGameInfo();
            }
            // ReadMessage reads a length first and parses only that many bytes into All.
            input.ReadMessage(All);
            break;
          }
        }
      }
    }

  }

  public sealed partial class onKick : pb::IMessage<onKick> {
    private static readonly pb::MessageParser<onKick> _parser = new pb::MessageParser<onKick>(() => new onKick());
    public static pb::MessageParser<onKick> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Server.ServerPushReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public onKick() {
    }

    public onKick(onKick other) : this() {
      // Strings are immutable, so the copy can share the same Reason value.
      reason_ = other.reason_;
    }

    public onKick Clone() {
      return new onKick(this);
    }

    public const int ReasonFieldNumber = 1;
    /// <summary>
    /// Reason starts as the empty string, never null, and the setter throws ArgumentNullException
    /// through CheckNotNull when given null.
    /// </summary>
    private string reason_ = "";
    public string Reason {
      get { return reason_; }
      set {
        reason_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as onKick);
    }

    public bool Equals(onKick other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value with ordinal equality.
      if (Reason != other.Reason) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // An empty Reason counts as unset here, in WriteTo, in CalculateSize and in MergeFrom.
      if (Reason.Length != 0) hash ^= Reason.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Reason.Length != 0) {
        // Tag 10 is field 1, length-delimited: the string goes out as its UTF-8 byte length and
        // those bytes.
        output.WriteRawTag(10);
        output.WriteString(Reason);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Reason.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes, which can exceed the
        // character count for non-ASCII text.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Reason);
      }
      return size;
    }

    public void MergeFrom(onKick other) {
      if (other == null) {
        return;
      }
      // An empty Reason in other does not clear a non-empty one here.
      if (other.Reason.Length != 0) {
        Reason = other.Reason;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // ReadString decodes the UTF-8 bytes of the block; a repeated tag 10 overwrites the
            // earlier text.
            Reason = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class TeamScore : pb::IMessage<TeamScore> {
    /// <summary>
    /// TeamScore pairs a team with its score and a frame number; onGameOver holds a list of them.
    /// </summary>
    private static readonly pb::MessageParser<TeamScore> _parser = new pb::MessageParser<TeamScore>(() => new TeamScore());
    public static pb::MessageParser<TeamScore> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Server.ServerPushReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TeamScore() {
    }

    public TeamScore(TeamScore other) : this() {
      // All three fields are scalars, so the copy is a plain field-by-field copy.
      team_ = other.team_;
      score_ = other.score_;
      changeFrame_ = other.changeFrame_;
    }

    public TeamScore Clone() {
      return new TeamScore(this);
    }

    /// <summary>
    /// Fields 1 to 3 are written as tags 8, 16 and 24: the field number shifted left three bits,
    /// with wire type 0 for a varint.
    /// </summary>
    public const int TeamFieldNumber = 1;
    private uint team_;
    public uint Team {
      get { return team_; }
      set {
        team_ = value;
      }
    }

    public const int ScoreFieldNumber = 2;
    private uint score_;
    public uint Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    public const int ChangeFrameFieldNumber = 3;
    private uint changeFrame_;
    public uint ChangeFrame {
      get { return changeFrame_; }
      set {
        changeFrame_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TeamScore);
    }

    public bool Equals(TeamScore other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Team != other.Team) return false;
      if (Score != other.Score) return false;
      if (ChangeFrame != other.ChangeFrame) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Each zero field is left out of the hash, so a TeamScore with all three at 0 hashes to 1.
      if (Team != 0) hash ^= Team.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
      if (ChangeFrame != 0) hash ^= ChangeFrame.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Only non-zero fields are written: Team 2 with Score 0 and ChangeFrame 7 writes tags 8 and
      // 24 only, four bytes in all.
      if (Team != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Team);
      }
      if (Score != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Score);
      }
      if (ChangeFrame != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(ChangeFrame);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Team != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Team);
      }
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Score);
      }
      if (ChangeFrame != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ChangeFrame);
      }
      return size;
    }

    public void MergeFrom(TeamScore other) {
      if (other == null) {
        return;
      }
      // Only non-zero values are copied, so merging cannot bring a field back to 0; the setter or
      // a parse can.
      if (other.Team != 0) {
        Team = other.Team;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      if (other.ChangeFrame != 0) {
        ChangeFrame = other.ChangeFrame;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tags may arrive in any order; a field seen again overwrites its earlier value.
          case 8: {
            Team = input.ReadUInt32();
            break;
          }
          case 16: {
            Score = input.ReadUInt32();
            break;
          }
          case 24: {
            ChangeFrame = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class onGameOver : pb::IMessage<onGameOver> {
    private static readonly pb::MessageParser<onGameOver> _parser = new pb::MessageParser<onGameOver>(() => new onGameOver());
    public static pb::MessageParser<onGameOver> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Server.ServerPushReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public onGameOver() {
    }

    public onGameOver(onGameOver other) : this() {
      // The results map and the team list are both cloned for the copy.
      results_ = other.results_.Clone();
      team_ = other.team_.Clone();
    }

    public onGameOver Clone() {
      return new onGameOver(this);
    }

    public const int ResultsFieldNumber = 1;
    /// <summary>
    /// Results maps a uint key to a PRO_GameResult. Each entry is a block under tag 10 holding the
    /// key as tag 8 and the value as tag 18; those inner tags number the entry's own fields, so the
    /// value's 18 does not clash with Team's 18 outside.
    /// </summary>
    private static readonly pbc::MapField<uint, global::PRO_GameResult>.Codec _map_results_codec
        = new pbc::MapField<uint, global::PRO_GameResult>.Codec(pb::FieldCodec.ForUInt32(8, 0), pb::FieldCodec.ForMessage(18, global::PRO_GameResult.Parser), 10);
    private readonly pbc::MapField<uint, global::PRO_GameResult> results_ = new pbc::MapField<uint, global::PRO_GameResult>();
    public pbc::MapField<uint, global::PRO_GameResult> Results {
      get { return results_; }
    }

    public const int TeamFieldNumber = 2;
    /// <summary>
    /// Team is field 2, tag 18: one TeamScore block per occurrence.
    /// </summary>
    private static readonly pb::FieldCodec<global::Server.TeamScore> _repeated_team_codec
        = pb::FieldCodec.ForMessage(18, global::Server.TeamScore.Parser);
    private readonly pbc::RepeatedField<global::Server.TeamScore> team_ = new pbc::RepeatedField<global::Server.TeamScore>();
    public pbc::RepeatedField<global::Server.TeamScore> Team {
      get { return team_; }
    }

    public override bool Equals(object other) {
      return Equals(other as onGameOver);
    }

    public bool Equals(onGameOver other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Map equality compares the entries by key and value, not the order they were added in.
      if (!Results.Equals(other.Results)) return false;
      if(!team_.Equals(other.team_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= Results.GetHashCode();
      hash ^= team_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // The map goes out entry by entry under tag 10, then the team list under tag 18.
      results_.WriteTo(output, _map_results_codec);
      team_.WriteTo(output, _repeated_team_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += results_.CalculateSize(_map_results_codec);
      size += team_.CalculateSize(_repeated_team_codec);
      return size;
    }

    public void MergeFrom(onGameOver other) {
      if (other == null) {
        return;
      }
      // A key already in the map takes other's value and new keys are added, while the team list
      // is appended.
      results_.MergeFrom(other.results_);
      team_.Add(other.team_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 carries one map entry; a key seen again replaces its earlier value.
            results_.AddEntriesFrom(input, _map_results_codec);
            break;
          }
          case 18: {
            team_.AddEntriesFrom(input, _repeated_team_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class PRO_KillInfo : pb::IMessage<PRO_KillInfo> {
    /// <summary>
    /// PRO_KillInfo is one side of a kill; GameManager.OnKill looks the player up by Id and picks
    /// the kill message from KillInOnce.
    /// </summary>
    private static readonly pb::MessageParser<PRO_KillInfo> _parser = new pb::MessageParser<PRO_KillInfo>(() => new PRO_KillInfo());
    public static pb::MessageParser<PRO_KillInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Server.ServerPushReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PRO_KillInfo() {
    }

    public PRO_KillInfo(PRO_KillInfo other) : this() {
      id_ = other.id_;
      killInOnce_ = other.killInOnce_;
      maxKillOneLife_ = other.maxKillOneLife_;
    }

    public PRO_KillInfo Clone() {
      return new PRO_KillInfo(this);
    }

    /// <summary>
    /// Id, KillInOnce and MaxKillOneLife are fields 1 to 3, all varints under tags 8, 16 and 24.
    /// </summary>
    public const int IdFieldNumber = 1;
    private uint id_;
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public const int KillInOnceFieldNumber = 2;
    private uint killInOnce_;
    public uint KillInOnce {
      get { return killInOnce_; }
      set {
        killInOnce_ = value;
      }
    }

    public const int MaxKillOneLifeFieldNumber = 3;
    private uint maxKillOneLife_;
    public uint MaxKillOneLife {
      get { return maxKillOneLife_; }
      set {
        maxKillOneLife_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PRO_KillInfo);
    }

    public bool Equals(PRO_KillInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (KillInOnce != other.KillInOnce) return false;
      if (MaxKillOneLife != other.MaxKillOneLife) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Fields at 0 stay out of the hash, matching their absence from the wire.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (KillInOnce != 0) hash ^= KillInOnce.GetHashCode();
      if (MaxKillOneLife != 0) hash ^= MaxKillOneLife.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (KillInOnce != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(KillInOnce);
      }
      if (MaxKillOneLife != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(MaxKillOneLife);
      }
    }

    public int CalculateSize() {
      // Each non-zero field costs a tag byte plus its varint size; an all-zero PRO_KillInfo is 0
      // bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (KillInOnce != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(KillInOnce);
      }
      if (MaxKillOneLife != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxKillOneLife);
      }
      return size;
    }

    public void MergeFrom(PRO_KillInfo other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // A 0 in other never overwrites this side's value.
      if (other.KillInOnce != 0) {
        KillInOnce = other.KillInOnce;
      }
      if (other.MaxKillOneLife != 0) {
        MaxKillOneLife = other.MaxKillOneLife;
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
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            // The last KillInOnce read wins when tag 16 repeats.
            KillInOnce = input.ReadUInt32();
            break;
          }
          case 24: {
            MaxKillOneLife = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class PRO_Kill : pb::IMessage<PRO_Kill> {
    private static readonly pb::MessageParser<PRO_Kill> _parser = new pb::MessageParser<PRO_Kill>(() => new PRO_Kill());
    public static pb::MessageParser<PRO_Kill> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Server.ServerPushReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PRO_Kill() {
    }

    /// <summary>
    /// Killer and Death are each cloned when present and stay null when absent.
    /// </summary>
    public PRO_Kill(PRO_Kill other) : this() {
      killer_ = other.killer_ != null ? other.killer_.Clone() : null;
      death_ = other.death_ != null ? other.death_.Clone() : null;
      isFirstBlood_ = other.isFirstBlood_;
    }

    public PRO_Kill Clone() {
      return new PRO_Kill(this);
    }

    public const int KillerFieldNumber = 1;
    private global::Server.PRO_KillInfo killer_;
    /// <summary>
    /// Killer stays null unless set or unless field 1 is in the parsed bytes.
    /// </summary>
    public global::Server.PRO_KillInfo Killer {
      get { return killer_; }
      set {
        killer_ = value;
      }
    }

    public const int DeathFieldNumber = 2;
    private global::Server.PRO_KillInfo death_;
    public global::Server.PRO_KillInfo Death {
      get { return death_; }
      set {
        death_ = value;
      }
    }

    public const int IsFirstBloodFieldNumber = 3;
    private bool isFirstBlood_;
    public bool IsFirstBlood {
      get { return isFirstBlood_; }
      set {
        isFirstBlood_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PRO_Kill);
    }

    public bool Equals(PRO_Kill other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nested kill infos compare through object.Equals, so two nulls count as equal.
      if (!object.Equals(Killer, other.Killer)) return false;
      if (!object.Equals(Death, other.Death)) return false;
      if (IsFirstBlood != other.IsFirstBlood) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (killer_ != null) hash ^= Killer.GetHashCode();
      if (death_ != null) hash ^= Death.GetHashCode();
      // A false IsFirstBlood adds nothing to the hash, like any default.
      if (IsFirstBlood != false) hash ^= IsFirstBlood.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (killer_ != null) {
        // Killer and Death are embedded messages under tags 10 and 18; each writes its length
        // before its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Killer);
      }
      if (death_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Death);
      }
      if (IsFirstBlood != false) {
        // Tag 24 is field 3 as a varint; a true bool is the single byte 1, and false is not
        // written at all.
        output.WriteRawTag(24);
        output.WriteBool(IsFirstBlood);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (killer_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Killer);
      }
      if (death_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Death);
      }
      if (IsFirstBlood != false) {
        // A true bool costs exactly two bytes: the tag and one varint byte.
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(PRO_Kill other) {
      if (other == null) {
        return;
      }
      // Killer and Death merge into existing infos field by field, so other's zero KillInOnce
      // keeps this side's value.
      if (other.killer_ != null) {
        if (killer_ == null) {
          Killer = new global::Server.PRO_KillInfo();
        }
        Killer.MergeFrom(other.Killer);
      }
      if (other.death_ != null) {
        if (death_ == null) {
          Death = new global::Server.PRO_KillInfo();
        }
        Death.MergeFrom(other.Death);
      }
      if (other.IsFirstBlood != false) {
        IsFirstBlood = other.IsFirstBlood;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // A second Killer block merges into the info read from the first.
            if (killer_ == null) {
              Killer = new global::Server.PRO_KillInfo();
            }
            input.ReadMessage(Killer);
            break;
          }
          case 18: {
            if (death_ == null) {
              Death = new global::Server.PRO_KillInfo();
            }
            input.ReadMessage(Death);
            break;
          }
          case 24: {
            // ReadBool treats any non-zero varint as true.
            IsFirstBlood = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class onUpdateItem : pb::IMessage<onUpdateItem> {
    /// <summary>
    /// onUpdateItem carries a single map from uint to uint in field 1.
    /// </summary>
    private static readonly pb::MessageParser<onUpdateItem> _parser = new pb::MessageParser<onUpdateItem>(() => new onUpdateItem());
    public static pb::MessageParser<onUpdateItem> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Server.ServerPushReflection.Descriptor.MessageTypes[10]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public onUpdateItem() {
    }

    public onUpdateItem(onUpdateItem other) : this() {
      // The map is cloned, so the copy has its own entries.
      item_ = other.item_.Clone();
    }

    public onUpdateItem Clone() {
      return new onUpdateItem(this);
    }

    public const int ItemFieldNumber = 1;
    /// <summary>
    /// Each entry is a block under tag 10 holding the key as tag 8 and the value as tag 16, both
    /// varints; the 0 given to each codec is the value used when an entry leaves that part out.
    /// </summary>
    private static readonly pbc::MapField<uint, uint>.Codec _map_item_codec
        = new pbc::MapField<uint, uint>.Codec(pb::FieldCodec.ForUInt32(8, 0), pb::FieldCodec.ForUInt32(16, 0), 10);
    private readonly pbc::MapField<uint, uint> item_ = new pbc::MapField<uint, uint>();
    public pbc::MapField<uint, uint> Item {
      get { return item_; }
    }

    public override bool Equals(object other) {
      return Equals(other as onUpdateItem);
    }

    public bool Equals(onUpdateItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Maps are equal when they hold the same keys with equal values.
      if (!Item.Equals(other.Item)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= Item.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      item_.WriteTo(output, _map_item_codec);
    }

    public int CalculateSize() {
      int size = 0;
      // The size counts each entry's tag, length prefix and inner key and value bytes.
      size += item_.CalculateSize(_map_item_codec);
      return size;
    }

    public void MergeFrom(onUpdateItem other) {
      if (other == null) {
        return;
      }
      // Other's pairs overwrite the values of keys already here and add the rest.
      item_.MergeFrom(other.item_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds or replaces one key's value; the loop ends when ReadTag returns 0.
            item_.AddEntriesFrom(input, _map_item_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
