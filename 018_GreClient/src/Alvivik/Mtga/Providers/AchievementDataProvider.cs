using API.Logic;
using SelbeRel.Client.Logic;
using SelbeRel.Enums;
using SelbeRel.Models.Achievements;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Vellerel.Mtga.FrontDoorModels;
using Core.Meta.MainNavigation.Achievements;
using System;
using Alvivik.Mtga.Client.Models.Catalog;
using Alvivik.Mtga.Client.Models.Content;
using Alvivik.Mtga.DuelScene.AdditionalHiddenInformation;
using Alvivik.Mtga.Extensions;
using Alvivik.Mtga.Loader;
using Alvivik.Mtga.Providers.MapNav;
using Alvivik.Mtga.Wrapper.Achievements;
using Alvivik.Mtga.Wrapper.MercantileInternal;
using Promise = Alvivik.Mtga.Extensions.Promise;
using Alvivik.Mtga.Client.Models.Inventory;
using Vellerel.ModularCustomerSupport.Models;
using Vellerel.Unification.Models;
using Alvivik.Mtga.Wrapper;

namespace Alvivik.Mtga.Providers
{
    /// <summary>
    /// Keeps the latest achievement data posted to it; nothing is fetched here.
    /// </summary>
    public class AchievementDataProvider : IAchievementDataProvider
    {
        public static IAchievementDataProvider Create()
        {
            return new AchievementDataProvider();
        }

        /// <summary>
        /// Raised only by PostHomePageAchievements, with the new value, synchronously on the
        /// posting thread.
        /// </summary>
        public event Action<HomePageAchievements> OnHomePageAchievementsUpdated;

        public HomePageAchievements HomePageAchievements { get; private set; }
        public AchievementsMetadata AchievementsMetadata { get; private set; }

        public void PostHomePageAchievements(HomePageAchievements recentHomePageAchievements)
        {
            // A null post is ignored, so the previous data stays in place and listeners are not
            // notified.
            if (recentHomePageAchievements == null)
                return;

            HomePageAchievements = recentHomePageAchievements;

            // The property is set before listeners run, so they can read either it or the
            // argument.
            OnHomePageAchievementsUpdated?.Invoke(HomePageAchievements);
        }

        public void PostAchievementsMetaData(AchievementsMetadata achievementsMetadata)
        {
            if (achievementsMetadata == null)
                return;

            // Unlike home-page data, metadata updates raise no event.
            AchievementsMetadata = achievementsMetadata;
        }
    }
}
