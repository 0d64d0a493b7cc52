/*
 * Builds and sends the front door request for static content. GetStaticContent turns the caller's
 * list of wanted content kinds into a StaticContentReq, copying from the cache the stored hash for
 * each requested kind, then sends it under CmdType.StaticContent and returns the response promise
 * without waiting for it.
 */
using System.Collections.Generic;
using Core.Shared.Code.Providers;
using MTGA.FrontDoorConnection;
using SelbeRel.Models;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Vellerel.Unification.Models.Event;
using Vellerel.Unification.Models.FrontDoor;

namespace Core.Shared.Code.Network
{
	public class StaticContentServiceWrapper : IStaticContentServiceWrapper
	{
		/// <summary>
		/// Connection that every request from this wrapper is sent through.
		/// </summary>
		private readonly IFrontDoorConnection _fdc;

		public StaticContentServiceWrapper(IFrontDoorConnection fdc)
		{
			_fdc = fdc;
		}

		public Promise<StaticContentResponse> GetStaticContent(IEnumerable<EStaticContent> staticContentRequest, StaticContentCache staticContentCache)
		{
			var req = CreateStaticContentReq(staticContentRequest, staticContentCache);

			return _fdc.SendMessage<StaticContentResponse>(CmdType.StaticContent, req);
		}

		private static StaticContentReq CreateStaticContentReq(IEnumerable<EStaticContent> staticContentRequest, StaticContentCache staticContentCache)
		{
			var req = new StaticContentReq();
			// A null request list throws here; an empty one sends a request with every hash field
			// left at its default.
			foreach (var content in staticContentRequest)
			{
				// Kinds with no case here are skipped, and a kind requested twice just copies the
				// same hash again; hash fields for kinds not requested keep their defaults, so the
				// cache object only needs the hashes for the requested kinds to be current.
				switch (content)
				{
					case EStaticContent.AvailableCosmetics:
						req.AvailableCosmeticsHash = staticContentCache.AvailableCosmeticsHash;
						break;
					case EStaticContent.SurveyConfigs:
						req.SurveyConfigHash = staticContentCache.SurveyConfigsHash;
						break;
					case EStaticContent.CardNicknames:
						req.CardNicknamesHash = staticContentCache.CardNicknamesHash;
						break;
					case EStaticContent.EmergencyCardBans:
						req.EmergencyCardBansHash = staticContentCache.EmergencyCardBansHash;
						break;
                    case EStaticContent.AchievementsMetadata:
						req.AchievementsMetadataHash = staticContentCache.AchievementsMetadataHash;
						break;
					case EStaticContent.QueueTips:
						req.QueueTipsHash = staticContentCache.QueueTipsHash;
						break;
				}
			}

			return req;
		}
	}
}
