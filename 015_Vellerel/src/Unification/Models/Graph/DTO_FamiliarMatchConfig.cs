/*
 * Holds an opponent avatar string and a deck Guid for the player.
 */
using System;

namespace Vellerel.Unification.Models.Graph;

public class DTO_FamiliarMatchConfig
{
	public string OpponentAvatar;

	public Guid PlayerPreconDeckId;
}
