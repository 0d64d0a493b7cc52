/*
 * Links each visible card to its visible parent. It sets Parent, adds the card to the parent's
 * Children once, and gives the card the parent's skin code when its own is empty. For ability
 * objects whose ability record carries the CopyAbilityWordsFromParent tag, it also appends the
 * parent's active ability words. Cards whose ParentId isn't in VisibleCards stay unlinked.
 */
using System.Linq;
using Alvivik.Mtga.Cards.Database;
using Alvivik.Ixrera.Gre.External.Messaging;
namespace GreClient.Rules.CardReferenceHandlers
{
	public class ParentChildReferenceHandler : ICardReferenceHandler
	{
		private readonly IAbilityDataProvider _abilityProvider;

		/// <summary>
		/// The provider is only used to look up ability records by GrpId for the tag check.
		/// </summary>
		public ParentChildReferenceHandler(IAbilityDataProvider abilityProvider)
		{
			_abilityProvider = abilityProvider;
		}

		public void SetupReferences(MtgGameState gameState)
		{
			foreach (var item in gameState.VisibleCards)
			{
				MtgCardInstance value = item.Value;
				if (!gameState.VisibleCards.TryGetValue(value.ParentId, out var parentInstance))
				{
					continue;
				}
				value.Parent = parentInstance;
				// The Contains check keeps Children free of duplicates when the same parent is
				// reached more than once.
				if (!parentInstance.Children.Contains(value))
				{
					parentInstance.Children.Add(value);
				}
				if (string.IsNullOrEmpty(value.SkinCode) && !string.IsNullOrEmpty(value.Parent.SkinCode))
				{
					value.SkinCode = value.Parent.SkinCode;
				}
				if (value.ObjectType == GameObjectType.Ability && _abilityProvider.TryGetAbilityRecordById(value.GrpId, out var abilityRecord) && abilityRecord.Tags.Contains(MetaDataTag.CopyAbilityWordsFromParent))
				{
					value.ActiveAbilityWords.AddRange(parentInstance.ActiveAbilityWords);
				}
			}
		}
	}
}
