/*
 * Player data reply made of a Success flag, a ServerErrors code, a msg string and the PlayerData
 * payload. PlayerData holds the player's id and screen name, nullable attach and detach times,
 * gold, gems, wildcard counts by rarity, vault progress, and constructed and limited rank strings.
 */
using System;
using SelbeRel.Enums.System;

namespace Vellerel.Unification.Models.Player
{
  public class PlayerDataResponse
  {
    public bool          Success;
    public ServerErrors  code;
    public string        msg;
    public PlayerData    data;
  }

  public class PlayerData
  {
    public string     PlayerId;
    public DateTime?  FirstAttach;
    public DateTime?  LastAttach;
    public DateTime?  LastDetach;
    public bool       IsAttached;
    public string     ScreenName;
    public int        Gold;
    public int        Gems;
    public int        WildcardCommon;
    public int        WildcardUncommon;
    public int        WildcardRare;
    public int        WildcardMythic;
    public int        VaultProgress;
    public string     RankConstructed;
    public string     RankLimited;
  }
}
