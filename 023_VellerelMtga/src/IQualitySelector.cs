/*
 * Picks a default quality level from system memory and lets platforms apply extra quality
 * settings.
 */
using UnityEngine;

namespace Vellerel.Mtga
{
	public interface IQualitySelector
	{
		int GetDefaultQualityLevel();
		void ApplyPlatformQualitySettings();
	}

	public class DefaultQualitySelector : IQualitySelector
	{
		// Sizes of memory that correspond to quality setting.
		protected uint[] memoryTiers;

		public static readonly IQualitySelector Default = new DefaultQualitySelector();

		protected DefaultQualitySelector()
		{
			memoryTiers = new uint[0];
		}

		public int GetDefaultQualityLevel()
		{
			var memorySize = SystemInfo.systemMemorySize;

			// memoryTiers[i] acts as the minimum memory in MB for level i: with tiers 0, 4096,
			// 8192 and 6000 MB, the loop stops at level 2 and returns 1. With no tiers, as in the
			// base class, the top level is returned.
			for (var qualityMemoryLevel = 1;
					qualityMemoryLevel < QualitySettings.names.Length &&
					qualityMemoryLevel < memoryTiers.Length;
					++qualityMemoryLevel)
			{
				if (memorySize < memoryTiers[qualityMemoryLevel])
				{
					return qualityMemoryLevel - 1;
				}
			}

			return QualitySettings.names.Length - 1;
		}

		public virtual void ApplyPlatformQualitySettings() {}
	}
}
