// Stand-in for the game's front door, part two (with FrontDoorServer.cs): the player's cosmetics
// (owned set, preferred selections, which only owned items may be), custom tokens and achievements
// in the start data, the inbox (letters read, gold attachments claimed once into the inventory)
// and static content sent only where the client's hash is not the current one.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Google.Protobuf.WellKnownTypes;
using Newtonsoft.Json;
using SelbeRel.Enums.Player;
using SelbeRel.Enums.Store;
using SelbeRel.Enums.System;
using SelbeRel.Protocol;
using Net = SelbeRel.Models.Network;
using Dto = Vellerel.Unification.Models.Player;
using Vellerel.Unification.Models.Event;
using Vellerel.Unification.Models.FrontDoor;
using Cmd = SelbeRel.Protocol.Cmd;
using CmdType = SelbeRel.Models.Network.CmdType;

namespace Stubs.GameServer
{
	public sealed partial class FrontDoorAccount
	{
		public AccountCosmetics Cosmetics = new AccountCosmetics();
		public Dictionary<string, int> CustomTokens = new Dictionary<string, int>();
		public List<AccountToken> TokenDefinitions = new List<AccountToken>();
		/// <summary>Achievements ready to claim, as "graph/node".</summary>
		public List<string> ClaimableAchievements = new List<string>();
		public List<AccountLetter> Letters = new List<AccountLetter>();
		public List<uint> EmergencyBans = new List<uint>();
	}

	/// <summary>Owned cosmetics by id (a pet as "name.variant") and the selections.</summary>
	public sealed class AccountCosmetics
	{
		public List<string> Avatars = new List<string>();
		public List<string> Sleeves = new List<string>();
		public List<string> Pets = new List<string>();
		public List<string> Emotes = new List<string>();
		public List<string> Titles = new List<string>();
		public string Avatar;
		public string Sleeve;
		public string Pet;
		public string Title;
		public List<string> EmoteSelection = new List<string>();
	}

	public sealed class AccountToken
	{
		public string TokenId;
		public ClientTokenType Type;
		public DateTime Expires;
	}

	public sealed class AccountLetter
	{
		public Guid Id;
		public string Title;
		public string Body;
		public int Gold;
		public DateTime Created;
		public DateTime? Read;
		public DateTime? Claimed;
	}

	public sealed partial class FrontDoorServer
	{
		/// <summary>The cosmetics, inbox and static-content commands.</summary>
		private void AnswerSocial(Cmd cmd, Response response)
		{
			var cosmetics = Account.Cosmetics;
			switch (cmd.Type)
			{
				case CmdType.CosmeticsGetPlayerOwnedCosmetics:
					SetProtobuf(response, new Net.GetPlayerOwnedCosmeticsResp { OwnedCosmetics = OwnedCosmetics() });
					break;
				case CmdType.CosmeticsGetPreferredCosmetics:
					SetProtobuf(response, Preferred());
					break;
				case CmdType.CosmeticsSetPreferredAvatar:
					Select(cosmetics.Avatars, Json<Vellerel.Models.SetPreferredAvatarCosmeticRequest>(cmd).Id, id => cosmetics.Avatar = id, response);
					break;
				case CmdType.CosmeticsSetPreferredSleeve:
					Select(cosmetics.Sleeves, Json<Vellerel.Models.SetPreferredSleeveCosmeticRequest>(cmd).Id, id => cosmetics.Sleeve = id, response);
					break;
				case CmdType.CosmeticsSetPreferredPet:
					Select(cosmetics.Pets, Json<Vellerel.Models.SetPreferredPetCosmeticRequest>(cmd).Id, id => cosmetics.Pet = id, response);
					break;
				case CmdType.CosmeticsSetPreferredTitle:
					Select(cosmetics.Titles, Json<Vellerel.Models.SetPreferredTitleCosmeticRequest>(cmd).Id, id => cosmetics.Title = id, response);
					break;
				case CmdType.CosmeticsSetPreferredEmotes:
					var emotes = Json<Vellerel.Models.SetPreferredEmotesCosmeticRequest>(cmd).Ids ?? new List<string>();
					string notOwned = emotes.FirstOrDefault(e => !cosmetics.Emotes.Contains(e));
					if (notOwned != null)
					{
						Fail(response, ServerErrors.InvalidRequest, $"Emote {notOwned} is not owned.");
						break;
					}
					cosmetics.EmoteSelection = emotes.Distinct().ToList();
					SetProtobuf(response, Preferred());
					break;
				case CmdType.GetPlayerInbox:
					var inbox = new Net.GetPlayerInboxResp();
					inbox.Inbox.AddRange(Account.Letters.Select(ProtoLetter));
					SetProtobuf(response, inbox);
					break;
				case CmdType.MarkLetterRead:
					var read = FindLetter(Guid.TryParse(Proto<Net.MarkLetterReadReq>(cmd).LetterIdInternal, out var readId) ? readId : Guid.Empty, response);
					if (read != null)
					{
						read.Read ??= DateTime.UtcNow;
						SetProtobuf(response, new Net.MarkLetterReadResp { ModifiedLetter = ProtoLetter(read) });
					}
					break;
				case CmdType.ClaimAttachment:
					ClaimAttachment(FindLetter(Proto<Net.ClaimAttachmentReq>(cmd).LetterId, response), response);
					break;
				case CmdType.StaticContent:
					SetJson(response, StaticContent(Json<StaticContentReq>(cmd)));
					break;
			}
		}

