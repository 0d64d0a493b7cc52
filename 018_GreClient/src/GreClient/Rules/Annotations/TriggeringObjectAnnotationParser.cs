/*
 * Records trigger links in the new state's reference map. Each affected id, and the optional new
 * object id, is linked to the affector as Triggered. The affector is linked to a nonzero source
 * zone detail as TriggeringObjectSourceZone.
 */
using System;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules.Annotations
{
    public class TriggeringObjectAnnotationParser : IAnnotationStateParser
    {
		private const string DETAIL_NEW_OBJECT_ID = "NEW_OBJECT_ID";

		private const string DETAIL_SOURCE_ZONE = "source_zone";

		public void Process(AnnotationInfo ai, MtgGameState oldState, MtgGameState newState)
		{
			if (ai == null)
				throw new ArgumentNullException("ai");
			if (newState == null)
				throw new ArgumentNullException("newState");

			uint affectorId = ai.AffectorId;
			foreach (uint affectedId in ai.AffectedIds)
			{
				newState.ReferenceMap.Add(affectedId, ReferenceMap.ReferenceType.Triggered, affectorId, 0u);

				// The detail does not depend on the loop, so the same id is read and added once
				// per affected id; 0 means no new object.
				uint newObjectId = (uint)ai.GetInt32Detail(DETAIL_NEW_OBJECT_ID);
				if (newObjectId != 0)
				{
					newState.ReferenceMap.Add(newObjectId, ReferenceMap.ReferenceType.Triggered, affectorId, 0u);
				}

				// A zone id of 0 skips the entry; otherwise the same affector-to-zone link is
				// added again for every affected id.
				uint sourceZoneId = (uint)ai.GetInt32Detail(DETAIL_SOURCE_ZONE);
				if (sourceZoneId != 0)
				{
					newState.ReferenceMap.Add(affectorId, ReferenceMap.ReferenceType.TriggeringObjectSourceZone, sourceZoneId, 0u);
				}
			}
		}
    }

}
