/*
 * Sends rank requests over the front-door connection and keeps a cached combined rank that follows
 * pushed rank-progress and mythic-rating events. The constructor subscribes to the connection's
 * two events, and the finalizer removes the handlers. Each push stores the latest value and
 * applies it to the cached CombinedRankInfo if one has been set. It then raises
 * OnCombinedRankUpdated even when that cache is null. GetPlayerRankInfo returns a fresh value
 * without storing it, so the cache is filled only through the CombinedRank setter.
 */
using System;
using Core.Shared.Code.ClientModels;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Vellerel.EVVAVEX;
using Vellerel.Unification.Models.Rank;
using Vellerel.Mtga.FrontDoorModels;
using Alvivik.Mtga.Wrapper;
using SeasonAndRankInfo = Vellerel.Unification.Models.Rank.SeasonAndRankInfo;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public class AwsPlayerRankServiceWrapper : IPlayerRankServiceWrapper
	{
		private FrontDoorConnectionAWS _fdc;

		private CombinedRankInfo _combinedRankInfo;

		public AwsPlayerRankServiceWrapper(FrontDoorConnectionAWS fdc)
		{
			_fdc = fdc;
			_fdc.OnRankProgressReceived += OnRankProgressRecieved;
			_fdc.OnMythicRatingUpdated += OnMythicRatingUpdateReceived;
		}

		~AwsPlayerRankServiceWrapper()
		{
			_fdc.OnRankProgressReceived -= OnRankProgressRecieved;
			_fdc.OnMythicRatingUpdated -= OnMythicRatingUpdateReceived;
		}
		
		/// <summary>
		/// Carries no fields. Only the command type it is sent with distinguishes the request.
		/// </summary>
		private class GetCombinedRankInfoReq
		{
		} 
		public Promise<CombinedRankInfo> GetPlayerRankInfo()
		{
			GetCombinedRankInfoReq getCombinedRankInfoReq = new GetCombinedRankInfoReq();
			return _fdc.SendMessage<PlayerRankingInfo>(CmdType.RankGetCombinedRankInfo, getCombinedRankInfoReq).Convert(ServiceWrapperHelpers.ToCombinedRankInfo);
		}

		public Promise<Client_SeasonAndRankInfo> GetSeasonAndRankDetail()
		{
			// Converts the raw result of the public GetSeasonAndRankDetails into the client model.
			return GetSeasonAndRankDetails().Convert(ServiceWrapperHelpers.ToClientSeasonAndRankInfo);
		}

		private class EvaluatePayoutsReq
		{
		} 
		public Promise<EventAndSeasonPayouts> GetEventAndSeasonPayouts()
		{
			EvaluatePayoutsReq evaluatePayoutsReq = new EvaluatePayoutsReq();
			return _fdc.SendMessage<SeasonPayoutResponseV2>(CmdType.RankEvaluatePayoutsV2, evaluatePayoutsReq).Convert(ServiceWrapperHelpers.ToClientEventAndSeasonPayouts);
		}

		public CombinedRankInfo CombinedRank
		{
			get => _combinedRankInfo;
			set => _combinedRankInfo = value;
		}
		public event Action<CombinedRankInfo> OnCombinedRankUpdated;
		public MythicRatingUpdated MythicRatingUpdated { get; private set; }
		public RankProgress RankProgress { get; private set; }

		private void OnRankProgressRecieved(RankProgress rankProgress)
		{
			RankProgress = rankProgress;
			_combinedRankInfo?.UpdateCombinedRank(rankProgress);
			OnCombinedRankUpdated?.Invoke(_combinedRankInfo);
		}

		private void OnMythicRatingUpdateReceived(MythicRatingUpdated mythicRating)
		{
			MythicRatingUpdated = mythicRating;
			// Uses the last stored RankProgress, which is still null if no rank-progress push has
			// arrived yet.
			_combinedRankInfo?.UpdateCombinedRank(RankProgress, MythicRatingUpdated);
			OnCombinedRankUpdated?.Invoke(_combinedRankInfo);
		}

		
		private class GetSeasonAndRankDetailsReq
		{
		} 
		public Promise<SeasonAndRankInfo> GetSeasonAndRankDetails() 
		{
			GetSeasonAndRankDetailsReq getSeasonAndRankDetailsReq = new GetSeasonAndRankDetailsReq();
			return _fdc.SendMessage<SeasonAndRankInfo>(CmdType.RankGetSeasonAndRankDetails, getSeasonAndRankDetailsReq);
		}

	}
}
