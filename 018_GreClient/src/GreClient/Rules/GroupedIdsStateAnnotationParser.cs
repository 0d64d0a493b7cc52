/*
 * Applies a grouped-ids annotation to the new game state by adding the annotation's group id to
 * each affected card found there. The annotation is validated first.
 */
using System;
using GreClient.CardData;
using GreClient.Rules.Annotations;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
    public class GroupedIdsStateAnnotationParser : IAnnotationStateParser
    {
        public const string DETAIL_GROUPIDS = "group_id";
        public void Process(AnnotationInfo ai, MtgGameState oldState, MtgGameState newState)
        {
            // Only the new state is required; oldState is never read, so it may be null.
            if (ai == null) throw new ArgumentNullException(nameof(ai));
            if (newState == null) throw new ArgumentNullException(nameof(newState));

            // The annotation must carry the GroupedIds type and at least one affected id, or an
            // ArgumentException is thrown before any card changes.
            if (!ai.Type.Contains(AnnotationType.GroupedIds))
                throw new ArgumentException("Annotation type does not match parser type.", nameof(ai));
            if (ai.AffectedIds.Count == 0)
                throw new ArgumentException("Annotation does not contain affected id.", nameof(ai));

            // The group id is read once and added to every affected card.
            var groupId = ai.GetInt32Detail(DETAIL_GROUPIDS);
            foreach (uint affectedId in ai.AffectedIds)
            {
                MtgCardInstance card;
                // Affected ids with no card in the new state are skipped without error.
                if (newState.TryGetCard(affectedId, out card))
                {
                    card.GroupedIds.Add(groupId);
                }
            }
        }
    }
}
