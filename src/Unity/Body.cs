/*
 * Holds one Body record as a protobuf message and converts it to and from the protobuf binary wire
 * format. For every singular field, WriteTo, CalculateSize, GetHashCode and MergeFrom(Body) skip a
 * value that is zero, empty, false, None or null, so such values are never written and read back
 * as defaults. Nested Vecotor2, Rect and MyCollider values are held by reference and may be null,
 * meaning absent, while the two repeated MyCollider lists are always allocated. Parsing goes
 * through the static Parser, which creates an empty Body and feeds the stream to
 * MergeFrom(CodedInputStream). WriteTo must emit exactly the byte count CalculateSize predicts,
 * because the library uses that count as the length prefix when a Body is nested in another
 * message.
 */
namespace Unity {
  /// <summary>
  /// Implements both the generic and non-generic IMessage so the protobuf runtime can parse, write,
  /// merge and describe it either typed or through the Descriptor.
  /// </summary>
  public sealed class Body : Google.Protobuf.IMessage<global::Unity.Body>, Google.Protobuf.IMessage {
    /// <summary>
    /// Leaves every number at 0, both strings empty, RandType at None, nested messages null and
    /// both lists empty; the Parser relies on this blank state before merging bytes into it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Body() {
    }

    /// <summary>
    /// Copies scalars and strings by value and clones each non-null nested message and both lists
    /// into new objects, so adding or removing list items or editing nested messages on the copy
    /// leaves the source unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Body(Body other) : this() {
      id_ = other.id_;
      type_ = other.type_;
      myTag_ = other.myTag_;
      linearDamping_ = other.linearDamping_;
      angleDamping_ = other.angleDamping_;
      angle_ = other.angle_;
      gravityScale_ = other.gravityScale_;
      freezeRotation_ = other.freezeRotation_;
      // A null nested message stays null in the copy, keeping "absent" distinct from an empty
      // message; the test reads the backing field, and the clone is taken through the property.
      Pos = other.pos_ != null ? other.Pos.Clone() : null;
      Scale = other.scale_ != null ? other.Scale.Clone() : null;
      colliders_ = other.colliders_.Clone();
      balls_ = other.balls_.Clone();
      Flash = other.flash_ != null ? other.Flash.Clone() : null;
      randType_ = other.randType_;
      weight_ = other.weight_;
      Veloity = other.veloity_ != null ? other.Veloity.Clone() : null;
      RandomPos = other.randomPos_ != null ? other.RandomPos.Clone() : null;
      tmpId_ = other.tmpId_;
      existTime_ = other.existTime_;
      destroyTime_ = other.destroyTime_;
      startWait_ = other.startWait_;
      endWait_ = other.endWait_;
      EndPoint = other.endPoint_ != null ? other.EndPoint.Clone() : null;
      duration_ = other.duration_;
      visibleTime_ = other.visibleTime_;
      hiddenTime_ = other.hiddenTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<Body> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 4 is this type's position among the message types of the Config descriptor; it must
      // follow the order there.
      get { return global::Unity.ConfigReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Delegates to the copy constructor, so it copies to the same depth.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Body Clone() {
      return new Body(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    private string type_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Type {
      get { return type_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so type_ is never null; GetHashCode,
        // WriteTo, CalculateSize and MergeFrom(Body) read Type.Length without a null test because
        // of this.
        type_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "my_tag" field.</summary>
    public const int MyTagFieldNumber = 3;
    private string myTag_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MyTag {
      get { return myTag_; }
      set {
        // Same null rule as Type, which lets the Length checks elsewhere read MyTag directly.
        myTag_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "linear_damping" field.</summary>
    public const int LinearDampingFieldNumber = 4;
    /// <summary>
    /// Float fields use the fixed 32-bit wire form: when written they always take 4 bytes, however
    /// large or small the value.
    /// </summary>
    private float linearDamping_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float LinearDamping {
      get { return linearDamping_; }
      set {
        linearDamping_ = value;
      }
    }

    /// <summary>Field number for the "angle_damping" field.</summary>
    public const int AngleDampingFieldNumber = 5;
    private float angleDamping_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AngleDamping {
      get { return angleDamping_; }
      set {
        angleDamping_ = value;
      }
    }

    /// <summary>Field number for the "angle" field.</summary>
    public const int AngleFieldNumber = 6;
    private float angle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Angle {
      get { return angle_; }
      set {
        angle_ = value;
      }
    }

    /// <summary>Field number for the "gravity_scale" field.</summary>
    public const int GravityScaleFieldNumber = 7;
    private float gravityScale_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float GravityScale {
      get { return gravityScale_; }
      set {
        gravityScale_ = value;
      }
    }

    /// <summary>Field number for the "freeze_rotation" field.</summary>
    public const int FreezeRotationFieldNumber = 8;
    private bool freezeRotation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool FreezeRotation {
      get { return freezeRotation_; }
      set {
        freezeRotation_ = value;
      }
    }

    /// <summary>Field number for the "pos" field.</summary>
    public const int PosFieldNumber = 9;
    /// <summary>
    /// Nested message fields have no default instance: null means absent, and WriteTo,
    /// CalculateSize and GetHashCode test the backing field for null instead of reading a default.
    /// </summary>
    private global::Unity.Vecotor2 pos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Unity.Vecotor2 Pos {
      get { return pos_; }
      set {
        // Assigning null clears the field; the object is stored by reference, so later edits to
        // the assigned Vecotor2 show through this Body.
        pos_ = value;
      }
    }

    /// <summary>Field number for the "scale" field.</summary>
    public const int ScaleFieldNumber = 10;
    private global::Unity.Vecotor2 scale_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Unity.Vecotor2 Scale {
      get { return scale_; }
      set {
        scale_ = value;
      }
    }

    /// <summary>Field number for the "colliders" field.</summary>
    public const int CollidersFieldNumber = 11;
    /// <summary>
    /// Tag 90 is field 11 with wire type 2 (11 × 8 + 2), the length-delimited form each MyCollider
    /// element is written with; it must match case 90 in MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<global::Unity.MyCollider> _repeated_colliders_codec
        = Google.Protobuf.FieldCodec.ForMessage(90, global::Unity.MyCollider.Parser);
    /// <summary>
    /// Readonly and created here, so Colliders is never null and has no setter; callers add, remove
    /// or clear items on the returned list itself.
    /// </summary>
    private readonly Google.Protobuf.Collections.RepeatedField<global::Unity.MyCollider> colliders_ = new Google.Protobuf.Collections.RepeatedField<global::Unity.MyCollider>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.Collections.RepeatedField<global::Unity.MyCollider> Colliders {
      get { return colliders_; }
    }

    /// <summary>Field number for the "balls" field.</summary>
    public const int BallsFieldNumber = 12;
    /// <summary>
    /// 98 = 12 × 8 + 2, the tag each Balls element is written and read with, matching case 98
    /// below.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<global::Unity.MyCollider> _repeated_balls_codec
        = Google.Protobuf.FieldCodec.ForMessage(98, global::Unity.MyCollider.Parser);
    private readonly Google.Protobuf.Collections.RepeatedField<global::Unity.MyCollider> balls_ = new Google.Protobuf.Collections.RepeatedField<global::Unity.MyCollider>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.Collections.RepeatedField<global::Unity.MyCollider> Balls {
      get { return balls_; }
    }

    /// <summary>Field number for the "flash" field.</summary>
    public const int FlashFieldNumber = 13;
    /// <summary>
    /// Unlike Colliders and Balls, Flash holds a single MyCollider, and null means none.
    /// </summary>
    private global::Unity.MyCollider flash_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Unity.MyCollider Flash {
      get { return flash_; }
      set {
        flash_ = value;
      }
    }

    /// <summary>Field number for the "rand_type" field.</summary>
    public const int RandTypeFieldNumber = 14;
    /// <summary>
    /// None is the value treated as unset: it is neither written nor hashed, and MergeFrom(Body)
    /// won't copy it over an existing value.
    /// </summary>
    private global::Unity.RandomType randType_ = global::Unity.RandomType.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Unity.RandomType RandType {
      get { return randType_; }
      set {
        randType_ = value;
      }
    }

    /// <summary>Field number for the "weight" field.</summary>
    public const int WeightFieldNumber = 15;
    private uint weight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Weight {
      get { return weight_; }
      set {
        weight_ = value;
      }
    }

    /// <summary>Field number for the "veloity" field.</summary>
    public const int VeloityFieldNumber = 16;
    /// <summary>
    /// Field 16 and every later field need two-byte tags on the wire, which is why CalculateSize
    /// adds 2 rather than 1 for them.
    /// </summary>
    private global::Unity.Rect veloity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Unity.Rect Veloity {
      get { return veloity_; }
      set {
        veloity_ = value;
      }
    }

    /// <summary>Field number for the "random_pos" field.</summary>
    public const int RandomPosFieldNumber = 17;
    private global::Unity.Vecotor2 randomPos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Unity.Vecotor2 RandomPos {
      get { return randomPos_; }
      set {
        randomPos_ = value;
      }
    }

    /// <summary>Field number for the "tmp_id" field.</summary>
    public const int TmpIdFieldNumber = 18;
    private uint tmpId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TmpId {
      get { return tmpId_; }
      set {
        tmpId_ = value;
      }
    }

    /// <summary>Field number for the "exist_time" field.</summary>
    public const int ExistTimeFieldNumber = 19;
    private float existTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float ExistTime {
      get { return existTime_; }
      set {
        existTime_ = value;
      }
    }

    /// <summary>Field number for the "destroy_time" field.</summary>
    public const int DestroyTimeFieldNumber = 20;
    private float destroyTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float DestroyTime {
      get { return destroyTime_; }
      set {
        destroyTime_ = value;
      }
    }

    /// <summary>Field number for the "start_wait" field.</summary>
    public const int StartWaitFieldNumber = 21;
    private float startWait_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float StartWait {
      get { return startWait_; }
      set {
        startWait_ = value;
      }
    }

    /// <summary>Field number for the "end_wait" field.</summary>
    public const int EndWaitFieldNumber = 22;
    private float endWait_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float EndWait {
      get { return endWait_; }
      set {
        endWait_ = value;
      }
    }

    /// <summary>Field number for the "end_point" field.</summary>
    public const int EndPointFieldNumber = 23;
    private global::Unity.Vecotor2 endPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Unity.Vecotor2 EndPoint {
      get { return endPoint_; }
      set {
        endPoint_ = value;
      }
    }

    /// <summary>Field number for the "duration" field.</summary>
    public const int DurationFieldNumber = 24;
    private float duration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Duration {
      get { return duration_; }
      set {
        duration_ = value;
      }
    }

    /// <summary>Field number for the "visible_time" field.</summary>
    public const int VisibleTimeFieldNumber = 25;
    private float visibleTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float VisibleTime {
      get { return visibleTime_; }
      set {
        visibleTime_ = value;
      }
    }

    /// <summary>Field number for the "hidden_time" field.</summary>
    public const int HiddenTimeFieldNumber = 26;
    private float hiddenTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float HiddenTime {
      get { return hiddenTime_; }
      set {
        hiddenTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns a non-Body argument into null, which the typed overload answers with
      // false.
      return Equals(other as Body);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Body other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Shortcut for the same instance; it also makes an instance equal to itself when a float
      // field holds NaN, since the != tests below treat NaN as unequal to itself.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Type != other.Type) return false;
      if (MyTag != other.MyTag) return false;
      // Floats are compared with !=, so 0F and -0F count as equal, while a NaN in either object
      // makes two distinct instances unequal.
      if (LinearDamping != other.LinearDamping) return false;
      if (AngleDamping != other.AngleDamping) return false;
      if (Angle != other.Angle) return false;
      if (GravityScale != other.GravityScale) return false;
      if (FreezeRotation != other.FreezeRotation) return false;
      // object.Equals treats two nulls as equal and a null against a set message as unequal, and
      // otherwise defers to the nested message's own Equals.
      if (!object.Equals(Pos, other.Pos)) return false;
      if (!object.Equals(Scale, other.Scale)) return false;
      // RepeatedField.Equals compares count and then element by element in order, so the same
      // colliders in a different order make the bodies unequal.
      if(!colliders_.Equals(other.colliders_)) return false;
      if(!balls_.Equals(other.balls_)) return false;
      if (!object.Equals(Flash, other.Flash)) return false;
      if (RandType != other.RandType) return false;
      if (Weight != other.Weight) return false;
      if (!object.Equals(Veloity, other.Veloity)) return false;
      if (!object.Equals(RandomPos, other.RandomPos)) return false;
      if (TmpId != other.TmpId) return false;
      if (ExistTime != other.ExistTime) return false;
      if (DestroyTime != other.DestroyTime) return false;
      if (StartWait != other.StartWait) return false;
      if (EndWait != other.EndWait) return false;
      if (!object.Equals(EndPoint, other.EndPoint)) return false;
      if (Duration != other.Duration) return false;
      if (VisibleTime != other.VisibleTime) return false;
      if (HiddenTime != other.HiddenTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each singular field not at its default; a Body with
      // only Id = 5 hashes to 1 ^ 5 = 4, since uint.GetHashCode returns the value itself.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Type.Length != 0) hash ^= Type.GetHashCode();
      if (MyTag.Length != 0) hash ^= MyTag.GetHashCode();
      if (LinearDamping != 0F) hash ^= LinearDamping.GetHashCode();
      if (AngleDamping != 0F) hash ^= AngleDamping.GetHashCode();
      if (Angle != 0F) hash ^= Angle.GetHashCode();
      if (GravityScale != 0F) hash ^= GravityScale.GetHashCode();
      if (FreezeRotation != false) hash ^= FreezeRotation.GetHashCode();
      if (pos_ != null) hash ^= Pos.GetHashCode();
      if (scale_ != null) hash ^= Scale.GetHashCode();
      // The lists are hashed unconditionally, even when empty, because they are never null.
      hash ^= colliders_.GetHashCode();
      hash ^= balls_.GetHashCode();
      if (flash_ != null) hash ^= Flash.GetHashCode();
      if (RandType != global::Unity.RandomType.None) hash ^= RandType.GetHashCode();
      if (Weight != 0) hash ^= Weight.GetHashCode();
      if (veloity_ != null) hash ^= Veloity.GetHashCode();
      if (randomPos_ != null) hash ^= RandomPos.GetHashCode();
      if (TmpId != 0) hash ^= TmpId.GetHashCode();
      if (ExistTime != 0F) hash ^= ExistTime.GetHashCode();
      if (DestroyTime != 0F) hash ^= DestroyTime.GetHashCode();
      if (StartWait != 0F) hash ^= StartWait.GetHashCode();
      if (EndWait != 0F) hash ^= EndWait.GetHashCode();
      if (endPoint_ != null) hash ^= EndPoint.GetHashCode();
      if (Duration != 0F) hash ^= Duration.GetHashCode();
      if (VisibleTime != 0F) hash ^= VisibleTime.GetHashCode();
      if (HiddenTime != 0F) hash ^= HiddenTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the library's JSON diagnostic text, meant for logs and debugging.
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // Each written field is a tag followed by its value; the tag is field number × 8 plus the
      // wire type, so 8 is field 1 as a varint (1 × 8 + 0). Default values are skipped, so an
      // all-default Body writes zero bytes.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (Type.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Type);
      }
      if (MyTag.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(MyTag);
      }
      if (LinearDamping != 0F) {
        // 37 = 4 × 8 + 5, where wire type 5 marks the fixed 4-byte float; because -0F != 0F is
        // false, a negative zero is skipped too.
        output.WriteRawTag(37);
        output.WriteFloat(LinearDamping);
      }
      if (AngleDamping != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(AngleDamping);
      }
      if (Angle != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(Angle);
      }
      if (GravityScale != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(GravityScale);
      }
      if (FreezeRotation != false) {
        // 64 = 8 × 8 + 0; only true is written, as a single varint byte.
        output.WriteRawTag(64);
        output.WriteBool(FreezeRotation);
      }
      if (pos_ != null) {
        output.WriteRawTag(74);
        // WriteMessage writes the length of Pos first, taken from its CalculateSize, then its
        // bytes; 74 = 9 × 8 + 2, the length-delimited wire type.
        output.WriteMessage(Pos);
      }
      if (scale_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Scale);
      }
      // Each repeated field writes one tag and length-prefixed message per element using its
      // codec's tag, and nothing for an empty list; placing them here keeps the output in
      // field-number order.
      colliders_.WriteTo(output, _repeated_colliders_codec);
      balls_.WriteTo(output, _repeated_balls_codec);
      if (flash_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(Flash);
      }
      if (RandType != global::Unity.RandomType.None) {
        output.WriteRawTag(112);
        output.WriteEnum((int) RandType);
      }
      if (Weight != 0) {
        output.WriteRawTag(120);
        output.WriteUInt32(Weight);
      }
      if (veloity_ != null) {
        // Field 16 length-delimited has tag 16 × 8 + 2 = 130, which needs two varint bytes: the
        // low seven bits, 2, with the continuation bit set give byte 130, and the remaining 130 >>
        // 7 = 1 gives byte 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(Veloity);
      }
      if (randomPos_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(RandomPos);
      }
      if (TmpId != 0) {
        output.WriteRawTag(144, 1);
        output.WriteUInt32(TmpId);
      }
      if (ExistTime != 0F) {
        // 157 = 19 × 8 + 5, split into the bytes 157 and 1 the same way.
        output.WriteRawTag(157, 1);
        output.WriteFloat(ExistTime);
      }
      if (DestroyTime != 0F) {
        output.WriteRawTag(165, 1);
        output.WriteFloat(DestroyTime);
      }
      if (StartWait != 0F) {
        output.WriteRawTag(173, 1);
        output.WriteFloat(StartWait);
      }
      if (EndWait != 0F) {
        output.WriteRawTag(181, 1);
        output.WriteFloat(EndWait);
      }
      if (endPoint_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(EndPoint);
      }
      if (Duration != 0F) {
        output.WriteRawTag(197, 1);
        output.WriteFloat(Duration);
      }
      if (VisibleTime != 0F) {
        output.WriteRawTag(205, 1);
        output.WriteFloat(VisibleTime);
      }
      if (HiddenTime != 0F) {
        output.WriteRawTag(213, 1);
        output.WriteFloat(HiddenTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo produces, field by field with the same default tests;
      // for Id = 300 the cost is 1 tag byte plus 2 varint bytes, giving 3.
      int size = 0;
      if (Id != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Type.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Type);
      }
      if (MyTag.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(MyTag);
      }
      if (LinearDamping != 0F) {
        // 1 tag byte plus the fixed 4-byte float, whatever the value.
        size += 1 + 4;
      }
      if (AngleDamping != 0F) {
        size += 1 + 4;
      }
      if (Angle != 0F) {
        size += 1 + 4;
      }
      if (GravityScale != 0F) {
        size += 1 + 4;
      }
      if (FreezeRotation != false) {
        // Tag byte plus one byte for true.
        size += 1 + 1;
      }
      if (pos_ != null) {
        // ComputeMessageSize includes the varint length prefix in front of Pos's own bytes.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Pos);
      }
      if (scale_ != null) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Scale);
      }
      // The codec counts a tag and length prefix for every element, and 0 for an empty list.
      size += colliders_.CalculateSize(_repeated_colliders_codec);
      size += balls_.CalculateSize(_repeated_balls_codec);
      if (flash_ != null) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Flash);
      }
      if (RandType != global::Unity.RandomType.None) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) RandType);
      }
      if (Weight != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Weight);
      }
      if (veloity_ != null) {
        // 2 because tags for fields 16 and above take two bytes.
        size += 2 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Veloity);
      }
      if (randomPos_ != null) {
        size += 2 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(RandomPos);
      }
      if (TmpId != 0) {
        size += 2 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(TmpId);
      }
      if (ExistTime != 0F) {
        size += 2 + 4;
      }
      if (DestroyTime != 0F) {
        size += 2 + 4;
      }
      if (StartWait != 0F) {
        size += 2 + 4;
      }
      if (EndWait != 0F) {
        size += 2 + 4;
      }
      if (endPoint_ != null) {
        size += 2 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(EndPoint);
      }
      if (Duration != 0F) {
        size += 2 + 4;
      }
      if (VisibleTime != 0F) {
        size += 2 + 4;
      }
      if (HiddenTime != 0F) {
        size += 2 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Body other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Type.Length != 0) {
        Type = other.Type;
      }
      if (other.MyTag.Length != 0) {
        MyTag = other.MyTag;
      }
      if (other.LinearDamping != 0F) {
        LinearDamping = other.LinearDamping;
      }
      if (other.AngleDamping != 0F) {
        AngleDamping = other.AngleDamping;
      }
      if (other.Angle != 0F) {
        Angle = other.Angle;
      }
      if (other.GravityScale != 0F) {
        GravityScale = other.GravityScale;
      }
      if (other.FreezeRotation != false) {
        FreezeRotation = other.FreezeRotation;
      }
      if (other.pos_ != null) {
        // Allocates an empty Vecotor2 first so the merge has a target; other's Pos then fills it
        // field by field, and this Body keeps its own instance instead of taking other's
        // reference.
        if (pos_ == null) {
          pos_ = new global::Unity.Vecotor2();
        }
        Pos.MergeFrom(other.Pos);
      }
      if (other.scale_ != null) {
        if (scale_ == null) {
          scale_ = new global::Unity.Vecotor2();
        }
        Scale.MergeFrom(other.Scale);
      }
      // Add appends other's elements after the existing ones without replacing or deduplicating,
      // so merging the same Body twice doubles both lists.
      colliders_.Add(other.colliders_);
      balls_.Add(other.balls_);
      if (other.flash_ != null) {
        if (flash_ == null) {
          flash_ = new global::Unity.MyCollider();
        }
        Flash.MergeFrom(other.Flash);
      }
      if (other.RandType != global::Unity.RandomType.None) {
        RandType = other.RandType;
      }
      if (other.Weight != 0) {
        Weight = other.Weight;
      }
      if (other.veloity_ != null) {
        if (veloity_ == null) {
          veloity_ = new global::Unity.Rect();
        }
        Veloity.MergeFrom(other.Veloity);
      }
      if (other.randomPos_ != null) {
        if (randomPos_ == null) {
          randomPos_ = new global::Unity.Vecotor2();
        }
        RandomPos.MergeFrom(other.RandomPos);
      }
      if (other.TmpId != 0) {
        TmpId = other.TmpId;
      }
      if (other.ExistTime != 0F) {
        ExistTime = other.ExistTime;
      }
      if (other.DestroyTime != 0F) {
        DestroyTime = other.DestroyTime;
      }
      if (other.StartWait != 0F) {
        StartWait = other.StartWait;
      }
      if (other.EndWait != 0F) {
        EndWait = other.EndWait;
      }
      if (other.endPoint_ != null) {
        if (endPoint_ == null) {
          endPoint_ = new global::Unity.Vecotor2();
        }
        EndPoint.MergeFrom(other.EndPoint);
      }
      if (other.Duration != 0F) {
        Duration = other.Duration;
      }
      if (other.VisibleTime != 0F) {
        VisibleTime = other.VisibleTime;
      }
      if (other.HiddenTime != 0F) {
        HiddenTime = other.HiddenTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      // Reads tags until ReadTag returns 0 at the end of the input or of the current nested
      // length. Each case matches the whole tag, field number and wire type together, so a known
      // field arriving with a different wire type falls to default.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are skipped and their data dropped, so such fields are gone
            // after a read-then-write round trip.
            input.SkipLastField();
            break;
          case 8: {
            // Scalars take the last value seen when a field occurs more than once in the input.
            Id = input.ReadUInt32();
            break;
          }
          case 18: {
            Type = input.ReadString();
            break;
          }
          case 26: {
            MyTag = input.ReadString();
            break;
          }
          case 37: {
            LinearDamping = input.ReadFloat();
            break;
          }
          case 45: {
            AngleDamping = input.ReadFloat();
            break;
          }
          case 53: {
            Angle = input.ReadFloat();
            break;
          }
          case 61: {
            GravityScale = input.ReadFloat();
            break;
          }
          case 64: {
            FreezeRotation = input.ReadBool();
            break;
          }
          case 74: {
            // A second occurrence of a singular message merges into the instance already read
            // instead of replacing it.
            if (pos_ == null) {
              pos_ = new global::Unity.Vecotor2();
            }
            input.ReadMessage(pos_);
            break;
          }
          case 82: {
            if (scale_ == null) {
              scale_ = new global::Unity.Vecotor2();
            }
            input.ReadMessage(scale_);
            break;
          }
          case 90: {
            // Each occurrence adds one MyCollider; Colliders and Balls entries may be interleaved
            // in the input and still land in their own lists in arrival order.
            colliders_.AddEntriesFrom(input, _repeated_colliders_codec);
            break;
          }
          case 98: {
            balls_.AddEntriesFrom(input, _repeated_balls_codec);
            break;
          }
          case 106: {
            if (flash_ == null) {
              flash_ = new global::Unity.MyCollider();
            }
            input.ReadMessage(flash_);
            break;
          }
          case 112: {
            // Stored in the backing field straight from the int read; a number with no named
            // RandomType member is kept as that number by the cast.
            randType_ = (global::Unity.RandomType) input.ReadEnum();
            break;
          }
          case 120: {
            Weight = input.ReadUInt32();
            break;
          }
          // 130 is the decoded value of the two tag bytes 130, 1 that WriteTo emits for field 16.
          case 130: {
            if (veloity_ == null) {
              veloity_ = new global::Unity.Rect();
            }
            input.ReadMessage(veloity_);
            break;
          }
          case 138: {
            if (randomPos_ == null) {
              randomPos_ = new global::Unity.Vecotor2();
            }
            input.ReadMessage(randomPos_);
            break;
          }
          case 144: {
            TmpId = input.ReadUInt32();
            break;
          }
          case 157: {
            ExistTime = input.ReadFloat();
            break;
          }
          case 165: {
            DestroyTime = input.ReadFloat();
            break;
          }
          case 173: {
            StartWait = input.ReadFloat();
            break;
          }
          case 181: {
            EndWait = input.ReadFloat();
            break;
          }
          // 186 = 23 × 8 + 2, the length-delimited tag for EndPoint, merged into any instance
          // already present.
          case 186: {
            if (endPoint_ == null) {
              endPoint_ = new global::Unity.Vecotor2();
            }
            input.ReadMessage(endPoint_);
            break;
          }
          case 197: {
            Duration = input.ReadFloat();
            break;
          }
          case 205: {
            VisibleTime = input.ReadFloat();
            break;
          }
          case 213: {
            HiddenTime = input.ReadFloat();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory hands the parser a fresh empty Body for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<global::Unity.Body> _parser = new Google.Protobuf.MessageParser<global::Unity.Body>(() => new Body());
  }
}
