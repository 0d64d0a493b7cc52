using System.Collections.Generic;
using GreClient.Rules;
using Alvivik.Ixrera.Gre.External.Messaging;
using Core.Shared.Code.DebugTools;
using Alvivik.Mtga.Cards.Database;
namespace GreClient.CardData
{
	[System.Flags]
	public enum AbilityState
	{
		None = 0,
		Normal = 1 << 0,
		Added = 1 << 1,
		Removed = 1 << 2,
		Exhausted = 1 << 3
	}

	// Currently must match gre proto enum, can't be assigned because that is runtime proto
	public enum CardArtSize
	{
		Normal = 0,
		Large = 1,
		Full = 2
	}

	public enum ExtraFrameDetailType
	{
		None,
		AFR_MOD_ModuleNumber,
		AFR_MOD_LevelRange
	}

	/// <summary>
	/// The comparer needs SetParams called before sorting, because ordering uses ability data.
	/// </summary>
	public interface IActionComparer : IComparer<Action>
	{
		void SetParams(IAbilityDataProvider abilityDatabase);
	}
}
