/*
 * Builds and owns the card data services backed by one SQLite card database. CreateCardDatabase
 * opens a single read-only connection, builds each provider on that connection or on the database
 * path, and layers the card and ability providers. It then hands everything to the CardDatabase
 * constructor. Dispose releases each service that is disposable and then the connection.
 * CardDatabaseLoader runs the same factory on a BackgroundWorker and reports the outcome through
 * properties a caller can poll.
 */
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Alvivik.Mtga.Loc.CachingPatterns;
using Vellerel.Mtga;
using Alvivik.Mtga.Client.Models.Catalog;
using Alvivik.Mtga.Extensions;
using Alvivik.Mtga.Loc;

namespace Alvivik.Mtga.Cards.Database
{
    public class CardDatabase : ICardDatabaseAdapter, IDisposable
    {
        /// <summary>
        /// Every service starts as a null-object default, which the constructor replaces with the
        /// argument it is given.
        /// </summary>
        public IVersionProvider VersionProvider { get; private set; } = NullVersionProvider.Default;
        public ICardDataProvider CardDataProvider { get; private set; } = NullCardDataProvider.Default;
        public IAbilityDataProvider AbilityDataProvider { get; private set; } = NullAbilityDataProvider.Default;
        public IDynamicAbilityDataProvider DynamicAbilityDataProvider { get; private set; } = NullDynamicAbilityDataProvider.Default;
        public IAbilityTextProvider AbilityTextProvider { get; private set; } = NullAbilityTextProvider.Default;
        public IGreLocProvider GreLocProvider { get; private set; } = NullGreLocManager.Default;
        public IPromptProvider PromptProvider { get; private set; } = NullPromptProvider.Default;
        public IPromptEngine PromptEngine { get; private set; } = NullPromptEngine.Default;
        public IClientLocProvider ClientLocProvider { get; private set; } = NullLocProvider.Default;
        public IAltPrintingProvider AltPrintingProvider { get; private set; } = NullAltPrintingProvider.Default;
        public IAltArtistCreditProvider AltArtistCreditProvider { get; private set; } = NullAltArtistCreditProvider.Default;
        public IAltFlavorTextKeyProvider AltFlavorTextKeyProvider { get; private set; } = NullAltFlavorTextKeyProvider.Default;
        public ICardTypeProvider CardTypeProvider { get; private set; } = NullCardTypeProvider.Default;
        public ICardTitleProvider CardTitleProvider { get; private set; } = NullCardTitleProvider.Default;
        public IDatabaseUtilities DatabaseUtilities { get; private set; } = NullDatabaseUtilities.Default;

        /// <summary>
        /// Kept so Dispose can close it after the providers that were built on it.
        /// </summary>
        public SqliteConnection ReadOnlyDbConnection;

        public CardDatabase(IVersionProvider versionProvider, ICardDataProvider cardDataProvider, IAbilityDataProvider abilityDataProvider, IGreLocProvider greLocProvider, IClientLocProvider clientLocProvider, IPromptProvider promptProvider, IPromptEngine promptEngine, IAltPrintingProvider altPrintingProvider, IAltArtistCreditProvider altArtistCreditProvider, IAltFlavorTextKeyProvider altFlavorTextKeyProvider, IDynamicAbilityDataProvider dynamicAbilityDataProvider, ICardTypeProvider cardTypeProvider, ICardTitleProvider cardTitleProvider, IAbilityTextProvider abilityTextProvider, IDatabaseUtilities databaseUtilities, SqliteConnection readOnlyDbConnection)
        {
            VersionProvider = versionProvider;
            CardDataProvider = cardDataProvider;
            AbilityDataProvider = abilityDataProvider;
            GreLocProvider = greLocProvider;
            ClientLocProvider = clientLocProvider;
            PromptProvider = promptProvider;
            PromptEngine = promptEngine;
            AltPrintingProvider = altPrintingProvider;
            AltArtistCreditProvider = altArtistCreditProvider;
            AltFlavorTextKeyProvider = altFlavorTextKeyProvider;
            DynamicAbilityDataProvider = dynamicAbilityDataProvider;
            CardTypeProvider = cardTypeProvider;
            CardTitleProvider = cardTitleProvider;
            AbilityTextProvider = abilityTextProvider;
            DatabaseUtilities = databaseUtilities;
            ReadOnlyDbConnection = readOnlyDbConnection;
        }

