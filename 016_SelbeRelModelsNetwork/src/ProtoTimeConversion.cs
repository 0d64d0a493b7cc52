/*
 * Extension helpers that convert between protobuf Timestamp and DateTime, mapping a null Timestamp
 * to default(DateTime).
 */
using System;
using Google.Protobuf.WellKnownTypes;

namespace SelbeRel.Models.Network
{
	internal static class ProtoTimeConversion
	{
		public static DateTime ToDateTimeOrDefault(this Timestamp timestamp)
		{
			if (!(timestamp == null))
			{
				return timestamp.ToDateTime();
			}
			return default(DateTime);
		}

		public static Timestamp ToUtcTimestamp(this DateTime value)
		{
			// FromDateTime accepts only UTC values, so Unspecified values are relabeled as UTC
			// unchanged and Local ones are converted.
			return Timestamp.FromDateTime((value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime());
		}
	}
}
