/*
 * Holds home-page achievements and achievement metadata, takes new values through the two Post
 * methods, and raises an event with home-page achievements.
 */
using System;
using SelbeRel.Models.Achievements;

namespace Alvivik.Mtga.Providers
{
	public interface IAchievementDataProvider
	{
		HomePageAchievements HomePageAchievements { get; }

		AchievementsMetadata AchievementsMetadata { get; }

		void PostHomePageAchievements(HomePageAchievements recentHomePageAchievements);

		void PostAchievementsMetaData(AchievementsMetadata achievementsMetadata);

		event Action<HomePageAchievements> OnHomePageAchievementsUpdated;
	}
}
