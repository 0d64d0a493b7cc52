/*
 * Sets up how an amount is split across targets. The constructor sorts the targets into legal and
 * illegal by whether they appear in ValidSelectedTargetIds. It copies the required and existing
 * values and the overall bounds, and derives a per-target maximum. SubmitDistribution replaces the
 * response's entries with one instance-id and amount pair per dictionary entry, then submits.
 */
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	public class DistributionRequest : BaseUserRequest
	{
		public readonly uint Min;

		public readonly uint Max;

		public readonly uint MinPer;

		public readonly uint MaxPer;

		public readonly List<uint> TargetIds;

		public readonly List<uint> RequiredDistributions;

		public readonly List<uint> ExistingDistributions;

		public readonly List<uint> LegalTargetIds = new List<uint>();

		public readonly List<uint> IllegalTargetIds = new List<uint>();

		public DistributionRequest(DistributionReq req, GREToClientMessage inMsg)
			: base(inMsg)
		{
			TargetIds = new List<uint>(req.TargetIds);
			foreach (uint item in TargetIds)
			{
				(req.ValidSelectedTargetIds.Contains(item) ? LegalTargetIds : IllegalTargetIds).Add(item);
			}
			RequiredDistributions = new List<uint>(req.RequiredDistributionValues);
			ExistingDistributions = new List<uint>(req.ExistingDistributionValues);
			Min = req.MinAmount;
			Max = req.MaxAmount;
			MinPer = req.MinPerTarget;
			// With a single target, that target must receive at least the overall minimum.
			if (TargetIds.Count == 1)
			{
				MinPer = Min;
			}
			// This is the amount one target can take when every other target gets only MinPer. For
			// example, a maximum of 5 with 3 targets and MinPer 1 gives 5 - 3 + 1 = 3; one target
			// with Min 2 gives 5 - 2 + 2 = 5.
			MaxPer = (uint)((long)req.MaxAmount - (long)req.TargetIds.Count * (long)MinPer + MinPer);
			_outboundMessage.Type = ClientMessageType.DistributionResp;
			_outboundMessage.DistributionResp = new DistributionResp();
		}

		public void SubmitDistribution(IReadOnlyDictionary<uint, uint> distributions)
		{
			DistributionResp distributionResp = _outboundMessage.DistributionResp;
			// Clearing first makes repeated submissions replace the earlier split instead of
			// adding to it.
			distributionResp.Distributions.Clear();
			foreach (KeyValuePair<uint, uint> distribution in distributions)
			{
				distributionResp.Distributions.Add(new Distribution
				{
					InstanceId = distribution.Key,
					Amount = distribution.Value
				});
			}
			Submit();
		}
	}
}
