#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Lobby.proto</summary>
  public static class LobbyReflection {

    #region Descriptor
    /// <summary>File descriptor for Lobby.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Building this descriptor reads LobbyPlayerReflection.Descriptor, so that schema is
    /// initialised first.
    /// </summary>
    static LobbyReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgtMb2JieS5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yaxoR",
            "TG9iYnlQbGF5ZXIucHJvdG8ifgoFTG9iYnkSDwoHTG9iYnlJZBgBIAEoCRIR",
            "CglMb2JieU5hbWUYAiABKAkSOgoHUGxheWVycxgDIAMoCzIpLldpemFyZHMu",
            "QXJlbmEuTW9kZWxzLk5ldHdvcmsuTG9iYnlQbGF5ZXISFQoNT3duZXJQbGF5",
            "ZXJJZBgEIAEoCWIGcHJvdG8z"));
      // The names array follows field numbers 1 to 4. Reordering it would bind properties to the
      // wrong fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.LobbyPlayerReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.Lobby), global::SelbeRel.Models.Network.Lobby.Parser, new[]{ "LobbyId", "LobbyName", "Players", "OwnerPlayerId" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  /// <summary>
  /// Details of a lobby a player may be inside. Can also provides list of other players in the lobby.
  /// </summary>
  public sealed partial class Lobby : pb::IMessage<Lobby> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Lobby() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Lobby(Lobby other) : this() {
      // The strings are shared, which is safe to do because they are immutable. The player list is
      // cloned element by element so the copies stay independent.
      lobbyId_ = other.lobbyId_;
      lobbyName_ = other.lobbyName_;
      players_ = other.players_.Clone();
      ownerPlayerId_ = other.ownerPlayerId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Lobby Clone() {
      return new Lobby(this);
    }

    /// <summary>Field number for the "LobbyId" field.</summary>
    public const int LobbyIdFieldNumber = 1;
    /// <summary>
    /// Defaults to "" when the field is absent. Null is rejected by the setter.
    /// </summary>
    private string lobbyId_ = "";
    /// <summary>
    ///internal identification for the lobby on the client
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LobbyId {
      get { return lobbyId_; }
      set {
        // Throws ArgumentNullException on null.
        lobbyId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LobbyName" field.</summary>
    public const int LobbyNameFieldNumber = 2;
    private string lobbyName_ = "";
    /// <summary>
    ///name of the lobby we can join
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LobbyName {
      get { return lobbyName_; }
      set {
        lobbyName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Players" field.</summary>
    public const int PlayersFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2: each player is written as its own length-delimited LobbyPlayer
    /// record under field 3.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.LobbyPlayer> _repeated_players_codec
        = pb::FieldCodec.ForMessage(26, global::SelbeRel.Models.Network.LobbyPlayer.Parser);
    /// <summary>
    /// Readonly and never null. An empty list means no players were included, not that the lobby is
    /// known to be empty.
    /// </summary>
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.LobbyPlayer> players_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.LobbyPlayer>();
    /// <summary>
    ///list of players in the lobby
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.LobbyPlayer> Players {
      get { return players_; }
    }

    /// <summary>Field number for the "OwnerPlayerId" field.</summary>
    public const int OwnerPlayerIdFieldNumber = 4;
    /// <summary>
    /// Defaults to "". Nothing here checks that it matches a PlayerId in Players.
    /// </summary>
    private string ownerPlayerId_ = "";
    /// <summary>
    ///player id of the owning player (all options in the lobby are controlled by owner)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OwnerPlayerId {
      get { return ownerPlayerId_; }
      set {
        ownerPlayerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
  }
  #endregion

}

#endregion Designer generated code
