/*
 * A server push message. The constructor requires Type, and the other fields are optional payload
 * slots that keep their defaults until assigned. The slots cover match info, inventory, system
 * messages, direct challenge mismatch reasons, draft and pod queue updates, kill switches, static
 * content, campaign graph deltas, and lobby, gathering, challenge and tournament data.
 * SystemMessage holds a Title and Message, the TitleLocalized and MessageLocalized flags, and
 * string Parameters.
 */
using System.Collections.Generic;
using SelbeRel.Enums.Player;
using SelbeRel.Models.Network;
using Vellerel.Unification.Models.DirectChallenge;
using Vellerel.Unification.Models.Draft;

namespace Vellerel.Unification.Models.Player
{
  public class PushNotification
  {
    public ENotificationType                       Type;
    public ClientMatchInfoV2                   MatchInfoV3;

    public ClientMatchInfoV4                       MatchInfoV4;
    public InventoryInfo                           InventoryInfo;
    public byte[]                                  TencentSecurityBlob;
    [System.Obsolete("systemMessage is deprecated, please use SystemMessages instead.")]
    public SystemMessage                           systemMessage;
    /// <summary>
    /// The array form lets one push carry several system messages.
    /// </summary>
    public SystemMessage[]                         SystemMessages;
    public EMismatchReason[]                       DirectChallengeMismatchReasons;
    public DraftNotification                       DraftNotification;
    public PodQueueNotification                    PodQueueNotification;
    public DTO_KillSwitchNotification              KillSwitchNotification;
    public Event.StaticContentResponse             StaticContentNotification;
    public Unification.Models.Graph.CampaignGraphDeltas CampaignGraphDeltas;
    public LobbyNotification                       LobbyNotification;
    public GatheringNotification                   GatheringNotification;
    public ChallengeNotification                   ChallengeNotification;
    public TournamentNotification                  TournamentNotification;
    public TournamentState                         TournamentStateNotification;

    /// <summary>
    /// Only Type is set here, and every other field keeps its default until assigned.
    /// </summary>
    public PushNotification(ENotificationType type)
    {
      Type = type;
    }
  }

  public class SystemMessage
  {
    public string                     Title;
    public string                     Message;
    public Dictionary<string, string> Parameters;
    public bool                       TitleLocalized;
    public bool                       MessageLocalized;

    /// <summary>
    /// Leaves both localized flags false and Title, Message and Parameters null.
    /// </summary>
    public SystemMessage()
    {

    }

    /// <summary>
    /// Sets Title and Message; localized sets both TitleLocalized and MessageLocalized.
    /// </summary>
    public SystemMessage(string title, string message, bool localized)
    {
      // Parameters is not set by this constructor and stays null.
      Title = title;
      Message = message;
      TitleLocalized = localized;
      MessageLocalized = localized;
    }
  }
}
