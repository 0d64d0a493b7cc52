/*
 * Carries a challenge name and a challenge password, both strings, and converts them to and from
 * the protobuf binary wire format. Writing flows from WriteTo through the output stream into
 * InternalWriteTo, and reading from MergeFrom(CodedInputStream) into InternalMergeFrom. Clone,
 * Equals, GetHashCode and MergeFrom(ChallengeCreateReq) all treat the two strings the same way. An
 * empty string counts as unset: it is not written, sized or hashed, and it never overwrites on
 * merge. Unrecognised input fields are kept in _unknownFields and emitted again after the known
 * ones.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class ChallengeCreateReq : pb::IMessage<ChallengeCreateReq>, pb::IBufferMessage {
    /// <summary>
    /// A single parser shared by all callers; its factory builds an empty instance that parsing
    /// then fills.
    /// </summary>
    private static readonly pb::MessageParser<ChallengeCreateReq> _parser = new pb::MessageParser<ChallengeCreateReq>(() => new ChallengeCreateReq());
    /// <summary>
    /// Null until an unrecognised field is met; every method that reads it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChallengeCreateReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.ChallengeCreateReqReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChallengeCreateReq() {
      // Hook for another part of this partial class; C# drops the call when no part gives the
      // method a body.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChallengeCreateReq(ChallengeCreateReq other) : this() {
      // Immutable strings are shared by reference, while the unknown fields are cloned so the copy
      // does not share them.
      challengeName_ = other.challengeName_;
      challengePassword_ = other.challengePassword_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChallengeCreateReq Clone() {
      return new ChallengeCreateReq(this);
    }

    /// <summary>Field number for the "ChallengeName" field.</summary>
    public const int ChallengeNameFieldNumber = 1;
    private string challengeName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChallengeName {
      get { return challengeName_; }
      set {
        // Null throws ArgumentNullException, so neither string is ever null and the Length checks
        // need no guard.
        challengeName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ChallengePassword" field.</summary>
    public const int ChallengePasswordFieldNumber = 2;
    private string challengePassword_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChallengePassword {
      get { return challengePassword_; }
      set {
        challengePassword_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChallengeCreateReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChallengeCreateReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The != operator on strings compares them ordinally, so names that differ only in case make
      // the requests unequal.
      if (ChallengeName != other.ChallengeName) return false;
      if (ChallengePassword != other.ChallengePassword) return false;
      // Static object.Equals counts two null sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings are left out of the XOR, which starts from 1, so a default request with no
      // unknown fields hashes to 1.
      if (ChallengeName.Length != 0) hash ^= ChallengeName.GetHashCode();
      if (ChallengePassword.Length != 0) hash ^= ChallengePassword.GetHashCode();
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
      if (ChallengeName.Length != 0) {
        // Tag 10 is field 1, length-delimited: (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteString(ChallengeName);
      }
      if (ChallengePassword.Length != 0) {
        // Tag 18 is field 2, length-delimited: (2 << 3) | 2. Field-number order is kept, so the
        // name comes before the password.
        output.WriteRawTag(18);
        output.WriteString(ChallengePassword);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ChallengeName.Length != 0) {
        // One tag byte plus the length prefix plus the UTF-8 bytes. Example: the name "abc" adds 1
        // + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChallengeName);
      }
      if (ChallengePassword.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChallengePassword);
      }
      // Must match InternalWriteTo byte for byte, because the library sizes its output from this
      // value.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChallengeCreateReq other) {
      if (other == null) {
        return;
      }
      // An empty string in other counts as unset and never overwrites this message, so a merge
      // cannot clear a field.
      if (other.ChallengeName.Length != 0) {
        ChallengeName = other.ChallengeName;
      }
      if (other.ChallengePassword.Length != 0) {
        ChallengePassword = other.ChallengePassword;
      }
      // Unknown fields from both messages are combined; the result stays null only if both were
      // null.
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
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // An unrecognised tag is stored rather than dropped, so a later write reproduces it.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            ChallengeName = input.ReadString();
            break;
          }
          case 18: {
            // If a tag repeats in the input, the last value read wins.
            ChallengePassword = input.ReadString();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