		/// <summary>Adds the cosmetics, custom tokens and achievements to the start data.</summary>
		private void AddSocialStartData(Net.StartHookResponseV2 response)
		{
			response.PreferredCosmetics = Preferred();
			response.PreferredCosmeticsCacheVersion = 1;
			response.InventoryInfo.CustomTokens.Add(Account.CustomTokens);
			response.TokenDefinitionsCacheVersion = 1;
			response.TokenDefinitions.AddRange(Account.TokenDefinitions.Select(t => new Net.TokenDefinition { TokenId = t.TokenId, TokenType = t.Type, ExpirationDate = DateTime.SpecifyKind(t.Expires, DateTimeKind.Utc), HeaderLocKey = "Token/" + t.TokenId }));
			response.HomePageAchievements = new Net.HomePageAchievements();
			response.HomePageAchievements.Claimable.AddRange(Account.ClaimableAchievements.Select(a => new Net.GraphIdNodeId { GraphId = a.Split('/')[0], NodeId = a.Split('/')[1] }));
		}

		private void Select(List<string> owned, string id, Action<string> select, Response response)
		{
			if (id == null || !owned.Contains(id))
			{
				Fail(response, ServerErrors.InvalidRequest, $"{id} is not owned.");
				return;
			}
			select(id);
			SetProtobuf(response, Preferred());
		}

		private Net.CosmeticsClient OwnedCosmetics()
		{
			var cosmetics = Account.Cosmetics;
			var owned = new Net.CosmeticsClient();
			owned.Avatars.AddRange(cosmetics.Avatars.Select(Avatar));
			owned.Sleeves.AddRange(cosmetics.Sleeves.Select(Sleeve));
			owned.Pets.AddRange(cosmetics.Pets.Select(Pet));
			owned.Emotes.AddRange(cosmetics.Emotes.Select(Emote));
			owned.Titles.AddRange(cosmetics.Titles.Select(Title));
			return owned;
		}

		private Net.PreferredCosmetics Preferred()
		{
			var cosmetics = Account.Cosmetics;
			var preferred = new Net.PreferredCosmetics
			{
				Avatar = cosmetics.Avatar == null ? null : Avatar(cosmetics.Avatar),
				Sleeve = cosmetics.Sleeve == null ? null : Sleeve(cosmetics.Sleeve),
				Pet = cosmetics.Pet == null ? null : Pet(cosmetics.Pet),
				Title = cosmetics.Title == null ? null : Title(cosmetics.Title)
			};
			preferred.Emotes.AddRange(cosmetics.EmoteSelection.Select(Emote));
			return preferred;
		}

