/*
 * Names a deck by Guid with uint lists of cards added and removed.
 */
using System;
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Graph;

public class DTO_UpgradePacketConfig
{
	public Guid DeckId;

	public List<uint> CardsAdded;

	public List<uint> CardsRemoved;
}
