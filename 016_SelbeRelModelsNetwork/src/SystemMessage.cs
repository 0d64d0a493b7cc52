/*
 * Defines a message carrying two strings, a string-to-string map and two flags, plus the static
 * holder that builds its descriptor from embedded bytes. Writing runs WriteTo → WriteRawMessage →
 * InternalWriteTo, and CalculateSize must predict exactly the bytes that path emits. Reading runs
 * MergeFrom(CodedInputStream) → ReadRawMessage → InternalMergeFrom. Both directions skip fields at
 * their default ("" or false) and carry unrecognised fields in _unknownFields, so they are written
 * back out. The copy constructor, Equals, GetHashCode, both serialisers, CalculateSize and
 * MergeFrom each walk the same five fields, so a new field has to be added to every one of them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from SystemMessage.proto</summary>
  public static partial class SystemMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for SystemMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on the first access to Descriptor. It turns the base64 text into bytes and builds
    /// a FileDescriptor with no dependencies. It registers SystemMessage with its Parser and the
    /// five property names in field-number order. The lone null in the last array fills a
    /// nested-type slot that has no class of its own.
    /// </summary>
    static SystemMessageReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNTeXN0ZW1NZXNzYWdlLnByb3RvEhxXaXphcmRzLkFyZW5hLk1vZGVscy5O",
            "ZXR3b3JrIuUBCg1TeXN0ZW1NZXNzYWdlEg0KBVRpdGxlGAEgASgJEg8KB01l",
            "c3NhZ2UYAiABKAkSTwoKUGFyYW1ldGVycxgDIAMoCzI7LldpemFyZHMuQXJl",
            "bmEuTW9kZWxzLk5ldHdvcmsuU3lzdGVtTWVzc2FnZS5QYXJhbWV0ZXJzRW50",
            "cnkSFgoOVGl0bGVMb2NhbGl6ZWQYBCABKAgSGAoQTWVzc2FnZUxvY2FsaXpl",
            "ZBgFIAEoCBoxCg9QYXJhbWV0ZXJzRW50cnkSCwoDa2V5GAEgASgJEg0KBXZh",
            "bHVlGAIgASgJOgI4AUIaqgIXU2VsYmVSZWwuTW9kZWxzLk5ldHdvcmtiBnBy",
            "b3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.SystemMessage), global::SelbeRel.Models.Network.SystemMessage.Parser, new[]{ "Title", "Message", "Parameters", "TitleLocalized", "MessageLocalized" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
          }));
    }
    #endregion

  }

  public sealed partial class SystemMessage : pb::IMessage<SystemMessage>, pb::IBufferMessage {
    /// <summary>
    /// The factory gives the parser a fresh empty instance to merge each input into.
    /// </summary>
    private static readonly pb::MessageParser<SystemMessage> _parser = new pb::MessageParser<SystemMessage>(() => new SystemMessage());
    /// <summary>
    /// Stays null until an unrecognised tag is parsed or unknown fields are merged in from another
    /// message; every use checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SystemMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the first message type in the file. Reading it triggers the static setup in
      // SystemMessageReflection.
      get { return global::SelbeRel.Models.Network.SystemMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SystemMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SystemMessage(SystemMessage other) : this() {
      title_ = other.title_;
      message_ = other.message_;
      parameters_ = other.parameters_.Clone();
      titleLocalized_ = other.titleLocalized_;
      messageLocalized_ = other.messageLocalized_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SystemMessage Clone() {
      return new SystemMessage(this);
    }

    /// <summary>Field number for the "Title" field.</summary>
    public const int TitleFieldNumber = 1;
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title {
      get { return title_; }
      set {
        // A null value throws ArgumentNullException. Use "" to clear the field, because the empty
        // string is the default and is not written out.
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Message" field.</summary>
    public const int MessageFieldNumber = 2;
    private string message_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Parameters" field.</summary>
    public const int ParametersFieldNumber = 3;
    /// <summary>
    /// Each map entry is encoded as its own field-3 record (tag 26) holding the key under tag 10
    /// and the value under tag 18, with "" as the default for both.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_parameters_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForString(18, ""), 26);
    /// <summary>
    /// Readonly with a getter only, so callers add and remove entries on this instance; MergeFrom
    /// and parsing also fill it in place.
    /// </summary>
    private readonly pbc::MapField<string, string> parameters_ = new pbc::MapField<string, string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, string> Parameters {
      get { return parameters_; }
    }

    /// <summary>Field number for the "TitleLocalized" field.</summary>
    public const int TitleLocalizedFieldNumber = 4;
    private bool titleLocalized_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool TitleLocalized {
      get { return titleLocalized_; }
      set {
        titleLocalized_ = value;
      }
    }

    /// <summary>Field number for the "MessageLocalized" field.</summary>
    public const int MessageLocalizedFieldNumber = 5;
    private bool messageLocalized_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool MessageLocalized {
      get { return messageLocalized_; }
      set {
        messageLocalized_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SystemMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SystemMessage other) {
      // A null argument, including a non-SystemMessage passed through Equals(object), is never
      // equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Title != other.Title) return false;
      if (Message != other.Message) return false;
      // MapField equality compares the entries, not the instances.
      if (!Parameters.Equals(other.Parameters)) return false;
      if (TitleLocalized != other.TitleLocalized) return false;
      if (MessageLocalized != other.MessageLocalized) return false;
      // Two null unknown-field sets compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in only non-default fields. Values equal under Equals hash alike,
      // and default fields add nothing.
      int hash = 1;
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      hash ^= Parameters.GetHashCode();
      if (TitleLocalized != false) hash ^= TitleLocalized.GetHashCode();
      if (MessageLocalized != false) hash ^= MessageLocalized.GetHashCode();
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
      // Tag 10 is (field 1 << 3) | wire type 2, length-delimited.
      if (Title.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Title);
      }
      if (Message.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Message);
      }
      // The map is written between fields 2 and 4, keeping output in field-number order. An empty
      // map writes nothing.
      parameters_.WriteTo(ref output, _map_parameters_codec);
      if (TitleLocalized != false) {
        // Tag 32 is (4 << 3) | 0, a varint; a true flag encodes as one byte.
        output.WriteRawTag(32);
        output.WriteBool(TitleLocalized);
      }
      if (MessageLocalized != false) {
        output.WriteRawTag(40);
        output.WriteBool(MessageLocalized);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Title.Length != 0) {
        // One tag byte plus the length prefix and UTF-8 bytes. For example, Title "Hi" gives 1 +
        // (1 + 2) = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (Message.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      size += parameters_.CalculateSize(_map_parameters_codec);
      if (TitleLocalized != false) {
        // A tag byte plus a single varint byte for true.
        size += 1 + 1;
      }
      if (MessageLocalized != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SystemMessage other) {
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so merging can never reset a field here to "" or
      // false.
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      // Entries from other are added, and any key already present takes other's value.
      parameters_.MergeFrom(other.parameters_);
      if (other.TitleLocalized != false) {
        TitleLocalized = other.TitleLocalized;
      }
      if (other.MessageLocalized != false) {
        MessageLocalized = other.MessageLocalized;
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
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 closes a group, so parsing stops and returns to the enclosing reader.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not listed below is kept verbatim in _unknownFields so it can be written
            // back later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated occurrence of a scalar field overwrites the earlier one, so the last
            // value wins.
            Title = input.ReadString();
            break;
          }
          case 18: {
            Message = input.ReadString();
            break;
          }
          case 26: {
            // Each tag-26 record carries one entry and is merged into the existing map.
            parameters_.AddEntriesFrom(ref input, _map_parameters_codec);
            break;
          }
          case 32: {
            TitleLocalized = input.ReadBool();
            break;
          }
          case 40: {
            MessageLocalized = input.ReadBool();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
