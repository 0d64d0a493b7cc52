/*
 * Defines a protobuf request message carrying a reported player's id and screen name, an integer
 * category, a free-text comment, a Timestamp submessage and two optional string ids. The three
 * plain strings default to "" and reject null. Timestamp stays null until it is set or read.
 * MessageId and SessionId use the well-known string wrapper encoding, so null means absent and ""
 * is a distinct present value. Serialization runs from WriteTo into InternalWriteTo, and parsing
 * from MergeFrom(CodedInputStream) into InternalMergeFrom. Unrecognized fields in both directions
 * pass through _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class ReportPlayerReq : pb::IMessage<ReportPlayerReq>, pb::IBufferMessage {
    private static readonly pb::MessageParser<ReportPlayerReq> _parser = new pb::MessageParser<ReportPlayerReq>(() => new ReportPlayerReq());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReportPlayerReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The message descriptor is the first message type in ReportPlayerReqReflection's file
      // descriptor.
      get { return global::SelbeRel.Models.Network.ReportPlayerReqReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReportPlayerReq() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReportPlayerReq(ReportPlayerReq other) : this() {
      reporteeId_ = other.reporteeId_;
      reporteeScreenName_ = other.reporteeScreenName_;
      categoryInternal_ = other.categoryInternal_;
      comment_ = other.comment_;
      // Timestamp is a mutable message, so the copy gets its own clone. Strings are immutable and
      // can be shared between the two instances.
      timestamp_ = other.timestamp_ != null ? other.timestamp_.Clone() : null;
      MessageId = other.MessageId;
      SessionId = other.SessionId;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReportPlayerReq Clone() {
      return new ReportPlayerReq(this);
    }

    /// <summary>Field number for the "ReporteeId" field.</summary>
    public const int ReporteeIdFieldNumber = 1;
    /// <summary>
    /// Starts as "" so the Length checks below never meet null. The setter throws
    /// ArgumentNullException on a null value.
    /// </summary>
    private string reporteeId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ReporteeId {
      get { return reporteeId_; }
      set {
        reporteeId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ReporteeScreenName" field.</summary>
    public const int ReporteeScreenNameFieldNumber = 2;
    private string reporteeScreenName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ReporteeScreenName {
      get { return reporteeScreenName_; }
      set {
        reporteeScreenName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CategoryInternal" field.</summary>
    public const int CategoryInternalFieldNumber = 3;
    private int categoryInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CategoryInternal {
      get { return categoryInternal_; }
      set {
        categoryInternal_ = value;
      }
    }

    /// <summary>Field number for the "Comment" field.</summary>
    public const int CommentFieldNumber = 4;
    private string comment_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Comment {
      get { return comment_; }
      set {
        comment_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Timestamp" field.</summary>
    public const int TimestampFieldNumber = 5;
    /// <summary>
    /// Null means the field is absent. Equality, hashing, sizing and writing all branch on that
    /// null rather than on a default value.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp timestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    /// <summary>Field number for the "MessageId" field.</summary>
    public const int MessageIdFieldNumber = 6;
    /// <summary>
    /// 50 is the full tag for field 6, (6 &lt;&lt; 3) | 2 for length-delimited. The codec wraps the
    /// string in a nested message, so "" is still written while null is skipped.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_messageId_codec = pb::FieldCodec.ForClassWrapper<string>(50);
    /// <summary>
    /// Unlike the three plain string fields, null is allowed here and is the absent state.
    /// </summary>
    private string messageId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MessageId {
      get { return messageId_; }
      set {
        messageId_ = value;
      }
    }


    /// <summary>Field number for the "SessionId" field.</summary>
    public const int SessionIdFieldNumber = 7;
    /// <summary>
    /// 58 is the full tag for field 7, (7 &lt;&lt; 3) | 2, using the same wrapper encoding as
    /// MessageId.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_sessionId_codec = pb::FieldCodec.ForClassWrapper<string>(58);
    private string sessionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SessionId {
      get { return sessionId_; }
      set {
        sessionId_ = value;
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReportPlayerReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReportPlayerReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ReporteeId != other.ReporteeId) return false;
      if (ReporteeScreenName != other.ReporteeScreenName) return false;
      if (CategoryInternal != other.CategoryInternal) return false;
      if (Comment != other.Comment) return false;
      // object.Equals handles null on either side and otherwise uses Timestamp's own Equals, so
      // two separate but equal timestamps match.
      if (!object.Equals(Timestamp, other.Timestamp)) return false;
      if (MessageId != other.MessageId) return false;
      if (SessionId != other.SessionId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Calling Length is safe here because the setters keep the plain strings non-null.
      if (ReporteeId.Length != 0) hash ^= ReporteeId.GetHashCode();
      if (ReporteeScreenName.Length != 0) hash ^= ReporteeScreenName.GetHashCode();
      if (CategoryInternal != 0) hash ^= CategoryInternal.GetHashCode();
      if (Comment.Length != 0) hash ^= Comment.GetHashCode();
      if (timestamp_ != null) hash ^= Timestamp.GetHashCode();
      // Wrapper ids are hashed whenever they are non-null, including "". This lets "" and null
      // hash differently, matching Equals, which treats them as different.
      if (messageId_ != null) hash ^= MessageId.GetHashCode();
      if (sessionId_ != null) hash ^= SessionId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (ReporteeId.Length != 0) {
        // Fields are written in field-number order. Tags 10, 18, 24, 34 and 42 are fields 1 to 5,
        // each being (number << 3) | wire type, with type 0 only for the integer category.
        output.WriteRawTag(10);
        output.WriteString(ReporteeId);
      }
      if (ReporteeScreenName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ReporteeScreenName);
      }
      if (CategoryInternal != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CategoryInternal);
      }
      if (Comment.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Comment);
      }
      if (timestamp_ != null) {
        output.WriteRawTag(42);
        // WriteMessage writes the Timestamp's length prefix followed by its body.
        output.WriteMessage(Timestamp);
      }
      if (messageId_ != null) {
        // Writes tag 50 and the wrapped value even when MessageId is "", since only null is
        // skipped.
        _single_messageId_codec.WriteTagAndValue(ref output, MessageId);
      }
      if (sessionId_ != null) {
        _single_sessionId_codec.WriteTagAndValue(ref output, SessionId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ReporteeId.Length != 0) {
        // ComputeStringSize covers the length prefix and the UTF-8 bytes. ReporteeId "abc" gives 1
        // tag byte + 1 length byte + 3 data bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReporteeId);
      }
      if (ReporteeScreenName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReporteeScreenName);
      }
      if (CategoryInternal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CategoryInternal);
      }
      if (Comment.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Comment);
      }
      if (timestamp_ != null) {
        // ComputeMessageSize includes the submessage's length prefix, and the extra 1 is for tag
        // 42.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Timestamp);
      }
      if (messageId_ != null) {
        // The codec's size covers the tag, the wrapper length and the wrapped string, and it
        // counts "" as present.
        size += _single_messageId_codec.CalculateSizeWithTag(MessageId);
      }
      if (sessionId_ != null) {
        size += _single_sessionId_codec.CalculateSizeWithTag(SessionId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReportPlayerReq other) {
      if (other == null) {
        return;
      }
      if (other.ReporteeId.Length != 0) {
        ReporteeId = other.ReporteeId;
      }
      if (other.ReporteeScreenName.Length != 0) {
        ReporteeScreenName = other.ReporteeScreenName;
      }
      if (other.CategoryInternal != 0) {
        CategoryInternal = other.CategoryInternal;
      }
      if (other.Comment.Length != 0) {
        Comment = other.Comment;
      }
      if (other.timestamp_ != null) {
        // Creates an empty Timestamp first, so the source's fields are merged into this instance's
        // own object rather than sharing the source's reference.
        if (timestamp_ == null) {
          Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        Timestamp.MergeFrom(other.Timestamp);
      }
      if (other.messageId_ != null) {
        // A present incoming id replaces ours unless it is "" and we already hold a value. Merging
        // "" into null gives "". Merging "" into "x" keeps "x". Merging "y" into "x" gives "y".
        if (messageId_ == null || other.MessageId != "") {
          MessageId = other.MessageId;
        }
      }
      if (other.sessionId_ != null) {
        // Same rule as MessageId: an empty incoming SessionId only fills an absent one and never
        // overwrites an existing value.
        if (sessionId_ == null || other.SessionId != "") {
          SessionId = other.SessionId;
        }
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0, at the end of input or of the current length limit.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags are kept in _unknownFields so InternalWriteTo can emit them again
            // after the known fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated occurrence of a plain string field overwrites the earlier one, so the
            // last value read wins.
            ReporteeId = input.ReadString();
            break;
          }
          case 18: {
            ReporteeScreenName = input.ReadString();
            break;
          }
          case 24: {
            CategoryInternal = input.ReadInt32();
            break;
          }
          case 34: {
            Comment = input.ReadString();
            break;
          }
          case 42: {
            // A Timestamp that appears more than once is merged into the same instance rather than
            // replaced, following protobuf's rule for embedded messages.
            if (timestamp_ == null) {
              Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(Timestamp);
            break;
          }
          case 50: {
            string value = _single_messageId_codec.Read(ref input);
            // Matches MergeFrom: a decoded "" only fills an absent MessageId and never overwrites
            // one already read.
            if (messageId_ == null || value != "") {
              MessageId = value;
            }
            break;
          }
          case 58: {
            string value = _single_sessionId_codec.Read(ref input);
            // Same rule for SessionId: a decoded "" is stored only when no SessionId is held yet.
            if (sessionId_ == null || value != "") {
              SessionId = value;
            }
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