        /// <summary>
        /// A service is disposed only if it implements IDisposable, and others are skipped. The
        /// connection is disposed last, after every provider built on it.
        /// </summary>
        public void Dispose()
        {
            (VersionProvider as IDisposable)?.Dispose();
            (CardDataProvider as IDisposable)?.Dispose();
            (AbilityDataProvider as IDisposable)?.Dispose();
            (DynamicAbilityDataProvider as IDisposable)?.Dispose();
            (GreLocProvider as IDisposable)?.Dispose();
            (ClientLocProvider as IDisposable)?.Dispose();
            (AbilityTextProvider as IDisposable)?.Dispose();
            (CardTitleProvider as IDisposable)?.Dispose();
            (CardTypeProvider as IDisposable)?.Dispose();
            (PromptProvider as IDisposable)?.Dispose();
            (PromptEngine as IDisposable)?.Dispose();
            (AltPrintingProvider as IDisposable)?.Dispose();
            (AltArtistCreditProvider as IDisposable)?.Dispose();
            (AltFlavorTextKeyProvider as IDisposable)?.Dispose();
            (DatabaseUtilities as IDisposable)?.Dispose();
            ReadOnlyDbConnection?.Dispose();
        }

        /// <summary>
        /// Order matters because each service is built from ones created above it. For example, the
        /// prompt engine needs the prompt and localization providers, and the title, ability text
        /// and utilities services need the layered card provider.
        /// </summary>
        public static CardDatabase CreateCardDatabase(string dbPath, string altFlavorDataPath, string altArtistCreditDataPath, IClientLocProvider clientLocProvider, IBILogger biLogger, ISqlHelper sqlHelper, IAccountClient accountClient, bool useAndroidFix)
        {
            // This one connection is shared by the version, ability, alternate printing and card
            // data providers. The localization, prompt and direct utilities providers receive the
            // path instead.
            SqliteConnection dbConnection = SqlCardDatabaseUtils.CreateCardDatabaseConnection(dbPath, SqliteCacheMode.Private, SqliteOpenMode.ReadOnly, sqlHelper);
            IVersionProvider versionProvider = new SqlVersionProvider(dbConnection, biLogger);
            IAbilityDataProvider baseAbilityProvider = new SqlAbilityDataProvider(dbConnection, biLogger, new DictionaryCache<uint, AbilityPrintingRecord>(5000), new DictionaryCache<uint, GreClient.CardData.AbilityPrintingData>(5000));
            // This cache is also passed to SqlDirectDatabaseUtilities below, as are the card
            // record and printing caches, so both sides hold the same cache instances.
            ICachingPattern<(uint locId, bool formatted), string> textLocalizationCachingPattern = new DictionaryCache<(uint, bool), string>(2500);
            IGreLocProvider locProvider = new SqlGreLocalizationProvider(dbPath, biLogger, textLocalizationCachingPattern, new DictionaryCache<(string, int), uint>(500), sqlHelper, accountClient);
            IPromptProvider promptProvider = new SqlPromptProvider(dbPath, biLogger, new DictionaryCache<int, uint>(500), sqlHelper);
            IPromptEngine promptEngine = new PromptEngine(promptProvider, locProvider);
            IAltPrintingProvider baseAltPrintingProvider = new SqlAltPrintingProvider(dbConnection, biLogger, new DictionaryCache<uint, IReadOnlyCollection<uint>>(100), new DictionaryCache<uint, AltPrintingRecord>(100));
            IAltArtistCreditProvider altProvider = new JsonAltArtistCreditProvider(altArtistCreditDataPath);
            IAltFlavorTextKeyProvider altFlavorTextKeyProvider = new JsonAltFlavorTextKeyProvider(altFlavorDataPath);
            ICachingPattern<uint, CardPrintingRecord> cardRecordCache = new DictionaryCache<uint, CardPrintingRecord>(5000);
            ICachingPattern<uint, GreClient.CardData.CardPrintingData> cardPrintingCache = new DictionaryCache<uint, GreClient.CardData.CardPrintingData>(5000);
            // The base card provider gets the base ability provider, not the layered one built
            // further down.
            ICardDataProvider baseCardDataProvider = new SqlCardDataProvider(dbConnection, biLogger, baseAbilityProvider, cardRecordCache, cardPrintingCache);
            // The exposed card provider is this layered one, so titles, ability text and the
            // database utilities see alternate printings for skin codes. The alternate printing
            // provider handed out is the base one.
            ICardDataProvider cardDataProvider = new AltPrintingLayeredCardDataProvider(baseCardDataProvider, baseAltPrintingProvider);
            IDynamicAbilityDataProvider baseDynamicAbilityProvider = new DynamicAbilityDataProvider(baseAbilityProvider);
            // Exposed ability lookups go through this layer over the base and dynamic providers.
            // AbilityTextProvider receives both this layer and the dynamic provider directly.
            IAbilityDataProvider abilityDataProvider = new LayeredAbilityDataProvider(baseAbilityProvider, baseDynamicAbilityProvider);
            ICardTypeProvider typeProvider = new CardTypeProvider(locProvider, clientLocProvider);
            ICardTitleProvider titleProvider = new CardTitleProvider(cardDataProvider, locProvider, clientLocProvider);
            IAbilityTextProvider textProvider = new AbilityTextProvider(cardDataProvider, abilityDataProvider, baseDynamicAbilityProvider, locProvider, promptEngine, baseAltPrintingProvider);
            IDatabaseUtilities dbUtils = new SqlDirectDatabaseUtilities(dbPath, biLogger, cardDataProvider, abilityDataProvider, cardRecordCache, cardPrintingCache, textLocalizationCachingPattern, sqlHelper, useAndroidFix);
            return new CardDatabase(versionProvider, cardDataProvider, abilityDataProvider, locProvider, clientLocProvider, promptProvider, promptEngine, baseAltPrintingProvider, altProvider, altFlavorTextKeyProvider, baseDynamicAbilityProvider, typeProvider, titleProvider, textProvider, dbUtils, dbConnection);
        }
    }

