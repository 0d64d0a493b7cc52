/*
 * Defines the GatheringNotification protobuf message and the static holder of its file descriptor,
 * which the message's Descriptor property reads back. The holder's static constructor decodes an
 * embedded serialized descriptor, links it to the Gathering and GatheringMessage descriptors it
 * depends on, and binds the EGatheringNotificationType enum and the message class to it. Writing,
 * sizing, merging and hashing skip scalar, string and submessage fields at their default (zero,
 * empty string or null), so a default field is never sent and reads back the same as an absent
 * one. Tags not recognized on read are kept in _unknownFields and written back out after the known
 * fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Gathering/GatheringNotification.proto</summary>
  public static class GatheringNotificationReflection {

    #region Descriptor
    /// <summary>File descriptor for Gathering/GatheringNotification.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of Descriptor. Reading the two dependency Descriptor
    /// properties below forces those holders to build their descriptors first, because
    /// FromGeneratedCode needs them to resolve the Gathering and GatheringMessage field types.
    /// </summary>
    static GatheringNotificationReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiVHYXRoZXJpbmcvR2F0aGVyaW5nTm90aWZpY2F0aW9uLnByb3RvEhxXaXph",
            "cmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrGhlHYXRoZXJpbmcvR2F0aGVyaW5n",
            "LnByb3RvGiBHYXRoZXJpbmcvR2F0aGVyaW5nTWVzc2FnZS5wcm90byKQAwoV",
            "R2F0aGVyaW5nTm90aWZpY2F0aW9uElsKGUdhdGhlcmluZ05vdGlmaWNhdGlv",
            "blR5cGUYASABKA4yOC5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLkVH",
            "YXRoZXJpbmdOb3RpZmljYXRpb25UeXBlEhMKC0dhdGhlcmluZ0lkGAIgASgJ",
            "EjoKCUdhdGhlcmluZxgDIAEoCzInLldpemFyZHMuQXJlbmEuTW9kZWxzLk5l",
            "dHdvcmsuR2F0aGVyaW5nEkMKC0NoYXRIaXN0b3J5GAQgAygLMi4uV2l6YXJk",
            "cy5BcmVuYS5Nb2RlbHMuTmV0d29yay5HYXRoZXJpbmdNZXNzYWdlEkMKC0No",
            "YXRNZXNzYWdlGAUgASgLMi4uV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29y",
            "ay5HYXRoZXJpbmdNZXNzYWdlEhUKDUdhdGhlcmluZ05hbWUYBiABKAkSEwoL",
            "UGxheWVyQ291bnQYByABKAUSEwoLSW52aXRlck5hbWUYCCABKAkqlAEKGkVH",
            "YXRoZXJpbmdOb3RpZmljYXRpb25UeXBlEgsKB0ludmFsaWQQABITCg9HYXRo",
            "ZXJpbmdTdGF0dXMQARIYChRHYXRoZXJpbmdDaGF0TWVzc2FnZRACEhMKD0dh",
            "dGhlcmluZ0ludml0ZRADEhIKDkdhdGhlcmluZ0Nsb3NlEAQSEQoNR2F0aGVy",
            "aW5nS2ljaxAFYgZwcm90bzM="));
      // The property-name array follows field-number order, 1 through 8, and each name must match
      // a real property of the message. Reflection-based access such as JSON formatting reaches
      // the fields through these names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.GatheringReflection.Descriptor, global::SelbeRel.Models.Network.GatheringMessageReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SelbeRel.Models.Network.EGatheringNotificationType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.GatheringNotification), global::SelbeRel.Models.Network.GatheringNotification.Parser, new[]{ "GatheringNotificationType", "GatheringId", "Gathering", "ChatHistory", "ChatMessage", "GatheringName", "PlayerCount", "InviterName" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed class GatheringNotification : pb::IMessage<GatheringNotification>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers. Its factory yields a fresh empty message for each
    /// parse.
    /// </summary>
    static readonly pb::MessageParser<GatheringNotification> _parser = new pb::MessageParser<GatheringNotification>(() => new GatheringNotification());
    /// <summary>
    /// Holds fields whose tags this message does not know. It stays null until such a field is read
    /// or merged, and every method below checks for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GatheringNotification> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the only message type registered in the holder's descriptor.
      get { return global::SelbeRel.Models.Network.GatheringNotificationReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GatheringNotification() {
    }

    /// <summary>
    /// The two submessages are cloned when present and stay null otherwise. The chat history and
    /// unknown fields go through their own Clone calls, so the copy does not share those containers
    /// with other. Strings are immutable, so copying the reference is enough.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GatheringNotification(GatheringNotification other) : this() {
      gatheringNotificationType_ = other.gatheringNotificationType_;
      gatheringId_ = other.gatheringId_;
      gathering_ = other.gathering_ != null ? other.gathering_.Clone() : null;
      chatHistory_ = other.chatHistory_.Clone();
      chatMessage_ = other.chatMessage_ != null ? other.chatMessage_.Clone() : null;
      gatheringName_ = other.gatheringName_;
      playerCount_ = other.playerCount_;
      inviterName_ = other.inviterName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GatheringNotification Clone() {
      return new GatheringNotification(this);
    }

    /// <summary>Field number for the "GatheringNotificationType" field.</summary>
    public const int GatheringNotificationTypeFieldNumber = 1;
    /// <summary>
    /// The default 0 is the enum's zero value, and every method below treats 0 as unset.
    /// </summary>
    private global::SelbeRel.Models.Network.EGatheringNotificationType gatheringNotificationType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.EGatheringNotificationType GatheringNotificationType {
      get { return gatheringNotificationType_; }
      set {
        gatheringNotificationType_ = value;
      }
    }

    /// <summary>Field number for the "GatheringId" field.</summary>
    public const int GatheringIdFieldNumber = 2;
    /// <summary>
    /// This field is never null, because it starts empty and the setter rejects null; that is why
    /// the Length checks below cannot throw.
    /// </summary>
    private string gatheringId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GatheringId {
      get { return gatheringId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so assign an empty string to clear
        // the field.
        gatheringId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Gathering" field.</summary>
    public const int GatheringFieldNumber = 3;
    /// <summary>
    /// Null means absent, and unlike the string fields, assigning null is how this field is
    /// cleared.
    /// </summary>
    private global::SelbeRel.Models.Network.Gathering gathering_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.Gathering Gathering {
      get { return gathering_; }
      set {
        gathering_ = value;
      }
    }

    /// <summary>Field number for the "ChatHistory" field.</summary>
    public const int ChatHistoryFieldNumber = 4;
    /// <summary>
    /// 34 is the wire tag for field 4 with the length-delimited wire type: (4 &lt;&lt; 3) | 2 = 34.
    /// The codec writes that tag before each history entry and parses entries with
    /// GatheringMessage.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.GatheringMessage> _repeated_chatHistory_codec
        = pb::FieldCodec.ForMessage(34, global::SelbeRel.Models.Network.GatheringMessage.Parser);
    /// <summary>
    /// The field is readonly, so the list instance is never replaced. Callers change the history
    /// through the list's own methods, which is why ChatHistory has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.GatheringMessage> chatHistory_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.GatheringMessage>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.GatheringMessage> ChatHistory {
      get { return chatHistory_; }
    }

    /// <summary>Field number for the "ChatMessage" field.</summary>
    public const int ChatMessageFieldNumber = 5;
    /// <summary>
    /// This is a single optional message, kept apart from ChatHistory, and it is null when absent.
    /// </summary>
    private global::SelbeRel.Models.Network.GatheringMessage chatMessage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.GatheringMessage ChatMessage {
      get { return chatMessage_; }
      set {
        chatMessage_ = value;
      }
    }

    /// <summary>Field number for the "GatheringName" field.</summary>
    public const int GatheringNameFieldNumber = 6;
    private string gatheringName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GatheringName {
      get { return gatheringName_; }
      set {
        gatheringName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayerCount" field.</summary>
    public const int PlayerCountFieldNumber = 7;
    private int playerCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerCount {
      get { return playerCount_; }
      set {
        playerCount_ = value;
      }
    }

    /// <summary>Field number for the "InviterName" field.</summary>
    public const int InviterNameFieldNumber = 8;
    private string inviterName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string InviterName {
      get { return inviterName_; }
      set {
        inviterName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GatheringNotification);
    }

    /// <summary>
    /// Compares every field, including unknown fields. Strings are compared ordinally. Submessages
    /// go through object.Equals, which treats two nulls as equal and one null as unequal. The
    /// history is compared entry by entry, in order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GatheringNotification other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GatheringNotificationType != other.GatheringNotificationType) return false;
      if (GatheringId != other.GatheringId) return false;
      if (!object.Equals(Gathering, other.Gathering)) return false;
      if(!chatHistory_.Equals(other.chatHistory_)) return false;
      if (!object.Equals(ChatMessage, other.ChatMessage)) return false;
      if (GatheringName != other.GatheringName) return false;
      if (PlayerCount != other.PlayerCount) return false;
      if (InviterName != other.InviterName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Non-default fields are XORed into a seed of 1, using the same default tests as
    /// serialization. The chat history is always mixed in, so equal messages produce equal hashes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GatheringNotificationType != 0) hash ^= GatheringNotificationType.GetHashCode();
      if (GatheringId.Length != 0) hash ^= GatheringId.GetHashCode();
      if (gathering_ != null) hash ^= Gathering.GetHashCode();
      hash ^= chatHistory_.GetHashCode();
      if (chatMessage_ != null) hash ^= ChatMessage.GetHashCode();
      if (GatheringName.Length != 0) hash ^= GatheringName.GetHashCode();
      if (PlayerCount != 0) hash ^= PlayerCount.GetHashCode();
      if (InviterName.Length != 0) hash ^= InviterName.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// WriteRawMessage calls InternalWriteTo below with a write context.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type. For example, 8 is field 1 as a varint, 18
    /// is field 2 length-delimited, 56 is field 7 as a varint and 66 is field 8 length-delimited.
    /// Fields are written in field-number order, with unknown fields last.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (GatheringNotificationType != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) GatheringNotificationType);
      }
      if (GatheringId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(GatheringId);
      }
      if (gathering_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Gathering);
      }
      // The codec writes tag 34 and one length-prefixed entry for each element, and nothing when
      // the list is empty.
      chatHistory_.WriteTo(ref output, _repeated_chatHistory_codec);
      if (chatMessage_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ChatMessage);
      }
      if (GatheringName.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(GatheringName);
      }
      if (PlayerCount != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(PlayerCount);
      }
      if (InviterName.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(InviterName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// The size must agree byte for byte with InternalWriteTo. Each present field counts one tag
    /// byte, since every tag here is below 128 and fits in a single varint byte, plus its encoded
    /// value. For example, a GatheringId of "abc" adds 1 + 1 length byte + 3 = 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GatheringNotificationType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) GatheringNotificationType);
      }
      if (GatheringId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GatheringId);
      }
      if (gathering_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gathering);
      }
      size += chatHistory_.CalculateSize(_repeated_chatHistory_codec);
      if (chatMessage_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChatMessage);
      }
      if (GatheringName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GatheringName);
      }
      if (PlayerCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerCount);
      }
      if (InviterName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InviterName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Scalars and strings overwrite only when other's value is non-default, so a merge can never
    /// reset a field to zero or empty. Submessages merge recursively, and the chat history is
    /// appended rather than replaced. A null other does nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GatheringNotification other) {
      if (other == null) {
        return;
      }
      if (other.GatheringNotificationType != 0) {
        GatheringNotificationType = other.GatheringNotificationType;
      }
      if (other.GatheringId.Length != 0) {
        GatheringId = other.GatheringId;
      }
      if (other.gathering_ != null) {
        // Creating the target first lets other's Gathering be merged field by field instead of
        // being shared by reference.
        if (gathering_ == null) {
          Gathering = new global::SelbeRel.Models.Network.Gathering();
        }
        Gathering.MergeFrom(other.Gathering);
      }
      // Other's entries are appended after ours, so merging the same message twice duplicates the
      // history.
      chatHistory_.Add(other.chatHistory_);
      if (other.chatMessage_ != null) {
        if (chatMessage_ == null) {
          ChatMessage = new global::SelbeRel.Models.Network.GatheringMessage();
        }
        ChatMessage.MergeFrom(other.ChatMessage);
      }
      if (other.GatheringName.Length != 0) {
        GatheringName = other.GatheringName;
      }
      if (other.PlayerCount != 0) {
        PlayerCount = other.PlayerCount;
      }
      if (other.InviterName.Length != 0) {
        InviterName = other.InviterName;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// ReadRawMessage drives InternalMergeFrom below. Fields already set are overwritten or merged,
    /// not cleared first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    /// <summary>
    /// The loop runs until ReadTag returns 0, which marks the end of the input or of the enclosing
    /// length-delimited message. A tag reaches a named case only with its expected wire type. Any
    /// other tag goes to _unknownFields, including a known field number sent under a different wire
    /// type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The cast keeps integers that have no named enum member, so unknown notification
            // types survive a round trip.
            GatheringNotificationType = (global::SelbeRel.Models.Network.EGatheringNotificationType) input.ReadEnum();
            break;
          }
          case 18: {
            GatheringId = input.ReadString();
            break;
          }
          case 26: {
            // A second occurrence of field 3 merges into the existing Gathering instead of
            // replacing it.
            if (gathering_ == null) {
              Gathering = new global::SelbeRel.Models.Network.Gathering();
            }
            input.ReadMessage(Gathering);
            break;
          }
          case 34: {
            // Each tag-34 occurrence adds one entry to the end of the history.
            chatHistory_.AddEntriesFrom(ref input, _repeated_chatHistory_codec);
            break;
          }
          case 42: {
            if (chatMessage_ == null) {
              ChatMessage = new global::SelbeRel.Models.Network.GatheringMessage();
            }
            input.ReadMessage(ChatMessage);
            break;
          }
          case 50: {
            GatheringName = input.ReadString();
            break;
          }
          case 56: {
            PlayerCount = input.ReadInt32();
            break;
          }
          case 66: {
            InviterName = input.ReadString();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
