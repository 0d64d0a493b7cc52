/*
 * Plain data for one deck-building format: set lists, per-title id lists, count quotas per card
 * and per zone, and three enum settings stored as raw ints that FormatConfigInfoLogic converts to
 * and from their enum types.
 */
using System;
using System.Collections.Generic;
using SelbeRel.Enums.Format;

namespace Vellerel.Unification.Models.Format;

[Obsolete("Prefer FormatConfigInfo protobuf model for DTO")]
public class FormatConfigInfo
{
	public string name;

	public List<string> sets;

	public List<string> legalSets;

	public List<string> filterSets;

	public List<uint> bannedTitleIds;

	public List<uint> suspendedTitleIds;

	public List<uint> allowedTitleIds;

	public List<uint> supressedTitleIds;

	public Dictionary<uint, Quota> individualCardQuotas;

	/// <summary>
	/// Holds a CardCountRule as its int value; read and write it through Get_CardCountRestriction
	/// and Set_CardCountRestriction, not directly.
	/// </summary>
	public int CardCountRestrictionInternal;

	public int FormatTypeInternal;

	public Quota mainDeckQuota;

	public Quota sideBoardQuota;

	public Quota commandZoneQuota;

	public int SideboardBehaviorInternal;

	public bool useRebalancedCards;

	public List<uint> AllowedCommanderTitleIds;
}