		private static Net.CosmeticsAvatarEntry Avatar(string id) => new Net.CosmeticsAvatarEntry { Id = id };

		private static Net.CosmeticsSleeveEntry Sleeve(string id) => new Net.CosmeticsSleeveEntry { Id = id };

		private static Net.CosmeticPetEntry Pet(string id) => new Net.CosmeticPetEntry { Id = id, Name = id.Split('.')[0], Variant = id.Split('.').Last() };

		private static Net.CosmeticEmoteEntry Emote(string id) => new Net.CosmeticEmoteEntry { Id = id };

		private static Net.CosmeticTitleEntry Title(string id) => new Net.CosmeticTitleEntry { Id = id, LocKey = "Title/" + id };

		private AccountLetter FindLetter(Guid id, Response response)
		{
			var letter = Account.Letters.FirstOrDefault(l => l.Id == id);
			if (letter == null)
			{
				Fail(response, ServerErrors.NotFound, $"No letter {id}.");
			}
			return letter;
		}

		/// <summary>A letter's gold goes into the inventory once; claiming marks it read too.</summary>
		private void ClaimAttachment(AccountLetter letter, Response response)
		{
			if (letter == null)
			{
				return;
			}
			if (letter.Claimed != null || letter.Gold == 0)
			{
				Fail(response, ServerErrors.InvalidRequest, $"Letter {letter.Id} has nothing to claim.");
				return;
			}
			letter.Claimed = DateTime.UtcNow;
			letter.Read ??= letter.Claimed;
			Account.Gold += letter.Gold;
			var change = new Dto.InventoryChange(InventoryChangeSource.Letter, letter.Id.ToString()) { InventoryGold = letter.Gold };
			Snapshot(change);
			SetProtobuf(response, new Net.ClaimAttachmentResp { ModifiedLetter = ProtoLetter(letter), InventoryInfo = ProtoInventory(change) });
		}

		private static Net.Letter ProtoLetter(AccountLetter letter)
		{
			var proto = new Net.Letter
			{
				Id = letter.Id,
				LetterType = SelbeRel.Enums.Mail.LetterType.Individual,
				CreatedDate = DateTime.SpecifyKind(letter.Created, DateTimeKind.Utc),
				ExpiryDate = DateTime.SpecifyKind(letter.Created, DateTimeKind.Utc).AddDays(30),
				ChangeSource = InventoryChangeSource.Letter,
				Content = new Net.LetterContent { Title = letter.Title, Body = letter.Body },
				State = new Net.LetterState
				{
					ReadDateInternal = letter.Read == null ? null : Timestamp.FromDateTime(DateTime.SpecifyKind(letter.Read.Value, DateTimeKind.Utc)),
					ClaimDateInternal = letter.Claimed == null ? null : Timestamp.FromDateTime(DateTime.SpecifyKind(letter.Claimed.Value, DateTimeKind.Utc))
				}
			};
			if (letter.Gold > 0)
			{
				proto.Content.Attachments.Add(new Net.TreasureItem { TreasureType = SelbeRel.Enums.Treasure.TreasureType.Gold, ReferenceId = "Gold", Quantity = letter.Gold });
			}
			return proto;
		}

		/// <summary>The emergency bans go out only when the client's hash is not the one of the current list.</summary>
		private StaticContentResponse StaticContent(StaticContentReq request)
		{
			var response = new StaticContentResponse();
			int hash = BitConverter.ToInt32(SHA256.HashData(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(Account.EmergencyBans))), 0);
			if (request.EmergencyCardBansHash != hash)
			{
				response.EmergencyBannedCardTitleIds = new HashableObject<List<uint>> { Hash = hash, Object = Account.EmergencyBans.ToList() };
			}
			return response;
		}
	}
}
