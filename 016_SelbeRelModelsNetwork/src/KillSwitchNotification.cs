/*
 * Carries two maps from string keys to bool flags, KillSwitches and UxKillSwitches, as one
 * protobuf message. The reflection class decodes an embedded descriptor in its static constructor
 * and registers the message class with its Parser and both field names. The message keeps each map
 * in a readonly field behind a getter with no setter, so callers change entries in place rather
 * than swap maps. Clone builds a copy through the copy constructor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from KillSwitchNotification.proto</summary>
  public static class KillSwitchNotificationReflection {

    #region Descriptor
    /// <summary>File descriptor for KillSwitchNotification.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before Descriptor is first read. The empty dependency array means this descriptor
    /// is built without loading any other descriptor.
    /// </summary>
    static KillSwitchNotificationReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChxLaWxsU3dpdGNoTm90aWZpY2F0aW9uLnByb3RvEhxXaXphcmRzLkFyZW5h",
            "Lk1vZGVscy5OZXR3b3JrIsQCChZLaWxsU3dpdGNoTm90aWZpY2F0aW9uElwK",
            "DEtpbGxTd2l0Y2hlcxgBIAMoCzJGLldpemFyZHMuQXJlbmEuTW9kZWxzLk5l",
            "dHdvcmsuS2lsbFN3aXRjaE5vdGlmaWNhdGlvbi5LaWxsU3dpdGNoZXNFbnRy",
            "eRJgCg5VeEtpbGxTd2l0Y2hlcxgCIAMoCzJILldpemFyZHMuQXJlbmEuTW9k",
            "ZWxzLk5ldHdvcmsuS2lsbFN3aXRjaE5vdGlmaWNhdGlvbi5VeEtpbGxTd2l0",
            "Y2hlc0VudHJ5GjMKEUtpbGxTd2l0Y2hlc0VudHJ5EgsKA2tleRgBIAEoCRIN",
            "CgV2YWx1ZRgCIAEoCDoCOAEaNQoTVXhLaWxsU3dpdGNoZXNFbnRyeRILCgNr",
            "ZXkYASABKAkSDQoFdmFsdWUYAiABKAg6AjgBYgZwcm90bzM="));
      // Each name binds a field to the property of that name. The two nulls stand for the map
      // entry types, which are read through MapField and get no class of their own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.KillSwitchNotification), global::SelbeRel.Models.Network.KillSwitchNotification.Parser, new[]{ "KillSwitches", "UxKillSwitches" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, null, })
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class KillSwitchNotification : pb::IMessage<KillSwitchNotification> {

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KillSwitchNotification() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KillSwitchNotification(KillSwitchNotification other) : this() {
      // Clone gives the copy its own map. Adding, removing or flipping keys on one object then
      // leaves the other unchanged, and the entries hold only strings and bools.
      killSwitches_ = other.killSwitches_.Clone();
      uxKillSwitches_ = other.uxKillSwitches_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KillSwitchNotification Clone() {
      return new KillSwitchNotification(this);
    }

    /// <summary>Field number for the "KillSwitches" field.</summary>
    public const int KillSwitchesFieldNumber = 1;
    /// <summary>
    /// Tags are (field number &lt;&lt; 3) | wire type. Key tag 10 is field 1, length-delimited.
    /// Value tag 16 is field 2, varint. The entry tag 10 puts each key/value pair on field 1,
    /// matching KillSwitchesFieldNumber.
    /// </summary>
    private static readonly pbc::MapField<string, bool>.Codec _map_killswitches_codec
        = new pbc::MapField<string, bool>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForBool(16), 10);
    /// <summary>
    /// Readonly and created with the object, so KillSwitches can be read and filled without a null
    /// check. Setting a key that is already present replaces its bool.
    /// </summary>
    private readonly pbc::MapField<string, bool> killSwitches_ = new pbc::MapField<string, bool>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, bool> KillSwitches {
      get { return killSwitches_; }
    }

    /// <summary>Field number for the "UxKillSwitches" field.</summary>
    public const int UxKillSwitchesFieldNumber = 2;
    /// <summary>
    /// The key and value codecs are the same as for the first map. Only the entry tag changes, to
    /// 18, which is (2 &lt;&lt; 3) | 2, placing each pair on field 2.
    /// </summary>
    private static readonly pbc::MapField<string, bool>.Codec _map_uxkillswitches_codec
        = new pbc::MapField<string, bool>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForBool(16), 18);
    private readonly pbc::MapField<string, bool> uxKillSwitches_ = new pbc::MapField<string, bool>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, bool> UxKillSwitches {
      get { return uxKillSwitches_; }
    }

  }

  #endregion

}

#endregion Designer generated code
