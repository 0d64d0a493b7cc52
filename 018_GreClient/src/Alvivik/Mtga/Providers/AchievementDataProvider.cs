/*
 * Holds the most recent home page achievements and achievements metadata that other code posts in,
 * and exposes them through properties only this class can set. Null posts are ignored, so the last
 * non-null value stays in place. Only home page updates raise OnHomePageAchievementsUpdated, and
 * replacing the metadata notifies no one.
 */
using SelbeRel.Enums;
using SelbeRel.Models.Achievements;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Vellerel.Mtga.FrontDoorModels;
using System;
using Alvivik.Mtga.Client.Models.Catalog;
using Alvivik.Mtga.Extensions;
using Vellerel.Unification.Models;
using Alvivik.Mtga.Wrapper;
using HomePageAchievements = SelbeRel.Models.Achievements.HomePageAchievements;

namespace Alvivik.Mtga.Providers
{
    public class AchievementDataProvider : IAchievementDataProvider
    {
        /// <summary>
        /// Returns a new, separate instance on every call, so state is not shared between
        /// instances.
        /// </summary>
        public static IAchievementDataProvider Create()
        {
            return new AchievementDataProvider();
        }

        public event Action<HomePageAchievements> OnHomePageAchievementsUpdated;

        public HomePageAchievements HomePageAchievements { get; private set; }
        public AchievementsMetadata AchievementsMetadata { get; private set; }

        public void PostHomePageAchievements(HomePageAchievements recentHomePageAchievements)
        {
            if (recentHomePageAchievements == null)
                return;

            HomePageAchievements = recentHomePageAchievements;

            // Raised after the property is assigned, so handlers reading HomePageAchievements see
            // the value they were passed. With no subscribers, nothing is invoked.
            OnHomePageAchievementsUpdated?.Invoke(HomePageAchievements);
        }

        public void PostAchievementsMetaData(AchievementsMetadata achievementsMetadata)
        {
            if (achievementsMetadata == null)
                return;

            AchievementsMetadata = achievementsMetadata;
        }
    }
}
