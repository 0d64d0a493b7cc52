using System;
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules.Annotations
{
	/// <summary>
	/// Updates the game state's target specification information.
	/// </summary>
	public class TargetSpecStateAnnotationParser : IAnnotationStateParser
	{
		/// <summary>
		/// The annotation detail key for the targeting index.
		/// </summary>
		public const string DETAIL_INDEX = "index";
		/// <summary>
		/// The annotation detail key for the GRP ID.
		/// </summary>
		public const string DETAIL_GRPID = "abilityGrpId";
		/// <summary>
		/// The annotation detail key for the distribution values.
		/// </summary>
		public const string DETAIL_DISTRIBUTIONS = "distributions";
		/// <summary>
		/// The annotation detail key for prompt information.
		/// </summary>
		public const string PROMPT_ID = "promptId";
		/// <summary>
		/// The annotation detail key for prompt parameters.
		/// </summary>
		public const string PROMPT_PARAMS = "promptParameters";

		public void Process(AnnotationInfo ai, MtgGameState oldState, MtgGameState newState)
		{
			if (ai == null)
				throw new ArgumentNullException("ai");
			if (newState == null)
				throw new ArgumentNullException("newState");
			if (!ai.Type.Contains(AnnotationType.TargetSpec))
				throw new ArgumentException("Annotation type does not match parser type.", "ai");
			if (ai.AffectedIds.Count == 0)
				throw new ArgumentException("Annotation does not contain affected id.", "ai");

			uint targetingIndex = GetTargetingIndex(ai);
			uint grpid = GetAbilityGrpId(ai);
			List<int> distribution = GetDistributions(ai);
			Prompt prompt = GetPrompt(ai);

			// The affected ids are copied into a new list, so the spec does not share the
			// annotation's collection.
			newState.TargetInfo.Add(new TargetSpec(ai.AffectorId, new List<uint>(ai.AffectedIds), grpid, targetingIndex, distribution, prompt));
		}

		private static uint GetTargetingIndex(AnnotationInfo ai)
		{
			// The first detail with this key and at least one value wins, and later duplicates are
			// ignored. The other getters follow the same rule.
			foreach (KeyValuePairInfo detail in ai.Details)
			{
				// NOTE: Arena datablobs usually spell target indexes starting at 1
				if (detail.Key.Equals(DETAIL_INDEX) && (detail.ValueInt32.Count > 0))
					return unchecked((uint)(detail.ValueInt32[0] - 1));
			}

			// The index and ability grpid are required and throw when absent. Distributions and
			// the prompt fall back to empty values instead.
			throw new ArgumentException("Annotation does not contain targeting index.", "ai");
		}

		private static uint GetAbilityGrpId(AnnotationInfo ai)
		{
			foreach (KeyValuePairInfo detail in ai.Details)
			{
				if (detail.Key.Equals(DETAIL_GRPID) && (detail.ValueInt32.Count > 0))
					return unchecked((uint)detail.ValueInt32[0]);
			}

			throw new ArgumentException("Annotation does not contain ability grpid.", "ai");
		}

		private static List<int> GetDistributions(AnnotationInfo ai)
		{
			foreach (KeyValuePairInfo detail in ai.Details)
			{
				if (detail.Key.Equals(DETAIL_DISTRIBUTIONS) && (detail.ValueInt32.Count > 0))
					return new List<int>(detail.ValueInt32);
			}

			// Missing distributions yield an empty list, never null.
			return new List<int>(0);
		}

		private static Prompt GetPrompt(AnnotationInfo ai)
		{
			// A prompt is always returned. Without prompt details it keeps its default id and has
			// no parameters. Each parameter becomes a Number-typed entry, in detail order.
			var prompt = new Prompt();
			foreach (KeyValuePairInfo detail in ai.Details)
			{
				if (detail.Key.Equals(PROMPT_ID) && (detail.ValueInt32.Count > 0))
					prompt.PromptId = unchecked((uint)detail.ValueInt32[0]);
				else if (detail.Key.Equals(PROMPT_PARAMS) && (detail.ValueInt32.Count > 0))
				{
					foreach (int parameter in detail.ValueInt32)
						prompt.Parameters.Add(new PromptParameter { NumberValue = parameter, Type = ParameterType.Number });
				}
			}

			return prompt;
		}
	}
}
