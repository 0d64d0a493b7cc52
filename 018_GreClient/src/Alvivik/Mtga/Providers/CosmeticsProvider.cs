/*
 * Keeps the client's view of cosmetics: the catalog of everything offered, the set the player
 * owns, and the player's current selections. The owned set arrives through
 * SetPlayerOwnedCosmetics, either directly or after GetPlayerOwnedCosmetics succeeds. Each such
 * call rebuilds a per-art index of owned style variants, and the art-style queries read that
 * index. Selection setters call the cosmetics service first and update the local selections only
 * inside the success callback, storing the value from the server's reply. Most of those setters
 * also send a business event that records the new and the previous choice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using SharedClientCore.SharedClientCore.Code.Providers;
using Vellerel.Mtga;
using SelbeRel.Enums.Cosmetic;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Vellerel.Models.ClientBusinessEvents;
using Vellerel.Mtga.Inventory;
using Alvivik.Mtga.Network.ServiceWrappers;
using Alvivik.Mtga.Extensions;
// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMember.Global

namespace Alvivik.Mtga.Providers
{
	public class CosmeticsProvider : IOwnedCosmeticsProvider
	{
		/// <summary>
		/// Ordered default emote ids; this class only exposes the list and never reads it itself.
		/// </summary>
		public static readonly string[] DEFAULT_EMOTE_ORDER = new string[]
		{
			"Phrase_Basic_Hello",
			"Phrase_Basic_Nice_Thanks",
			"Phrase_Basic_Thinking_YourGo",
			"Phrase_Basic_Oops_Sorry",
			"Phrase_Basic_GoodGame"
		};

		// Art styles that are never picked even if owned
		private static readonly string[] EXCLUDED_STYLE_CODES = { "OM1", "OM1_DA" };

		private readonly ICosmeticsServiceWrapper _cosmeticsServiceWrapper;
		private Vellerel.Models.CosmeticsClient _availableCosmetics;
		/// <summary>
		/// Null until SetPlayerOwnedCosmetics runs; in that state every ownership check returns
		/// false and every owned list is empty.
		/// </summary>
		private Vellerel.Models.CosmeticsClient _playerOwnedCosmetics;

		private readonly IBILogger _biLogger;

		/// <summary>
		/// Lazily built from AvailableTitles by TitlesCatalog; null means it is rebuilt on the next
		/// read.
		/// </summary>
		private Dictionary<string, CosmeticTitleEntry> _titlesCatalog;

		/// <summary>
		/// Updated from server replies by the selection setters, or replaced as a whole by
		/// SetVanitySelections.
		/// </summary>
		public ClientVanitySelectionsV3 _vanitySelections = new ClientVanitySelectionsV3();

		// Maps art id to list of owned art styles for that card
		// This dictionary is only contains entries for arts that you own at least one card skin.
		private readonly Dictionary<uint, List<string>> _artIdToOwnedArtStyles = new Dictionary<uint, List<string>>();

		public CosmeticsProvider(ICosmeticsServiceWrapper cosmeticsServiceWrapper, IBILogger logger = null)
		{
			_cosmeticsServiceWrapper = cosmeticsServiceWrapper;
			_biLogger = logger;
		}

		public void SetAvailableCosmetics(Vellerel.Models.CosmeticsClient client)
		{
			_availableCosmetics = client;
			// Clearing the cache makes TitlesCatalog rebuild from the new catalog instead of
			// serving titles from the previous one.
			_titlesCatalog = null;
		}

		/// <summary>
		/// Each Available list falls back to a new empty list when no catalog is set, so anything
		/// added to that fallback is not kept.
		/// </summary>
		public List<CosmeticsAvatarEntry> AvailableAvatars => _availableCosmetics?.Avatars ?? new List<CosmeticsAvatarEntry>();

		public List<CosmeticPetEntry> AvailablePets => _availableCosmetics?.Pets ?? new List<CosmeticPetEntry>();

		public List<CosmeticsSleeveEntry> AvailableSleeves => _availableCosmetics?.Sleeves ?? new List<CosmeticsSleeveEntry>();

		public List<CosmeticEmoteEntry> AvailableEmotes => _availableCosmetics?.Emotes ?? new List<CosmeticEmoteEntry>();

		public List<Vellerel.Models.DTO_CosmeticArtStyleEntry> AvailableArtStyles =>
			_availableCosmetics?.ArtStyles ?? new List<Vellerel.Models.DTO_CosmeticArtStyleEntry>();

		public List<CosmeticTitleEntry> AvailableTitles => _availableCosmetics?.Titles ?? new List<CosmeticTitleEntry>();

		public IReadOnlyDictionary<string, CosmeticTitleEntry> TitlesCatalog
		{
			// Built once per catalog, keyed by title Id; ToDictionary throws if two titles share
			// an Id.
			get { return _titlesCatalog ?? (_titlesCatalog = AvailableTitles.ToDictionary(t => t.Id, t => t)); }
		}

		public bool IsPetAvailable(string petName, string petVariant)
		{
			// Pet ids are the name and variant joined by a dot, so name "cat" and variant "gold"
			// look up "cat.gold"; petSelectionToString uses the same form.
			var id = $"{petName}.{petVariant}";
			return _availableCosmetics?.Pets?.FirstOrDefault(p => p.Id == id) != null;
		}

		public void SetPlayerOwnedCosmetics(Vellerel.Models.CosmeticsClient client)
		{
			_playerOwnedCosmetics = client;
			// Clearing first removes art ids that are missing from the new set; a null client or
			// null ArtStyles leaves the index empty.
			_artIdToOwnedArtStyles.Clear();
			if (_playerOwnedCosmetics?.ArtStyles != null)
			{
				foreach (var artStyle in _playerOwnedCosmetics.ArtStyles)
				{
					if (!_artIdToOwnedArtStyles.ContainsKey(artStyle.ArtId))
					{
						_artIdToOwnedArtStyles[artStyle.ArtId] = new List<string>();
					}

					// Variants are grouped per ArtId in list order and repeats are kept, so two
					// entries for art 7 that both have variant X give [X, X].
					_artIdToOwnedArtStyles[artStyle.ArtId].Add(artStyle.Variant);
				}
			}
		}

		public bool IsEmoteOwned(string name)
		{
			// Linear scan of the owned list by Id, and the same holds for the other ownership
			// checks; false when no owned set or no matching list is loaded.
			return _playerOwnedCosmetics?.Emotes?.FirstOrDefault(e => e.Id == name) != null;
		}

		public bool IsAvatarOwned(string name)
		{
			return _playerOwnedCosmetics?.Avatars?.FirstOrDefault(a => a.Id == name) != null;
		}

		public bool IsPetOwned(string id)
		{
			return _playerOwnedCosmetics?.Pets?.FirstOrDefault(p => p.Id == id) != null;
		}

		public bool IsSleeveOwned(string name)
		{
			return _playerOwnedCosmetics?.Sleeves?.FirstOrDefault(s => s.Id == name) != null;
		}

		public bool IsArtStyleOwned(string name)
		{
			return _playerOwnedCosmetics?.ArtStyles?.FirstOrDefault(a => a.Id == name) != null;
		}

		public Promise<Vellerel.Models.CosmeticsClient> GetPlayerOwnedCosmetics()
		{
			// A successful fetch replaces the owned set and rebuilds the art index through the
			// success callback.
			return _cosmeticsServiceWrapper.GetPlayerCosmetics()
				.IfSuccess(p => SetPlayerOwnedCosmetics(p.Result));
		}

		/// <summary>
		/// The cast views the owned list without copying it; when the list is absent, a shared
		/// empty array is returned.
		/// </summary>
		public IReadOnlyList<CosmeticPetEntry> PlayerOwnedPets => (IReadOnlyList<CosmeticPetEntry>)_playerOwnedCosmetics?.Pets ?? Array.Empty<CosmeticPetEntry>();

		public IReadOnlyList<CosmeticsSleeveEntry> PlayerOwnedSleeves => (IReadOnlyList<CosmeticsSleeveEntry>)_playerOwnedCosmetics?.Sleeves ?? Array.Empty<CosmeticsSleeveEntry>();

		public IReadOnlyList<CosmeticEmoteEntry> PlayerOwnedEmotes => (IReadOnlyList<CosmeticEmoteEntry>)_playerOwnedCosmetics?.Emotes ?? Array.Empty<CosmeticEmoteEntry>();

		public IReadOnlyList<CosmeticsAvatarEntry> PlayerOwnedAvatars => (IReadOnlyList<CosmeticsAvatarEntry>)_playerOwnedCosmetics?.Avatars ?? Array.Empty<CosmeticsAvatarEntry>();

		public IReadOnlyList<Vellerel.Models.DTO_CosmeticArtStyleEntry> PlayerOwnedArtStyles =>
			(IReadOnlyList<Vellerel.Models.DTO_CosmeticArtStyleEntry>)_playerOwnedCosmetics?.ArtStyles ?? Array.Empty<Vellerel.Models.DTO_CosmeticArtStyleEntry>();

		public IReadOnlyList<CosmeticTitleEntry> PlayerOwnedTitles => (IReadOnlyList<CosmeticTitleEntry>)_playerOwnedCosmetics?.Titles ?? Array.Empty<CosmeticTitleEntry>();

		public bool TryGetOwnedArtStyles(uint artId, out List<string> ownedStyles)
		{
			// Returns the index's own list, so a caller that changes it also changes what OwnsSkin
			// and GetHighestTierCollectedArtStyle see; gives null and false when the art has no
			// owned styles.
			ownedStyles = _artIdToOwnedArtStyles.GetValueOrDefault(artId);
			return ownedStyles != null;
		}

		public bool OwnsSkin(uint artId, string cardSkin)
		{
			if (_artIdToOwnedArtStyles.TryGetValue(artId, out var ownedStyles) && ownedStyles.Contains(cardSkin))
			{
				return true;
			}

			return false;
		}

		public string GetHighestTierCollectedArtStyle(uint artId)
		{
			if (_artIdToOwnedArtStyles.TryGetValue(artId, out var ownedStyles))
			{
				// Except drops the excluded codes and any repeated variants, and the rest are
				// sorted by their ArtStyleTier value, highest first. A variant that is not an enum
				// name parses to 0, and the sort is stable, so ties keep index order. The result
				// is null if the art is unknown or every owned style is excluded.
				return ownedStyles.Except(EXCLUDED_STYLE_CODES).OrderByDescending(style =>
				{
					Enum.TryParse(style, out ArtStyleTier tier);
					return (int) tier;
				}).FirstOrDefault();
			}

			return null;
		}

		public void SetVanitySelections(ClientVanitySelectionsV3 vanitySelections)
		{
			_vanitySelections = vanitySelections;
		}

		public Promise<PreferredCosmetics> SetPetSelection(string name, string variant)
		{
			return _cosmeticsServiceWrapper.SetPetSelection(name, variant)
				.IfSuccess(p =>
				{
					// The event is sent before the assignment below because it reads the previous
					// selection as the old value; it records the requested id, while the stored
					// selection comes from the server reply.
					SendCosmeticDefaultBIMessage($"{name}.{variant}", petSelectionToString(_vanitySelections.petSelection),
						ClientCosmeticItemType.pet);
					// A reply with no pet clears the local selection rather than keeping the
					// requested one.
					if (p.Result.Pet == null)
					{
						_vanitySelections.petSelection = null;
					}
					else
					{
						_vanitySelections.petSelection = new ClientPetSelection
						{
							name = p.Result.Pet.Name,
							variant = p.Result.Pet.Variant,
						};
					}
				});
		}

		public Promise<PreferredCosmetics> SetAvatarSelection(string name)
		{
			return _cosmeticsServiceWrapper.SetAvatarSelection(name)
				.IfSuccess(p =>
				{
					SendCosmeticDefaultBIMessage(name, _vanitySelections.avatarSelection, ClientCosmeticItemType.avatar);

					// Stores the server's avatar id, or null when the reply has none.
					_vanitySelections.avatarSelection = p.Result.Avatar?.Id;
				});
		}

		public Promise<PreferredCosmetics> SetCardbackSelection(string name)
		{
			return _cosmeticsServiceWrapper.SetCardbackSelection(name)
				.IfSuccess(p =>
				{
					SendCosmeticDefaultBIMessage(name, _vanitySelections.cardBackSelection, ClientCosmeticItemType.cardback);
					_vanitySelections.cardBackSelection = p.Result.Sleeve?.Id;
				});
		}

		public Promise<PreferredCosmetics> SetEmoteSelections(List<string> emoteSelections)
		{
			// Unlike the other setters, this one sends no business event; a reply without emotes
			// stores an empty list.
			return _cosmeticsServiceWrapper.SetEmotesSelection(emoteSelections)
				.IfSuccess(promise => { _vanitySelections.emoteSelections = promise.Result.Emotes?.Select(o => o.Id).ToList() ?? new List<string>(); });
		}

		public Promise<PreferredCosmetics> SetTitleSelection(string titleId)
		{
			return _cosmeticsServiceWrapper.SetTitleSelection(titleId)
				.IfSuccess(p =>
				{
					SendCosmeticDefaultBIMessage(titleId, _vanitySelections.titleSelection, ClientCosmeticItemType.title);
					_vanitySelections.titleSelection = p.Result.Title?.Id;
				});
		}

		public void SetAvatarBasedOnEvent(string eventName)
		{
			// Only suggest something if the player has not set any avatar yet
			if (!string.IsNullOrWhiteSpace(PlayerAvatarSelection))
			{
				return;
			}

			// Event names outside the five cases change nothing. The promise from
			// SetAvatarSelection is not waited on, so the stored avatar only changes once the
			// service replies.
			switch (eventName)
			{
				case "red":
					SetAvatarSelection("Avatar_Basic_ChandraNalaar");
					break;
				case "white":
					SetAvatarSelection("Avatar_Basic_AjaniGoldmane");
					break;
				case "black":
					SetAvatarSelection("Avatar_Basic_LilianaVess");
					break;
				case "blue":
					SetAvatarSelection("Avatar_Basic_JaceBeleren");
					break;
				case "green":
					SetAvatarSelection("Avatar_Basic_VivienReid");
					break;
			}
		}

		public ClientPetSelection PlayerPetSelection => _vanitySelections?.petSelection;

		/// <summary>
		/// Missing selections read as an empty string, which the IsNullOrWhiteSpace test in
		/// SetAvatarBasedOnEvent treats as no avatar.
		/// </summary>
		public string PlayerAvatarSelection => _vanitySelections?.avatarSelection ?? String.Empty;

		public string PlayerCardbackSelection => _vanitySelections?.cardBackSelection ?? String.Empty;

		public List<string> PlayerEmoteSelections => _vanitySelections?.emoteSelections ?? new List<string>();

		public string PlayerTitleSelection => _vanitySelections?.titleSelection ?? String.Empty;

		private void SendCosmeticDefaultBIMessage(string newCosmetic, string oldCosmetic, ClientCosmeticItemType cosmeticType)
		{
			SetDefaultVanity eventPayload = new SetDefaultVanity
			{
				EventTime = DateTime.UtcNow,
				VanityType = cosmeticType.ToString(),
				VanityName = newCosmetic,
				PrevVanityName = oldCosmetic,
				SelectionMethod = ""
			};
			// Without a logger the payload is built and then dropped.
			_biLogger?.Send(ClientBusinessEventType.SetDefaultVanity, eventPayload);
		}

		private string petSelectionToString(ClientPetSelection petSelection)
		{
			if (petSelection == null)
			{
				return null;
			}

			return $"{petSelection.name}.{petSelection.variant}";
		}
	}
}
