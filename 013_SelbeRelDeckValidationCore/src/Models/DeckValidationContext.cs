/*
 * Holds everything one deck validation run reads and writes: the injected lookups and callbacks,
 * this context's own Deck with rebalanced cards swapped for their paper equivalents, and the
 * results that passes accumulate. Per-pile and per-card scratch state is created on demand from
 * iteration keys through PileContext and CardContext. A separate table keyed by context type and
 * iteration key records whether a pass succeeded for each key. Reset clears every accumulated
 * result while keeping the deck and lookups, and ReplaceDeck installs a new swapped copy of a
 * deck.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Utilities;
using SelbeRel.Enums.Deck;
using Vellerel.Models;
using Vellerel.Unification.Models.Deck;

namespace SelbeRel.DeckValidation.Core.Models
{
    public class DeckValidationContext
    {
        // Dictionary to track which contexts were checked for each iteration.
        private readonly Dictionary<(ContextType, IIterationKey), bool> _metRequirements =
            new Dictionary<(ContextType contextType, IIterationKey iterationKey), bool>();

        /// <summary>
        /// One scratch context per pile, created only when PileContext is first called for that
        /// pile.
        /// </summary>
        private readonly Dictionary<DeckPile, PileScopedContext> _scopedContexts =
            new Dictionary<DeckPile, PileScopedContext>();

        internal Dictionary<uint, CardQuantity> CardQuantitiesByGrpId { get; } = new Dictionary<uint, CardQuantity>();
        internal Dictionary<uint, TitleValidationInfo> CardQuantitiesByTitleId { get; } = new Dictionary<uint, TitleValidationInfo>();
        /// <summary>
        /// Title-keyed info split per pile; Reset clears only the outer dictionary, dropping every
        /// inner one with it.
        /// </summary>
        internal Dictionary<DeckPile, Dictionary<uint, TitleValidationInfo>> CardQuantitiesByPileByTitleId { get; } =
            new Dictionary<DeckPile, Dictionary<uint, TitleValidationInfo>>();
        internal List<CardQuantity> CardsRequiringOwnership { get; } = new List<CardQuantity>();
        internal List<CardQuantity> CardsRequiredInCardPool { get; } = new List<CardQuantity>();
        
        /// <summary>
        /// The private setter lets Reset swap in a fresh instance; a reference taken earlier
        /// through ReadOnlyCommanderInfo keeps pointing at the old one.
        /// </summary>
        internal CommanderInfo CommanderInfo { get; private set; } = new CommanderInfo();

        // Companions Validity
        internal Dictionary<uint, CompanionValidity> CompanionValidity { get; } = new Dictionary<uint, CompanionValidity>();
        
        //Sideboard cards that were identified as companions
        internal HashSet<ICardInfo> SideboardCompanions { get; } = new HashSet<ICardInfo>();

        private readonly List<ValidationError> _errors = new List<ValidationError>();

        public DeckValidationContext(
            [NotNull] Deck deck,
            [NotNull] IDeckValidationCardDataLookup cardDataSource,
            [NotNull] IDesignerCardMetaData designerCardMetaDatas,
            [NotNull] CardWeightSource cardWeightSource,
            [NotNull] IsSetReleased isSetReleased,
            [NotNull] Func<ICardInfo, int> getOwnedPrintingQuantity,
            [NotNull] Func<uint, int> titleInventory,
            [NotNull] IReadOnlyList<DTO_CosmeticArtStyleEntry> artStyleInventory,
            [NotNull] Func<uint, bool> titleIdIsEmergencyBanned,
            [NotNull] IFormatConfig formatConfig,
            bool allowUncollectedCards,
            IReadOnlyList<uint> cardPool = null)
        {
            // All required references are checked together before any is stored, so one
            // ArgumentException names every null argument at once.
            NullCheckRequiredReferenceParameters(deck, cardDataSource, designerCardMetaDatas,
                cardWeightSource, isSetReleased, getOwnedPrintingQuantity, titleInventory, artStyleInventory,
                titleIdIsEmergencyBanned, formatConfig);

            CardDataSource = cardDataSource;
            DesignerCardMetaDatas = designerCardMetaDatas;
            CardWeightSource = cardWeightSource;
            IsSetReleased = isSetReleased;
            GetOwnedPrintingQuantity = getOwnedPrintingQuantity;
            TitleInventory = titleInventory;
            ArtStyleInventory = artStyleInventory;
            TitleIdIsEmergencyBanned = titleIdIsEmergencyBanned;
            FormatConfig = formatConfig;
            AllowUncollectedCards = allowUncollectedCards;

            // With no pool given, CardPool stays null, which is why it is marked CanBeNull.
            if (cardPool != null)
            {
                // Swap out rebalanced cards for their paper equivalents.
                List<uint> replacementCardPool = cardPool.ToList();
                // The swap works on a list built from the pool, not the caller's list, and it is
                // handed this context only after the lookups above have been assigned.
                DeckUtilities.SwapRebalancedCards(this, replacementCardPool);
                CardPool = replacementCardPool;
            }

            // Swap out rebalanced cards for their paper equivalents.
            Deck replacementDeck = new Deck();
            // Deck always ends up holding the swapped replacement built here, never the argument
            // itself.
            deck.CopyTo(replacementDeck);
            DeckUtilities.SwapRebalancedCards(this, replacementDeck);
            Deck = replacementDeck;
        }

        public IDeckValidationCardDataLookup CardDataSource { get; }
        public IDesignerCardMetaData DesignerCardMetaDatas { get; }
        public CardWeightSource CardWeightSource { get; }
        public IsSetReleased IsSetReleased { get; }
        public Func<uint, bool> TitleIdIsEmergencyBanned { get; }
        public Func<ICardInfo, int> GetOwnedPrintingQuantity { get; }
        public Func<uint, int> TitleInventory { get; }
        public IReadOnlyList<DTO_CosmeticArtStyleEntry> ArtStyleInventory { get; }
        public IFormatConfig FormatConfig { get; }
        public bool AllowUncollectedCards { get; }

        [CanBeNull] public IReadOnlyList<uint> CardPool { get; }

        /// <summary>
        /// Keys naming the same pile share one instance; the first call for a pile creates it
        /// through GetOrAddNew.
        /// </summary>
        internal PileScopedContext PileContext(IIterationKeyWithPile key)
        {
            return _scopedContexts.GetOrAddNew(key.Pile);
        }

        /// <summary>
        /// Card contexts are keyed by CardIndex within their pile, so the same index in two piles
        /// gives two separate contexts.
        /// </summary>
        internal CardScopedContext CardContext(IIterationKeyWithPileAndCard key)
        {
            var pileContext = PileContext(key);
            return pileContext.CardScopedContexts.GetOrAddNew(key.CardIndex);
        }

        internal Deck Deck { get; private set; }

        /// <summary>
        /// Recomputed on every read by summing CardsInPileQuantity over the pile contexts; a pile
        /// never reached through PileContext adds nothing.
        /// </summary>
        internal uint TotalCardQuantity { get { return _scopedContexts.Values.Aggregate(0u, (count, psc) => count + psc.CardsInPileQuantity); } }

        internal double UnscaledDeckWeight { get; set; }
        internal List<double> UnscaledCommanderDeckWeights { get; set; }

        public void AddError(ValidationError error)
        {
            _errors.Add(error);
        }

        public IReadOnlyList<ValidationError> Errors => _errors;

        public double DeckWeight { get; set; }

        public IReadOnlyCommanderInfo ReadOnlyCommanderInfo => CommanderInfo;

        public IReadOnlyDictionary<uint, CompanionValidity> ReadOnlyCompanionValidity => CompanionValidity;

        public IReadOnlyDictionary<uint, CardQuantity> ReadOnlyCardQuantitiesByGrpId => CardQuantitiesByGrpId;

        public IReadOnlyDictionary<uint, TitleValidationInfo> ReadOnlyCardQuantitiesByTitleId =>
            CardQuantitiesByTitleId;

        /// <summary>
        /// Calling this for a pile with no context yet creates an empty one as a side effect. The
        /// query is lazy, so it reflects the card contexts as they are when enumerated, and it
        /// skips slots whose Card is null or still the NullCardInfo placeholder.
        /// </summary>
        public IEnumerable<(ICardInfo, uint)> GetCardInfosForPile(DeckPile pile)
        {
            IIterationKeyWithPile key = new PileKey(pile);

            return PileContext(key).CardScopedContexts.Select(csc => (csc.Value.Card, csc.Value.DeckCard.quantity))
                .Where(card => card.Item1 != null && card.Item1 != CardScopedContext.NullCardInfo);
        }

        /// <summary>
        /// Results for a (context type, key) pair combine so that one failure sticks. An unseen
        /// pair takes success directly: !false | false is true, and true &amp; success gives
        /// success. A pair stored as true becomes success. A pair stored as false stays false,
        /// because false | false is false.
        /// </summary>
        internal void AddMetRequirements(IReadOnlyCollection<ContextType> contextTypes, IIterationKey key, bool success)
        {
            foreach (var contextType in contextTypes)
            {
                // Kept as an AND (&) statement to retain assertion not (&&)
                _metRequirements[(contextType, key)] = (!_metRequirements.TryGetValue((contextType, key), out var iterationSuccessful) | iterationSuccessful) & success;
            }
        }

        /// <summary>
        /// No recorded result yields defaultIfNotRun, so by default a requirement that no pass has
        /// run for this key counts as unmet.
        /// </summary>
        internal bool IsRequirementMet(ContextType requirement, IIterationKey key, bool defaultIfNotRun = false)
        {
            return DictionaryExtensions.GetValueOrDefault(_metRequirements, (requirement, key), defaultIfNotRun);
        }

        /// <summary>
        /// Only Deck changes here; results from an earlier run stay in place until Reset is called.
        /// </summary>
        public void ReplaceDeck(Deck deck)
        {
            // Copy the deck so the original isn't modified
            Deck replacementDeck = new Deck();
            deck.CopyTo(replacementDeck);

            // Swap out rebalanced cards for their paper equivalents.
            DeckUtilities.SwapRebalancedCards(this, replacementDeck);
            Deck = replacementDeck;
        }
        
        /// <summary>
        /// Clears every result collection and weight and replaces CommanderInfo, but keeps Deck,
        /// CardPool and the injected lookups, so the next run uses the same deck unless ReplaceDeck
        /// is called.
        /// </summary>
        public void Reset()
        {
            // Order of clear is arbitrary.
            _scopedContexts.Clear();
            _metRequirements.Clear();
            CardQuantitiesByGrpId.Clear();
            CardQuantitiesByTitleId.Clear();
            CardQuantitiesByPileByTitleId.Clear();
            CompanionValidity.Clear();
            CardsRequiringOwnership.Clear();
            CardsRequiredInCardPool.Clear();
            CommanderInfo = new CommanderInfo();
            SideboardCompanions.Clear();
            _errors.Clear();
            UnscaledDeckWeight = 0;
            UnscaledCommanderDeckWeights = null;
            DeckWeight = 0;
        }

        #region Private Methods

        /// <summary>
        /// Check for all of a subset of constructor parameters that need to not be null.
        /// This intentionally leaves out parameters like 'cardPool'
        /// which may legitimately be null depending on circumstance.
        /// Use ArgumentException instead of ArgumentNull because
        /// it's more descriptive to the caller if multiple fail.
        /// </summary>
        private void NullCheckRequiredReferenceParameters(Deck deck,
            IDeckValidationCardDataLookup cardDataSource, IDesignerCardMetaData designerCardMetaDatas,
            CardWeightSource cardWeightSource,
            IsSetReleased isSetReleased, Func<ICardInfo, int> getOwnedPrintingQuantity,
            Func<uint, int> titleInventory, IReadOnlyList<DTO_CosmeticArtStyleEntry> artStyleInventory,
            Func<uint, bool> titleIdIsEmergencyBanned, IFormatConfig formatConfig)
        {
            var nullParameters = new List<string>();

            if (deck == null)
            {
                nullParameters.Add(nameof(deck));
            }
            if (cardDataSource == null)
            {
                nullParameters.Add(nameof(cardDataSource));
            }
            if (designerCardMetaDatas == null)
            {
                nullParameters.Add(nameof(designerCardMetaDatas));
            }
            if (cardWeightSource == null)
            {
                nullParameters.Add(nameof(cardWeightSource));
            }
            if (isSetReleased == null)
            {
                nullParameters.Add(nameof(isSetReleased));
            }
            if (getOwnedPrintingQuantity == null)
            {
                nullParameters.Add(nameof(getOwnedPrintingQuantity));
            }
            if (titleInventory == null)
            {
                nullParameters.Add(nameof(titleInventory));
            }
            if (artStyleInventory == null)
            {
                nullParameters.Add(nameof(artStyleInventory));
            }
            if (titleIdIsEmergencyBanned == null)
            {
                nullParameters.Add(nameof(titleIdIsEmergencyBanned));
            }
            if (formatConfig == null)
            {
                nullParameters.Add(nameof(formatConfig));
            }

            if (nullParameters.Count > 0)
            {
                // Names appear in parameter order; with deck and formatConfig both null the
                // message reads "DeckValidationContext: [deck, formatConfig] cannot be null!".
                var errorString = $"{nameof(DeckValidationContext)}: [{string.Join(", ", nullParameters)}] cannot be null!";
                throw new ArgumentException(errorString);
            }
        }
        
        #endregion
    }
}
