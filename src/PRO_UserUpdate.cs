/*
 * Defines two message types, PRO_UserUpdate and PRO_KillLog, that move unsigned counters to and
 * from the protobuf binary format through the Google.Protobuf runtime. PRO_UserUpdate also carries
 * two PRO_Vector2D values and a list of uints. The static Parser creates an empty instance and
 * fills it with MergeFrom(CodedInputStream). Serializing calls CalculateSize to size the output
 * and then WriteTo to emit bytes, so the two must agree field by field. Scalar fields equal to
 * zero and null nested messages count as absent: they are not written, not hashed, and not copied
 * by MergeFrom(other).
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
  /// <summary>
  /// Message with nineteen fields, numbered 1 to 19; every member below keys on those numbers, so
  /// adding a field means touching the copy constructor, Equals, GetHashCode, WriteTo,
  /// CalculateSize and both MergeFrom overloads together.
  /// </summary>
  public sealed class PRO_UserUpdate : pb::IMessage<PRO_UserUpdate> {
    /// <summary>
    /// Shared parser whose factory returns a new empty PRO_UserUpdate for each parse, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<PRO_UserUpdate> _parser = new pb::MessageParser<PRO_UserUpdate>(() => new PRO_UserUpdate());
    /// <summary>
    /// Codec for field 16 built with tag 130, which is (16 &lt;&lt; 3) | 2, the length-delimited
    /// wire type, so the list is written in packed form: one tag, one length, then the varints back
    /// to back.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_eatenExpFoods_codec
        = pb::FieldCodec.ForUInt32(130);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PRO_UserUpdate() {
    }

    /// <summary>
    /// Copy constructor used by Clone; it copies every field, so the copy starts equal to the
    /// source under Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PRO_UserUpdate(PRO_UserUpdate other) : this() {
      mask_ = other.mask_;
      // The nested vectors get Clone called on them instead of having the reference copied, and
      // null stays null so the copy keeps the same presence.
      pos_ = other.pos_ != null ? other.pos_.Clone() : null;
      veloity_ = other.veloity_ != null ? other.veloity_.Clone() : null;
      maxEnergy_ = other.maxEnergy_;
      anger_ = other.anger_;
      score_ = other.score_;
      ballNum_ = other.ballNum_;
      kills_ = other.kills_;
      deads_ = other.deads_;
      state_ = other.state_;
      control_ = other.control_;
      skillId_ = other.skillId_;
      killInOnce_ = other.killInOnce_;
      maxKillOneLife_ = other.maxKillOneLife_;
      energy_ = other.energy_;
      // The list field is readonly and already set by its initializer, so the copy replaces it
      // with a clone of the source list, keeping later edits to either list out of the other.
      eatenExpFoods_ = other.eatenExpFoods_.Clone();
      exp_ = other.exp_;
      level_ = other.level_;
      levelPoint_ = other.levelPoint_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PRO_UserUpdate> Parser { get { return _parser; } }

    /// <summary>
    /// Looks the schema up by index in the shared reflection descriptor; index 2 must match this
    /// message's position in that descriptor's message list, or reflection and JSON output would
    /// use the wrong field set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SharedReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Returns a separate instance through the copy constructor; mutating the clone's list or
    /// scalars leaves this one unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PRO_UserUpdate Clone() {
      return new PRO_UserUpdate(this);
    }

    /// <summary>Field number for the "mask" field.</summary>
    public const int MaskFieldNumber = 1;
    /// <summary>
    /// Plain uint with no validation; any value from 0 to 4294967295 is accepted, and 0 means
    /// absent on the wire.
    /// </summary>
    private uint mask_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Mask {
      get { return mask_; }
      set {
        mask_ = value;
      }
    }

    /// <summary>Field number for the "pos" field.</summary>
    public const int PosFieldNumber = 2;
    /// <summary>
    /// May be null; null means the field is absent, so WriteTo skips it, GetHashCode leaves it out
    /// and Equals treats two nulls as equal.
    /// </summary>
    private global::PRO_Vector2D pos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PRO_Vector2D Pos {
      get { return pos_; }
      // Assigning null here clears the field; nothing else is reset.
      set {
        pos_ = value;
      }
    }

    /// <summary>Field number for the "veloity" field.</summary>
    public const int VeloityFieldNumber = 3;
    /// <summary>
    /// Same presence rules as pos_: null is absent and a non-null value is written even if its own
    /// contents are all defaults.
    /// </summary>
    private global::PRO_Vector2D veloity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PRO_Vector2D Veloity {
      get { return veloity_; }
      set {
        veloity_ = value;
      }
    }

    /// <summary>Field number for the "maxEnergy" field.</summary>
    public const int MaxEnergyFieldNumber = 4;
    private uint maxEnergy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MaxEnergy {
      get { return maxEnergy_; }
      set {
        maxEnergy_ = value;
      }
    }

    /// <summary>Field number for the "Anger" field.</summary>
    public const int AngerFieldNumber = 5;
    private uint anger_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Anger {
      get { return anger_; }
      set {
        anger_ = value;
      }
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 6;
    private uint score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    /// <summary>Field number for the "ballNum" field.</summary>
    public const int BallNumFieldNumber = 7;
    private uint ballNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BallNum {
      get { return ballNum_; }
      set {
        ballNum_ = value;
      }
    }

    /// <summary>Field number for the "kills" field.</summary>
    public const int KillsFieldNumber = 8;
    private uint kills_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Kills {
      get { return kills_; }
      set {
        kills_ = value;
      }
    }

    /// <summary>Field number for the "deads" field.</summary>
    public const int DeadsFieldNumber = 9;
    private uint deads_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Deads {
      get { return deads_; }
      set {
        deads_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 10;
    private uint state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "control" field.</summary>
    public const int ControlFieldNumber = 11;
    private uint control_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Control {
      get { return control_; }
      set {
        control_ = value;
      }
    }

    /// <summary>Field number for the "skillId" field.</summary>
    public const int SkillIdFieldNumber = 12;
    private uint skillId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SkillId {
      get { return skillId_; }
      set {
        skillId_ = value;
      }
    }

    /// <summary>Field number for the "killInOnce" field.</summary>
    public const int KillInOnceFieldNumber = 13;
    private uint killInOnce_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint KillInOnce {
      get { return killInOnce_; }
      set {
        killInOnce_ = value;
      }
    }

    /// <summary>Field number for the "maxKillOneLife" field.</summary>
    public const int MaxKillOneLifeFieldNumber = 14;
    private uint maxKillOneLife_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MaxKillOneLife {
      get { return maxKillOneLife_; }
      set {
        maxKillOneLife_ = value;
      }
    }

    /// <summary>Field number for the "energy" field.</summary>
    public const int EnergyFieldNumber = 15;
    private uint energy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Energy {
      get { return energy_; }
      set {
        energy_ = value;
      }
    }

    /// <summary>Field number for the "eatenExpFoods" field.</summary>
    public const int EatenExpFoodsFieldNumber = 16;
    /// <summary>
    /// Readonly and never null, so callers change it in place through the getter; there is no
    /// setter, and clearing it means calling Clear on the list.
    /// </summary>
    private readonly pbc::RepeatedField<uint> eatenExpFoods_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> EatenExpFoods {
      get { return eatenExpFoods_; }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 17;
    private uint exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 18;
    private uint level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "levelPoint" field.</summary>
    public const int LevelPointFieldNumber = 19;
    private uint levelPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LevelPoint {
      get { return levelPoint_; }
      set {
        levelPoint_ = value;
      }
    }

    /// <summary>
    /// Routes object comparisons through the typed overload; the as cast yields null for other
    /// types, which that overload turns into false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PRO_UserUpdate);
    }

    /// <summary>
    /// Compares field by field and stops at the first difference, so two instances are equal only
    /// when every scalar, both nested vectors and the list contents match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PRO_UserUpdate other) {
      // Null check comes first so the field reads below never dereference a null argument.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Mask != other.Mask) return false;
      // object.Equals is used because either side may be null: two nulls compare equal, one null
      // and one set compare unequal, and two non-null vectors fall back to their own Equals.
      if (!object.Equals(Pos, other.Pos)) return false;
      if (!object.Equals(Veloity, other.Veloity)) return false;
      if (MaxEnergy != other.MaxEnergy) return false;
      if (Anger != other.Anger) return false;
      if (Score != other.Score) return false;
      if (BallNum != other.BallNum) return false;
      if (Kills != other.Kills) return false;
      if (Deads != other.Deads) return false;
      if (State != other.State) return false;
      if (Control != other.Control) return false;
      if (SkillId != other.SkillId) return false;
      if (KillInOnce != other.KillInOnce) return false;
      if (MaxKillOneLife != other.MaxKillOneLife) return false;
      if (Energy != other.Energy) return false;
      // RepeatedField equality compares element by element in order, so [1, 2] and [2, 1] are
      // unequal.
      if(!eatenExpFoods_.Equals(other.eatenExpFoods_)) return false;
      if (Exp != other.Exp) return false;
      if (Level != other.Level) return false;
      if (LevelPoint != other.LevelPoint) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that is set; skipping zero and null fields
    /// keeps a default message at hash 1 and stays consistent with Equals, since equal messages
    /// skip the same fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A uint's hash is its own bit pattern, so for example Mask = 5 with all else default gives
      // 1 ^ 5 = 4.
      if (Mask != 0) hash ^= Mask.GetHashCode();
      if (pos_ != null) hash ^= Pos.GetHashCode();
      if (veloity_ != null) hash ^= Veloity.GetHashCode();
      if (MaxEnergy != 0) hash ^= MaxEnergy.GetHashCode();
      if (Anger != 0) hash ^= Anger.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
      if (BallNum != 0) hash ^= BallNum.GetHashCode();
      if (Kills != 0) hash ^= Kills.GetHashCode();
      if (Deads != 0) hash ^= Deads.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      if (Control != 0) hash ^= Control.GetHashCode();
      if (SkillId != 0) hash ^= SkillId.GetHashCode();
      if (KillInOnce != 0) hash ^= KillInOnce.GetHashCode();
      if (MaxKillOneLife != 0) hash ^= MaxKillOneLife.GetHashCode();
      if (Energy != 0) hash ^= Energy.GetHashCode();
      // The list is mixed in even when empty, unlike the scalars, because RepeatedField supplies
      // its own hash for any length.
      hash ^= eatenExpFoods_.GetHashCode();
      if (Exp != 0) hash ^= Exp.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (LevelPoint != 0) hash ^= LevelPoint.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Delegates to the runtime's diagnostic JSON formatter, which needs the descriptor above to
    /// name fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each as a tag followed by its value; the tags
    /// are (field &lt;&lt; 3) | wire type, so 8 is field 1 as a varint and 18 is field 2 as a
    /// length-delimited message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is the default and is never written, so a reader sees no difference between zero and
      // absent.
      if (Mask != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Mask);
      }
      // WriteMessage puts the nested message's length before its bytes; tag 18 marks field 2 as
      // length-delimited for that reason.
      if (pos_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Pos);
      }
      if (veloity_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Veloity);
      }
      if (MaxEnergy != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(MaxEnergy);
      }
      if (Anger != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Anger);
      }
      if (Score != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(Score);
      }
      if (BallNum != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(BallNum);
      }
      if (Kills != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(Kills);
      }
      if (Deads != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(Deads);
      }
      if (State != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(State);
      }
      if (Control != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(Control);
      }
      if (SkillId != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(SkillId);
      }
      if (KillInOnce != 0) {
        output.WriteRawTag(104);
        output.WriteUInt32(KillInOnce);
      }
      if (MaxKillOneLife != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(MaxKillOneLife);
      }
      if (Energy != 0) {
        output.WriteRawTag(120);
        output.WriteUInt32(Energy);
      }
      // The list writes itself with the packed codec; an empty list emits nothing, not even a tag.
      eatenExpFoods_.WriteTo(output, _repeated_eatenExpFoods_codec);
      if (Exp != 0) {
        // Field 17 gives tag (17 << 3) | 0 = 136, which no longer fits in one varint byte, so it
        // goes out as two bytes: 136 with the high bit set as continuation, then 1; fields 18 and
        // 19 follow the same pattern as 144, 1 and 152, 1.
        output.WriteRawTag(136, 1);
        output.WriteUInt32(Exp);
      }
      if (Level != 0) {
        output.WriteRawTag(144, 1);
        output.WriteUInt32(Level);
      }
      if (LevelPoint != 0) {
        output.WriteRawTag(152, 1);
        output.WriteUInt32(LevelPoint);
      }
    }

    /// <summary>
    /// Adds up the exact byte count WriteTo will emit; each set field costs its tag bytes plus its
    /// value's varint size, e.g. Mask = 300 needs a two-byte varint, so 1 + 2 = 3 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Mask != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mask);
      }
      if (pos_ != null) {
        // ComputeMessageSize counts both the length prefix and the nested body, matching what
        // WriteMessage writes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
      }
      if (veloity_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Veloity);
      }
      if (MaxEnergy != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxEnergy);
      }
      if (Anger != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Anger);
      }
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Score);
      }
      if (BallNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BallNum);
      }
      if (Kills != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Kills);
      }
      if (Deads != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Deads);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(State);
      }
      if (Control != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Control);
      }
      if (SkillId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SkillId);
      }
      if (KillInOnce != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(KillInOnce);
      }
      if (MaxKillOneLife != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxKillOneLife);
      }
      if (Energy != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Energy);
      }
      // The list computes its packed size itself, including its tag and length prefix when
      // non-empty and zero when empty.
      size += eatenExpFoods_.CalculateSize(_repeated_eatenExpFoods_codec);
      if (Exp != 0) {
        // Two tag bytes here and in the next two fields, because tags 136, 144 and 152 each need
        // two varint bytes, as in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Exp);
      }
      if (Level != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Level);
      }
      if (LevelPoint != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(LevelPoint);
      }
      return size;
    }

    /// <summary>
    /// Merges another instance into this one in place; a null argument is ignored rather than
    /// raising.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PRO_UserUpdate other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging cannot reset a field back to zero; to clear a
      // field, set it directly.
      if (other.Mask != 0) {
        Mask = other.Mask;
      }
      // A missing vector is created empty before merging so the other side's values land on a
      // fresh instance instead of overwriting an existing reference; an existing vector is merged
      // into, not replaced.
      if (other.pos_ != null) {
        if (pos_ == null) {
          pos_ = new global::PRO_Vector2D();
        }
        Pos.MergeFrom(other.Pos);
      }
      if (other.veloity_ != null) {
        if (veloity_ == null) {
          veloity_ = new global::PRO_Vector2D();
        }
        Veloity.MergeFrom(other.Veloity);
      }
      if (other.MaxEnergy != 0) {
        MaxEnergy = other.MaxEnergy;
      }
      if (other.Anger != 0) {
        Anger = other.Anger;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      if (other.BallNum != 0) {
        BallNum = other.BallNum;
      }
      if (other.Kills != 0) {
        Kills = other.Kills;
      }
      if (other.Deads != 0) {
        Deads = other.Deads;
      }
      if (other.State != 0) {
        State = other.State;
      }
      if (other.Control != 0) {
        Control = other.Control;
      }
      if (other.SkillId != 0) {
        SkillId = other.SkillId;
      }
      if (other.KillInOnce != 0) {
        KillInOnce = other.KillInOnce;
      }
      if (other.MaxKillOneLife != 0) {
        MaxKillOneLife = other.MaxKillOneLife;
      }
      if (other.Energy != 0) {
        Energy = other.Energy;
      }
      // The list is appended to, not replaced, so merging [1, 2] into [3] gives [3, 1, 2].
      eatenExpFoods_.Add(other.eatenExpFoods_);
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.LevelPoint != 0) {
        LevelPoint = other.LevelPoint;
      }
    }

    /// <summary>
    /// Reads tags until the stream reports 0, which ReadTag returns at the end of the input or of
    /// the current length-limited nested message; a field seen twice keeps its last scalar value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unknown tags, and known fields sent with a different wire type such as 10 for field 1,
          // are skipped and dropped; they are not kept for re-serialization.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Mask = input.ReadUInt32();
            break;
          }
          case 18: {
            if (pos_ == null) {
              pos_ = new global::PRO_Vector2D();
            }
            // Reading into the existing instance merges repeated occurrences of field 2 into one
            // vector rather than keeping only the last.
            input.ReadMessage(pos_);
            break;
          }
          case 26: {
            if (veloity_ == null) {
              veloity_ = new global::PRO_Vector2D();
            }
            input.ReadMessage(veloity_);
            break;
          }
          case 32: {
            MaxEnergy = input.ReadUInt32();
            break;
          }
          case 40: {
            Anger = input.ReadUInt32();
            break;
          }
          case 48: {
            Score = input.ReadUInt32();
            break;
          }
          case 56: {
            BallNum = input.ReadUInt32();
            break;
          }
          case 64: {
            Kills = input.ReadUInt32();
            break;
          }
          case 72: {
            Deads = input.ReadUInt32();
            break;
          }
          case 80: {
            State = input.ReadUInt32();
            break;
          }
          case 88: {
            Control = input.ReadUInt32();
            break;
          }
          case 96: {
            SkillId = input.ReadUInt32();
            break;
          }
          case 104: {
            KillInOnce = input.ReadUInt32();
            break;
          }
          case 112: {
            MaxKillOneLife = input.ReadUInt32();
            break;
          }
          case 120: {
            Energy = input.ReadUInt32();
            break;
          }
          // Both encodings of field 16 are accepted: 128 is a single unpacked varint and 130 is a
          // packed run, and AddEntriesFrom handles either by appending.
          case 128:
          case 130: {
            eatenExpFoods_.AddEntriesFrom(input, _repeated_eatenExpFoods_codec);
            break;
          }
          // ReadTag returns the decoded tag value, so the two-byte sequence 136, 1 arrives here as
          // the single number 136.
          case 136: {
            Exp = input.ReadUInt32();
            break;
          }
          case 144: {
            Level = input.ReadUInt32();
            break;
          }
          case 152: {
            LevelPoint = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with eight uint counters, numbered 1 to 8, every one a varint with a one-byte tag, so
  /// each set field costs 1 plus its varint size.
  /// </summary>
  public sealed class PRO_KillLog : pb::IMessage<PRO_KillLog> {
    private static readonly pb::MessageParser<PRO_KillLog> _parser = new pb::MessageParser<PRO_KillLog>(() => new PRO_KillLog());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PRO_KillLog() {
    }

    /// <summary>
    /// Copies all eight scalars; there are no nested or list fields, so nothing needs cloning.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PRO_KillLog(PRO_KillLog other) : this() {
      doubleKill_ = other.doubleKill_;
      tripleKill_ = other.tripleKill_;
      ultraKill_ = other.ultraKill_;
      rampage_ = other.rampage_;
      firstBlood_ = other.firstBlood_;
      godLike_ = other.godLike_;
      maxKill_ = other.maxKill_;
      kills_ = other.kills_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PRO_KillLog> Parser { get { return _parser; } }

    /// <summary>
    /// Index 3 in the shared descriptor's message list must line up with this type, just as index 2
    /// does for PRO_UserUpdate.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SharedReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The clone is independent of this instance because every field is a value type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PRO_KillLog Clone() {
      return new PRO_KillLog(this);
    }

    /// <summary>Field number for the "doubleKill" field.</summary>
    public const int DoubleKillFieldNumber = 1;
    private uint doubleKill_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint DoubleKill {
      get { return doubleKill_; }
      set {
        doubleKill_ = value;
      }
    }

    /// <summary>Field number for the "tripleKill" field.</summary>
    public const int TripleKillFieldNumber = 2;
    private uint tripleKill_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TripleKill {
      get { return tripleKill_; }
      set {
        tripleKill_ = value;
      }
    }

    /// <summary>Field number for the "ultraKill" field.</summary>
    public const int UltraKillFieldNumber = 3;
    private uint ultraKill_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint UltraKill {
      get { return ultraKill_; }
      set {
        ultraKill_ = value;
      }
    }

    /// <summary>Field number for the "rampage" field.</summary>
    public const int RampageFieldNumber = 4;
    private uint rampage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Rampage {
      get { return rampage_; }
      set {
        rampage_ = value;
      }
    }

    /// <summary>Field number for the "firstBlood" field.</summary>
    public const int FirstBloodFieldNumber = 5;
    private uint firstBlood_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FirstBlood {
      get { return firstBlood_; }
      set {
        firstBlood_ = value;
      }
    }

    /// <summary>Field number for the "godLike" field.</summary>
    public const int GodLikeFieldNumber = 6;
    private uint godLike_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GodLike {
      get { return godLike_; }
      set {
        godLike_ = value;
      }
    }

    /// <summary>Field number for the "maxKill" field.</summary>
    public const int MaxKillFieldNumber = 7;
    private uint maxKill_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MaxKill {
      get { return maxKill_; }
      set {
        maxKill_ = value;
      }
    }

    /// <summary>Field number for the "kills" field.</summary>
    public const int KillsFieldNumber = 8;
    private uint kills_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Kills {
      get { return kills_; }
      set {
        kills_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PRO_KillLog);
    }

    /// <summary>
    /// Equal only when all eight counters match; null gives false and the same reference gives true
    /// without reading fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PRO_KillLog other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DoubleKill != other.DoubleKill) return false;
      if (TripleKill != other.TripleKill) return false;
      if (UltraKill != other.UltraKill) return false;
      if (Rampage != other.Rampage) return false;
      if (FirstBlood != other.FirstBlood) return false;
      if (GodLike != other.GodLike) return false;
      if (MaxKill != other.MaxKill) return false;
      if (Kills != other.Kills) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in each non-zero counter, so a default instance hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (DoubleKill != 0) hash ^= DoubleKill.GetHashCode();
      if (TripleKill != 0) hash ^= TripleKill.GetHashCode();
      if (UltraKill != 0) hash ^= UltraKill.GetHashCode();
      if (Rampage != 0) hash ^= Rampage.GetHashCode();
      if (FirstBlood != 0) hash ^= FirstBlood.GetHashCode();
      if (GodLike != 0) hash ^= GodLike.GetHashCode();
      if (MaxKill != 0) hash ^= MaxKill.GetHashCode();
      if (Kills != 0) hash ^= Kills.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags run from 8 to 64 in steps of 8, which is field number times 8 plus wire type 0 for
    /// varints; zero counters are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DoubleKill != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(DoubleKill);
      }
      if (TripleKill != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(TripleKill);
      }
      if (UltraKill != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(UltraKill);
      }
      if (Rampage != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Rampage);
      }
      if (FirstBlood != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(FirstBlood);
      }
      if (GodLike != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(GodLike);
      }
      if (MaxKill != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(MaxKill);
      }
      if (Kills != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(Kills);
      }
    }

    /// <summary>
    /// Must stay in step with WriteTo: every written field adds one tag byte plus its varint
    /// length, so an all-zero message has size 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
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
      if (MaxKill != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxKill);
      }
      if (Kills != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Kills);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-zero counters from other, so a zero in other leaves this instance's value as
    /// it was; null is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PRO_KillLog other) {
      if (other == null) {
        return;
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
      if (other.MaxKill != 0) {
        MaxKill = other.MaxKill;
      }
      if (other.Kills != 0) {
        Kills = other.Kills;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0; each known tag overwrites its counter, so the last occurrence
    /// wins, and anything else is skipped and lost.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            DoubleKill = input.ReadUInt32();
            break;
          }
          case 16: {
            TripleKill = input.ReadUInt32();
            break;
          }
          case 24: {
            UltraKill = input.ReadUInt32();
            break;
          }
          case 32: {
            Rampage = input.ReadUInt32();
            break;
          }
          case 40: {
            FirstBlood = input.ReadUInt32();
            break;
          }
          case 48: {
            GodLike = input.ReadUInt32();
            break;
          }
          case 56: {
            MaxKill = input.ReadUInt32();
            break;
          }
          case 64: {
            Kills = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }
