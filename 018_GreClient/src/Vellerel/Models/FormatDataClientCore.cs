/*
 * Converts protobuf format responses into client models: the formats list is copied as is, each
 * format group becomes a FormatGroup with its own list of names, and a map of per-card quotas
 * becomes a Dictionary of Quota objects.
 */
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf.Collections;
using Quota = SelbeRel.DeckValidation.Core.Models.Quota;
using SelbeRel.Models.Network;

namespace Vellerel.Models
{
	public class FormatDataClientCore
	{
		public static GetFormatsData ConvertFromProto(GetFormatsResponse response)
		{
			return new GetFormatsData
			{
				Formats = response.Formats.ToList(),
				FormatGroups = response.FormatGroups.Select(ConvertFromProto).ToList()
			};
		}

		public static Dictionary<uint, Quota> ConvertFromProto(MapField<uint, SelbeRel.Models.Network.Quota> individualCardQuotas)
		{
			var result = new Dictionary<uint, Quota>();

			// A null map gives an empty dictionary, never null.
			if (individualCardQuotas == null)
			{
				return result;
			}

			foreach (var kvp in individualCardQuotas)
			{
				result[kvp.Key] = ConvertFromProto(kvp.Value);
			}

			return result;
		}

		private static Quota ConvertFromProto(SelbeRel.Models.Network.Quota quota)
		{
			// A null quota becomes Quota(0, 0); otherwise Min and Max are passed through.
			return new Quota(quota?.Min ?? 0, quota?.Max ?? 0);
		}

		private static FormatGroup ConvertFromProto(SelbeRel.Models.Network.FormatGroup grp)
		{
			return new FormatGroup
			{
				FormatNames = new List<string>( grp.FormatNames),
				GroupName = grp.GroupName
			};
		}
	}
}
