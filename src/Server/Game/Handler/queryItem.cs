/*
 * Carries a list of ShopItem messages as repeated field 1 and converts it to and from the protobuf
 * wire format. The list is created once and exposed without a setter, so callers fill it in place,
 * and copying, merging and parsing all work on that list rather than replacing it. Sizing, writing
 * and reading all use one shared codec, which keeps the tag and the element parser consistent
 * across the three.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Server.Game.Handler {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class queryItem : pb::IMessage<queryItem> {
    private static readonly pb::MessageParser<queryItem> _parser = new pb::MessageParser<queryItem>(() => new queryItem());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<queryItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Uses position 1 in ServerGameReflection's message list, which must stay in step with the
      // order there.
      get { return global::Server.Game.Handler.ServerGameReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public queryItem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public queryItem(queryItem other) : this() {
      // Cloning the list keeps the copy from sharing the original's list object, so adding to one
      // does not change the other.
      item_ = other.item_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public queryItem Clone() {
      return new queryItem(this);
    }

    /// <summary>Field number for the "item" field.</summary>
    public const int ItemFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type (1 &lt;&lt; 3 | 2). Each ShopItem is
    /// written as its own tagged, length-prefixed entry and read back with ShopItem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ShopItem> _repeated_item_codec
        = pb::FieldCodec.ForMessage(10, global::ShopItem.Parser);
    private readonly pbc::RepeatedField<global::ShopItem> item_ = new pbc::RepeatedField<global::ShopItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::ShopItem> Item {
      get { return item_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as queryItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(queryItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists element by element in order, so the same items in a different order are
      // not equal.
      if(!item_.Equals(other.item_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= item_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, so a message with no items serializes to zero bytes.
      item_.WriteTo(output, _repeated_item_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += item_.CalculateSize(_repeated_item_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(queryItem other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces, so merging the same message twice duplicates its items.
      item_.Add(other.item_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 adds one item, so items arriving in separate reads
            // accumulate in arrival order.
            item_.AddEntriesFrom(input, _repeated_item_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion
