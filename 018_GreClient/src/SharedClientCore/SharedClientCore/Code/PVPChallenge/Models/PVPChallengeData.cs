/*
 * Holds one player-versus-player challenge: its id, status, title, owner, invites, joined players
 * and match settings. Invites and players are dictionaries keyed by string. The local player is
 * found by looking up LocalPlayerId in ChallengePlayers, and the opponent is the first entry under
 * any other key. ToString writes the whole object out as indented JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Vellerel.Mtga.Inventory;
using Alvivik.Mtga.Network.ServiceWrappers;
using Newtonsoft.Json;

namespace SharedClientCore.SharedClientCore.Code.PVPChallenge.Models;

public class PVPChallengeData
{
    public Guid ChallengeId;
    public ChallengeStatus Status;
    public string ChallengeTitle;
    public string ChallengeOwnerId;

    public string LocalPlayerId;
    public string LocalPlayerDisplayName;
    
    public Dictionary<string, ChallengeInvite> Invites;

    public Dictionary<string, ChallengePlayer> ChallengePlayers;

    public WhoPlaysFirst StartingPlayer;
    public ChallengeMatchTypes MatchType;
    public bool IsBestOf3;

    public string Mode { get { return MatchType.ToString(); } }
    
    /// <summary>
    /// Starts at -1 and DateTime.MinValue and keeps those values until something assigns them.
    /// </summary>
    public int MatchLaunchCountdown = -1;
    public DateTime MatchLaunchDateTime = DateTime.MinValue;

    /// <summary>
    /// IsChallengeFull compares against this limit, so with the default of 2 the challenge counts
    /// as full once two players are present.
    /// </summary>
    public int ChallengeLimit = 2;
    
    public PVPChallengeData()
    {
        // Each new instance gets its own random id until a caller overwrites it.
        ChallengeId = Guid.NewGuid();
        Invites = new Dictionary<string, ChallengeInvite>();
        ChallengePlayers = new Dictionary<string, ChallengePlayer>();
    }
    
    /// <summary>
    /// Returns null when no player has LocalPlayerId, whereas GetLocalPlayer throws
    /// KeyNotFoundException in that case. Both throw if LocalPlayerId is null.
    /// </summary>
    public ChallengePlayer LocalPlayer => ChallengePlayers.GetValueOrDefault(LocalPlayerId);

    /// <summary>
    /// With more than one other player, this takes whichever one the dictionary yields first. With
    /// none, the default pair makes both properties null.
    /// </summary>
    public string OpponentFullName => ChallengePlayers.FirstOrDefault(pair => pair.Key != LocalPlayerId).Value?.FullDisplayName;
    public string OpponentPlayerId => ChallengePlayers.FirstOrDefault(pair => pair.Key != LocalPlayerId).Key;

    public bool IsChallengeFull => ChallengePlayers.Count >= ChallengeLimit;

    public ChallengePlayer GetLocalPlayer()
    {
        return ChallengePlayers[LocalPlayerId];
    }
    public override string ToString()
    {
        return JsonConvert.SerializeObject(this, Formatting.Indented);
    }
}

public class ChallengePlayer
{
    public string PlayerId;
    public string FullDisplayName;
    public PlayerStatus PlayerStatus;
    public ClientVanitySelectionsV3 Cosmetics;
    public uint DeckArtId;
    public uint DeckTileId;
    public Guid DeckId;

    public int TeamId;
}

public class ChallengeInvite
{
    public ChallengePlayer Sender;
    public ChallengePlayer Recipient;
    public InviteStatus Status;
    public DateTime InviteSentTime;
}