    /// <summary>
    /// Runs CreateCardDatabase off the calling thread and records whether it failed, was cancelled
    /// or produced a database. Each run sets only one of Exception, Cancelled and CardDatabase.
    /// </summary>
    public class CardDatabaseLoader
    {
        private BackgroundWorker _backgroundWorker;
        private string _dbPath;
        private string _altFlavorDataPath;
        private string _altArtistCreditDataPath;
        private IClientLocProvider _arenaLocManager;
        private IBILogger _biLogger;
        private ISqlHelper _sqlHelper;
        private IAccountClient _accountClient;
        private bool _useAndroidFix;

        public bool IsComplete { get; private set; }
        public bool Cancelled { get; private set; }
        public Exception Exception { get; private set; }
        public CardDatabase CardDatabase { get; private set; }

        public CardDatabaseLoader(string dbPath, string altFlavorDataPath, string altArtistCreditDataPath, IClientLocProvider arenaLocManager, IBILogger biLogger, ISqlHelper sqlHelper, IAccountClient accountClient, bool useAndroidFix)
        {
            _dbPath = dbPath;
            _biLogger = biLogger;
            _sqlHelper = sqlHelper;
            _altFlavorDataPath = altFlavorDataPath;
            _altArtistCreditDataPath = altArtistCreditDataPath;
            _accountClient = accountClient;
            _arenaLocManager = arenaLocManager;
            _useAndroidFix = useAndroidFix;
        }

        /// <summary>
        /// Each call creates a fresh worker. A second call while one is running replaces the field,
        /// and Cancel then reaches only the newest worker.
        /// </summary>
        public void StartLoad()
        {
            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.WorkerSupportsCancellation = true;
            _backgroundWorker.DoWork += DoWork;
            _backgroundWorker.RunWorkerCompleted += OnWorkCompleted;
            _backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Does nothing before StartLoad; otherwise it only requests cancellation, which DoWork
        /// checks after the build.
        /// </summary>
        public void Cancel()
        {
            if (_backgroundWorker != null)
            {
                _backgroundWorker.CancelAsync();
            }
        }

        private void DoWork(object sender, DoWorkEventArgs args)
        {
            CardDatabase database = CardDatabase.CreateCardDatabase(_dbPath, _altFlavorDataPath, _altArtistCreditDataPath, _arenaLocManager, _biLogger, _sqlHelper, _accountClient, _useAndroidFix);
            // Cancellation is checked only once the database is fully built, so cancelling cannot
            // shorten the load; it only changes how the result is reported.
            if (_backgroundWorker.CancellationPending)
            {
                args.Cancel = true;
            }
            // The result is set even when cancelled. OnWorkCompleted checks Cancelled first and
            // does not read it, so CardDatabase stays null in that case.
            args.Result = database;
        }

        private void OnWorkCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            // Detaching the handlers drops the worker's references to this loader once the run is
            // over.
            _backgroundWorker.DoWork -= DoWork;
            _backgroundWorker.RunWorkerCompleted -= OnWorkCompleted;
            // Error is checked before Cancelled. An exception thrown in CreateCardDatabase arrives
            // here as args.Error, and DoWork never reached its cancel check in that case.
            if (args.Error != null)
            {
                Exception = args.Error;
            }
            else if (args.Cancelled)
            {
                Cancelled = true;
            }
            else
            {
                CardDatabase = (args.Result as CardDatabase);
            }
            // Set last, so a caller polling IsComplete finds Exception, Cancelled or CardDatabase
            // already assigned.
            IsComplete = true;
        }
    }
}
