/*
 * Defines draft responses and notifications. BotDraftResponse reports a bot draft's state using
 * string card lists. DraftNotification and PickResponse share TableInfo, PickInfo and PackInfo,
 * which carry integer card ids. PodQueueNotification reports how full a pod is and who is in it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using SelbeRel.Enums.Card;

namespace Vellerel.Unification.Models.Draft
{
    public class BotDraftResponse
    {
        /// <summary>
        /// Null card or style lists are replaced with empty lists so readers can iterate them
        /// without null checks; numCardsToPick defaults to 1, and pickedStyles may be left out.
        /// </summary>
        public BotDraftResponse(BotDraftCmdResult result, string eventName, DraftStatus draftStatus, int packNumber, int pickNumber, List<string> draftPack, List<string> packStyles, List<string> pickedCards, List<string> pickedStyles = null, int numCardsToPick = 1)
        {
            Result = result;
            EventName = eventName;
            DraftStatus = draftStatus;
            PackNumber = packNumber;
            PickNumber = pickNumber;
            NumCardsToPick = numCardsToPick;

            DraftPack = draftPack ?? new List<string>();
            PackStyles = packStyles ?? new List<string>();
            PickedCards = pickedCards ?? new List<string>();
            PickedStyles = pickedStyles ?? new List<string>();
        }

        /// <summary>
        /// StringEnumConverter writes Result and DraftStatus to JSON as enum member names instead
        /// of numbers, and reads them back from names.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public BotDraftCmdResult Result { get; set; }
        public string EventName { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public DraftStatus DraftStatus { get; set; }
        public int PackNumber { get; set; }
        public int PickNumber { get; set; }
        public int NumCardsToPick { get; set; }
        public List<string> DraftPack { get; set; }
        public List<string> PackStyles { get; set; }
        public List<string> PickedCards { get; set; }
        public List<string> PickedStyles { get; set; }
    }

    public class DraftNotification
    {
        public string DraftId;
        public EDraftNotificationType Type;
        public string EventName;
        public int TimeoutSec;
        public int NumReady;
        public TableInfo TableInfo;
        public PickInfo PickInfo;
        public PackInfo PackInfo;
    }

    public class PackInfo
    {
        public List<int> NegNeighborPacks;
        public List<int> PosNeighborPacks;
        public List<int> SelfPacks;
    }

    public class PickInfo
    {
        public List<int> PackCards;
        public int NumCardsToPick;
        public List<int> SuggestedCards;
        public int TimeoutSec;
        public EDirection PassDirection;
        public int SelfPack;
        public int SelfPick;
        public List<string> PackStyles;
    }

    /// <summary>
    /// Carries the same three info objects as DraftNotification, plus two separate flags: one for
    /// whether picking is finished and one for whether this pick succeeded.
    /// </summary>
    public class PickResponse
    {
        public bool IsPickingCompleted;
        public bool IsPickSuccessful;
        public TableInfo TableInfo;
        public PickInfo PickInfo;
        public PackInfo PackInfo;
    }

    public class PlayerInfo
    {
        public const string NO_AVATAR = "UNKNOWN";
        public string ScreenName;
        public string Avatar;
    }

    /// <summary>
    /// NumInPod against PodCapacity gives how full the pod is, for example 6 of 8; PlayerDetails
    /// lists who has joined.
    /// </summary>
    public class PodQueueNotification
    {
        public string EventId;
        public int NumInPod;
        public int PodCapacity;
        public List<PodQueuePlayerDetails> PlayerDetails;
    }
    public class PodQueuePlayerDetails
    {
        public string ScreenName;
        public string Avatar;
    }

    /// <summary>
    /// Lists the players, this player's seat and pack, and the cards picked so far with their
    /// styles.
    /// </summary>
    public class TableInfo
    {
        public List<PlayerInfo> Players;
        public int SelfSeat;
        public int SelfPack;
        public List<int> PickedCards;
        public List<string> PickedStyles;
    }

    public class TablePacksResponse
    {
        public List<List<int>> PacksBySeat;
    }
}
