/*
 * Fetches account data for the personas involved in an account conflict and reshapes it for the
 * client. GetConflictingAccountsData picks a persona other than the signed-in one, asks the front
 * door for conflicting account data, and converts the reply into a dictionary keyed by persona id.
 * Each entry pairs the persona with its screen name, rarity counts, currencies and rank info
 * converted to CombinedRankInfo.
 */
using MTGA.FrontDoorConnection;
using System;
using System.Collections.Generic;
using System.Linq;
using WAS;
using SelbeRel.Enums.Store;
using SelbeRel.Models;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Vellerel.Mtga.FrontDoorModels;
using Vellerel.Unification.Models;
using Vellerel.Unification.Models.Currency;
using Vellerel.Unification.Models.FrontDoor;
using Alvivik.Mtga.Network.ServiceWrappers;

namespace Core.Shared.Code.Network
{
	public class ConflictingAccountsServiceWrapper : IConflictingAccountsServiceWrapper
	{
		private IAccountClient _accountClient;
		private IFrontDoorConnection _fd;

		public ConflictingAccountsServiceWrapper(IAccountClient accountClient, IFrontDoorConnection fd)
		{
			_accountClient = accountClient;
			_fd = fd;
		}

		public Promise<Client_ConflictingAccounts> GetConflictingAccountsData(ConflictingPersonas personas)
		{
			var thisPersona = _accountClient.AccountInformation.PersonaID;
			// Only the first persona whose id differs from the signed-in persona is sent; any
			// further differing personas are not named in the request.
			var otherPersonaId = personas.conflictingPersonas.Find(x => x.personaID != thisPersona).personaID;
			
			var req = new GetConflictingAccountsDataReq
			{
				OtherPersonaId = otherPersonaId
			};

			// Conversion runs when the promise resolves, using the persona list captured from this
			// call.
			return _fd.SendMessage<DTO_ConflictingAccountsData>(CmdType.GetConflictingAccountsData, req)
				.Convert(p => ToClientModel(personas, p));
		}

		private static Client_ConflictingAccounts ToClientModel
		(
			ConflictingPersonas personas,
			DTO_ConflictingAccountsData dtoAccounts
		)
		{
			var result = new Client_ConflictingAccounts();
			foreach (var p in personas.conflictingPersonas)
			{
				// The reply must contain an entry for every persona in the list, including the
				// signed-in one, or this lookup fails.
				var dtoAccount = dtoAccounts.ConflictingAccountsData[p.personaID];
				// Assignment by key means a persona listed twice overwrites its earlier entry
				// instead of throwing.
				result[p.personaID] = ToClientModel(p, dtoAccount);
			}
			return result;
		}

		private static Client_ConflictingAccount ToClientModel
		(
			ConflictingPersona persona, 
			DTO_ConflictingAccountData dto
		) 
		{
			return new Client_ConflictingAccount
			{
				Persona = persona,
				Currencies = dto.Currencies,
				RankingInfo = dto.RankingInfo.ToCombinedRankInfo(),
				RarityCounts = dto.RarityCounts,
				ScreenName = dto.ScreenName
			};
		}

	}

	// This replaces the accounts dictionary that is sent from the api
	// we want to add new fields to each account type so instead of
	// hacking into the api dtos we will do some manual conversion
	public class Client_ConflictingAccounts : Dictionary<string, Client_ConflictingAccount>
	{
	}

	/// <summary>
	/// One persona's merged view: the persona itself plus fields taken from the server's account
	/// data.
	/// </summary>
	public class Client_ConflictingAccount 
	{
		public ConflictingPersona Persona;
		public String ScreenName;
		public Dictionary<SelbeRel.Enums.Card.Rarity, int> RarityCounts;
		public CombinedRankInfo RankingInfo;
		public CurrencyQtys Currencies;
	}

}
