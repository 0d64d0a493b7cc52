/*
 * Builds in-memory card-game data from a catalog XML string: versions, per-language text, prompts,
 * enumerations, ability records, card printing records and alternate-printing links, all placed
 * into mutable providers returned through out parameters. ParseContentFromGrpdXml runs fixed
 * stages in order: localization first, because ability and card steps read and rewrite its text;
 * abilities before cards, because cards are remapped against the filled ability provider; then
 * passes that rewrite localized strings in place. A second, optional XML string can only supply
 * localized text for ids that en-US already holds after the main pass. Each stage writes its
 * elapsed milliseconds into the caller's timersBlob. Several public formatting helpers and the
 * alternate-printing gatherer are called by the import as well.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using GreClient.CardData;
using GreClient.CardData.ImportExport;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using Vellerel.Mtga.FrontDoorModels;
using Alvivik.Mtga.Cards.Database;
using Alvivik.Mtga.Cards.Text;
using Alvivik.Mtga.Extensions;
using Alvivik.Ixrera.Gre.External.Messaging;
using MTGA.Loc;

namespace GrpdParser.CardDatabase
{
    /// <summary>
    /// Holds no static fields; each import works only on objects created in, or passed to, its
    /// methods.
    /// </summary>
    public static class GrpdXmlImporter
    {
        /// <summary>
        /// Debug level by default; callers raise the level for problems, such as Warning for a
        /// missing artist credit.
        /// </summary>
        private static void Log(string msg, LoggerLevel logLevel = LoggerLevel.Debug)
        {
            Parser.Logger.Log(logLevel, null, msg);
        }
        
        /// <summary>
        /// Logs at Error level with the exception attached and its message as the text.
        /// </summary>
        private static void Log(Exception ex)
        {
            Parser.Logger.Log(LoggerLevel.Error, ex, ex.Message);
        }
        
        /// <summary>
        /// Parses the catalog in data, plus supplementalData when given, into six new providers.
        /// dataSource only changes the log level of NumericAid parse failures, and grpBuildVersion
        /// becomes GrpVersion. Malformed XML, bad version strings, missing localization, bad prompt
        /// or enumeration entries, and any card that fails to parse all end the call with an
        /// exception, while a bad ability is logged and skipped instead. timersBlob must be
        /// non-null, since stage timings are written into it.
        /// </summary>
        public static void ParseContentFromGrpdXml
        (
            string data, 
            string dataSource, 
            string grpBuildVersion,
            JObject timersBlob,
            out MutableVersionProvider versionProvider,
            out MutableGreLocManager greLocProvider,
            out MutableAbilityDataProvider abilityDataProvider,
            out MutableCardDataProvider cardDataProvider,
            out MutableAltPrintingProvider altPrintingProvider,
            out MutablePromptProvider promptProvider,
            string supplementalData = null
        )
        {
            // The card provider is handed the same ability provider instance that the ability pass
            // fills below.
            MutableVersionProvider tempVersionProvider = new MutableVersionProvider();
            MutableGreLocManager tempGreLocProvider = new MutableGreLocManager();
            MutableAbilityDataProvider tempAbilityDataProvider = new MutableAbilityDataProvider(Array.Empty<AbilityPrintingRecord>());
            MutableCardDataProvider tempCardDataProvider = new MutableCardDataProvider(tempAbilityDataProvider, Array.Empty<CardPrintingRecord>());
            MutablePromptProvider tempPromptProvider = new MutablePromptProvider();
            MutableAltPrintingProvider tempAltPrintingProvider = new MutableAltPrintingProvider();

            // Out parameters are assigned before any parsing, so every later step fills the very
            // objects the caller receives.
            versionProvider = tempVersionProvider;
            greLocProvider = tempGreLocProvider;
            abilityDataProvider = tempAbilityDataProvider;
            cardDataProvider = tempCardDataProvider;
            altPrintingProvider = tempAltPrintingProvider;
            promptProvider = tempPromptProvider;

            Stopwatch sw = Stopwatch.StartNew();
            // Filled during the card pass with flavor text ids above 1 and used afterwards to
            // reformat those strings in every language; the set keeps each id once even when many
            // cards share it.
            HashSet<uint> flavorTextIdsToFormat = new HashSet<uint>();
            IFlavorTextFormatter flavorTextFormatter = new FlavorTextFormatter();

            XmlDocument doc = new XmlDocument();
            // XmlDocument.LoadXml throws on malformed XML, and nothing here catches it.
            doc.LoadXml(data);
            
            XmlDocument supplementalDoc = null;
            // A null or empty supplemental string leaves supplementalDoc null, which makes the
            // supplemental localization pass return at once.
            if (!string.IsNullOrEmpty(supplementalData))
            {
                supplementalDoc = new XmlDocument();
                supplementalDoc.LoadXml(supplementalData);
            }
            
            // Each stage records its elapsed time under its own key, then restarts the stopwatch
            // so the next stage is timed alone.
            timersBlob["XML Import/Load"] = sw.ElapsedMilliseconds;
            sw.Restart();

            // Populate versions
            tempVersionProvider.DataVersion = System.Version.Parse(doc.SelectNodes("Catalog")[0].Attributes["Version"].Value);
            // Version.Parse throws on text that is not a dotted version; the catalog value comes
            // from the Version attribute of the first top-level Catalog element, which must exist.
            tempVersionProvider.GrpVersion = System.Version.Parse(grpBuildVersion);
            
            // Populate localization
            XmlNodeList locNodes = doc.SelectNodes("Catalog/Localization");
            // Main text is ingested first with Add, so a repeated id within one language throws;
            // the supplemental pass then runs with keyMustExist and can only touch ids that en-US
            // already holds.
            IngestLocalizationNodes(locNodes, tempGreLocProvider, false);
            IngestLocalizationNodes(supplementalDoc?.SelectNodes("Catalog/Localization"), tempGreLocProvider, true);

            timersBlob["XML Import/Localization Parse"] = sw.ElapsedMilliseconds;
            sw.Restart();

            // SelectNodes returns an empty list when nothing matches, so the Count test is what
            // rejects a catalog without Localization elements; later steps index
            // Localizations["en-US"] directly.
            if (locNodes == null || locNodes.Count == 0)
            {
                // Enforce additional constraint in the new data parsing code: you aren't using it unless there is localization data
                throw new FormatException("Catalog contains no localizations.");
            }
            
            // load prompts
            XmlNodeList promptNodes = doc.SelectNodes("Catalog/Prompt");
            // PromptId keys the prompt map and PromptText is the localization id; a missing
            // attribute, bad number or repeated PromptId throws out of the whole import, because
            // this loop has no try.
            foreach (XmlNode node in promptNodes)
            {
                var textId = uint.Parse(node.Attributes["PromptText"].Value, NumberFormatInfo.InvariantInfo); 
                var promptId = uint.Parse(node.Attributes["PromptId"].Value, NumberFormatInfo.InvariantInfo); 
                tempPromptProvider.Prompts.Add((int)promptId, textId);
            }


            timersBlob["XML Import/Prompts Parse"] = sw.ElapsedMilliseconds;
            sw.Restart();

            // Populate enums
            XmlNodeList enumNodes = doc.SelectNodes("Catalog/Enumeration");

            // Each Enumeration becomes a map from value Id to localization id, keyed by EnumName;
            // a repeated EnumName, or a repeated Id within one enumeration, makes Add throw and
            // ends the import.
            foreach (XmlNode enumNode in enumNodes)
            {
                var enumName = enumNode.Attributes["EnumName"].Value;

                var enumDic = new Dictionary<int, uint>();
                XmlNodeList enumValueNodes = enumNode.SelectNodes("EnumValue");

                foreach (XmlNode enumValueNode in enumValueNodes)
                {
                    var id = int.Parse(enumValueNode.Attributes["Id"].Value, NumberFormatInfo.InvariantInfo);
                    var text = uint.Parse(enumValueNode.Attributes["Text"].Value, NumberFormatInfo.InvariantInfo);
                    enumDic.Add(id, text);
                }

                tempGreLocProvider.Enums.Add(enumName, enumDic);
            }
            
            timersBlob["XML Import/Enums Parse"] = sw.ElapsedMilliseconds;
            sw.Restart();

            // Parse and add abilities
            List<uint> tempModalChildIds = new List<uint>(10);
            // These lists are allocated once and cleared per ability; each record receives ToArray
            // copies, so reusing the lists does not alter records already built.
            List<uint> tempHiddenAbilityIds = new List<uint>(10);
            List<ReferencedKeyword> tempReferencedKeywords = new List<ReferencedKeyword>(10);
            List<AbilityType> tempReferencedAbilityTypes = new List<AbilityType>(10);
            List<CostType> tempCostTypes = new List<CostType>(10);
            List<MiscellaneousTerm> tempMiscTerms = new List<MiscellaneousTerm>(10);
            XmlNodeList abilityNodes = doc.SelectNodes("Catalog/Ability");
            // Abilities are read in catalog order. A ReferencedKeywords value can only match an
            // existing ability if that ability appears earlier in the catalog, because the lookup
            // below searches the records added so far.
            foreach (XmlNode node in abilityNodes)
            {
                // Any exception for one ability is logged with all its attributes, and the loop
                // continues with the next ability.
                try
                {
                    var id = uint.Parse(node.Attributes["AbilityId"].Value, NumberFormatInfo.InvariantInfo);
                    // Optional and 0 when absent; a present but malformed value throws, unlike the
                    // numeric parameter below, which falls back to 0.
                    var baseId = node.Attributes["BaseAbilityId"] != null ? uint.Parse(node.Attributes["BaseAbilityId"].Value, NumberFormatInfo.InvariantInfo) : 0u;
                    uint numericParam = 0u;
                    // A malformed or absent BaseAbilityNumericParameter leaves 0, which lets a
                    // numeric ReferencedKeywords Param supply the value later.
                    if (node.Attributes["BaseAbilityNumericParameter"] != null
                        && uint.TryParse(node.Attributes["BaseAbilityNumericParameter"].Value, 
                            NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out uint outNumericParam))
                    {
                        numericParam = outNumericParam;
                    }
                    var textId = uint.Parse(node.Attributes["RulesText"].Value, NumberFormatInfo.InvariantInfo);
                    // Optional classification attributes are raw numbers cast straight to their
                    // enums, with None when missing; the cast does not check that the number names
                    // a defined member.
                    AbilityCategory category = node.Attributes["AbilityCategory"] != null ? (AbilityCategory)uint.Parse(node.Attributes["AbilityCategory"].Value, NumberFormatInfo.InvariantInfo) : AbilityCategory.None;
                    AbilitySubCategory subCategory = node.Attributes["AbilitySubCategory"] != null ? (AbilitySubCategory)uint.Parse(node.Attributes["AbilitySubCategory"].Value, NumberFormatInfo.InvariantInfo) : AbilitySubCategory.None;
                    AbilityWord abilityWord = node.Attributes["AbilityWord"] != null ? (AbilityWord)uint.Parse(node.Attributes["AbilityWord"].Value, NumberFormatInfo.InvariantInfo) : AbilityWord.None;
                    RequiresConfirmation reqConfirmation = node.Attributes["RequiresConfirmation"] != null ? (RequiresConfirmation)uint.Parse(node.Attributes["RequiresConfirmation"].Value, NumberFormatInfo.InvariantInfo) : RequiresConfirmation.None;
                    XmlNode paymentTypeNode = node.SelectSingleNode("PaymentType");
                    AbilityPaymentType abilityPaymentType = paymentTypeNode != null ? (AbilityPaymentType)uint.Parse(paymentTypeNode.InnerText, NumberFormatInfo.InvariantInfo) : AbilityPaymentType.None;
                    
                    // Only loyalty-paid abilities read their cost out of the en-US rules text; if
                    // en-US lacks this text id, the indexer throws and the catch below drops the
                    // ability.
                    StringBackedInt loyaltyAbilityCost = abilityPaymentType == AbilityPaymentType.Loyalty ? Utilities.GetLoyaltyAbilityCostFromLocalizedText(tempGreLocProvider.Localizations["en-US"][textId]) : StringBackedInt.UNDEFINED;
                    // Level requirement, power and toughness are read from en-US text only for
                    // class-level and level-up-granting abilities; every other ability passes an
                    // empty string to the three helpers.
                    var ogRulesText = subCategory == AbilitySubCategory.ClassLevel || subCategory == AbilitySubCategory.LevelUpAbilityGranting ? tempGreLocProvider.Localizations["en-US"][textId] : string.Empty;
                    string levelRequirement = Utilities.GetLevelRequirementFromAbilityText(ogRulesText);
                    StringBackedInt classAbilityPower = Utilities.GetPowerFromAbilityText(ogRulesText);
                    StringBackedInt classAbilityToughness = Utilities.GetToughnessFromAbilityText(ogRulesText);
                    // IsFullyParsed defaults to true and IsIntrinsicAbility to false when the
                    // attribute is missing; bool.Parse accepts only true or false, ignoring case,
                    // and throws on anything else.
                    bool isFullyParsed = node.Attributes["IsFullyParsed"] == null || bool.Parse(node.Attributes["IsFullyParsed"].Value);
                    bool isIntrinsic = node.Attributes["IsIntrinsicAbility"] != null && bool.Parse(node.Attributes["IsIntrinsicAbility"].Value);
                    NumericAid numericAid = default;

                    // MiscellaneousTerm child elements take precedence; the single
                    // MiscellaneousTerm attribute is read only when no child element exists.
                    tempMiscTerms.Clear();
                    foreach (XmlNode miscTerm in node.SelectNodes("MiscellaneousTerm"))
                    {
                        tempMiscTerms.Add((MiscellaneousTerm)uint.Parse(miscTerm.InnerText, NumberFormatInfo.InvariantInfo));
                    }
                    // Attempt to parse singular MiscellaneousTerm node if multiple flavor of that node do not exist
                    if (tempMiscTerms.Count == 0 && node.Attributes["MiscellaneousTerm"] != null)
                    {
                        tempMiscTerms.Add((MiscellaneousTerm)uint.Parse(node.Attributes["MiscellaneousTerm"].Value, NumberFormatInfo.InvariantInfo));
                    }
                    
                    XmlNode numericAidNode = node.SelectSingleNode("NumericAid");
                    if (numericAidNode != null)
                    {
                        // The element text is prefixed and parsed case-insensitively as an enum
                        // name, so text Foo is looked up as NumericAid_Foo. On failure numericAid
                        // stays at its default, and the ability is still built.
                        string fullNumericAidString = "NumericAid_" + numericAidNode.InnerText;
                        // Attempt to parse next NumericAid node; Fault upon failure
                        if (!System.Enum.TryParse(fullNumericAidString, true, out numericAid))
                        {
                            // The failure is logged as an error when dataSource is exactly
                            // "External", and as a warning otherwise.
                            Log($"Failure parsing NumericAid type of {fullNumericAidString} from source string {numericAidNode.InnerText}.",
                                dataSource == "External" ? LoggerLevel.Error : LoggerLevel.Warning);
                        }
                    }

                    string manaCosts = string.Empty;
                    // All ManaCost children are concatenated in catalog order into one cost
                    // string; with none, the cost is empty.
                    foreach (XmlNode manaCostsNode in node.SelectNodes("ManaCost"))
                    {
                        manaCosts += manaCostsNode.InnerText;
                    }

                    tempModalChildIds.Clear();
                    // EmbeddedActiveAbility elements without an Id, or with Id 0, are ignored; the
                    // non-zero ids are collected in order and passed to the record.
                    foreach (XmlNode embeddedActiveAbilityNode in node.SelectNodes("EmbeddedActiveAbility"))
                    {
                        var embeddedActiveAbilityId = embeddedActiveAbilityNode.Attributes["Id"] != null ? uint.Parse(embeddedActiveAbilityNode.Attributes["Id"].Value, NumberFormatInfo.InvariantInfo) : 0u;
                        if (embeddedActiveAbilityId > 0)
                        {
                            tempModalChildIds.Add(embeddedActiveAbilityId);
                        }
                    }

                    tempHiddenAbilityIds.Clear();
                    tempReferencedAbilityTypes.Clear();
                    tempReferencedKeywords.Clear();
                    string referencedString = string.Empty;
                    // Each ReferencedKeywords element holds a number that may be an ability id
                    // already parsed, an AbilityType value, or both; its optional Param is either
                    // a braced string or a number.
                    foreach (XmlNode referencedNode in node.SelectNodes("ReferencedKeywords"))
                    {
                        bool typeExists = false;
                        var abilityType = uint.Parse(referencedNode.InnerText, NumberFormatInfo.InvariantInfo);
                        if (referencedNode.Attributes["Param"] != null)
                        {
                            string paramStr = referencedNode.Attributes["Param"].Value;
                            // A Param containing both braces is stored with the outer braces
                            // trimmed, so {X} becomes X. Each braced Param overwrites
                            // referencedString, so only the last one survives, and it adds no
                            // ReferencedKeyword entry.
                            if (paramStr.Contains('{') && paramStr.Contains('}'))
                            {
                               referencedString = referencedNode.Attributes["Param"].Value.Trim('{').Trim('}');
                            }
                            else if (uint.TryParse(referencedNode.Attributes["Param"].Value, out uint abilityNumericParam))
                            {
                                // The first numeric Param fills numericParam only when the
                                // attribute above left it 0: with no BaseAbilityNumericParameter
                                // and Param="3", numericParam becomes 3 and a ReferencedKeyword
                                // with parameter 3 is added.
                                if (numericParam == 0)
                                {
                                    numericParam = abilityNumericParam;
                                }
                                tempReferencedKeywords.Add(new ReferencedKeyword((AbilityType)abilityType, abilityNumericParam));
                            }
                        }

                        // A returned record whose Id differs from the requested one is treated as
                        // not found; a match makes the referenced ability hidden by this one.
                        var refRecord = tempAbilityDataProvider.GetAbilityRecordById(abilityType);
                        if (refRecord.Id == abilityType)
                        {
                            typeExists = true;
                            tempHiddenAbilityIds.Add(abilityType);
                        }
                        // Independently of the lookup above, a value defined in AbilityType is
                        // also kept as a referenced ability type, so one number can land in both
                        // lists.
                        if (Enum.IsDefined(typeof(AbilityType), (AbilityType)abilityType))
                        {
                            typeExists = true;
                            tempReferencedAbilityTypes.Add((AbilityType)abilityType);
                        }

                        // A number that is neither an earlier ability nor an AbilityType member is
                        // logged and left out, but the ability is still built.
                        if (!typeExists)
                        {
                            Log($"Could not find ReferencedKeyword {abilityType} in database, omitting from ability {id}.",
                                    LoggerLevel.Error);
                        }
                    }

                    tempCostTypes.Clear();
                    // Cost type numbers not defined in CostType are dropped without logging.
                    foreach (XmlNode costNode in node.SelectNodes("CostType"))
                    {
                        var costType = uint.Parse(costNode.InnerText, NumberFormatInfo.InvariantInfo);
                        if (Enum.IsDefined(typeof(CostType), (CostType)costType))
                        {
                            tempCostTypes.Add((CostType)costType);
                        }
                    }

                    // Empty lists are passed as shared empty arrays; non-empty ones are copied
                    // with ToArray before the lists are cleared for the next ability. The literal
                    // zero and null arguments are slots this parser does not fill.
                    var record = new AbilityPrintingRecord(id, baseId, numericParam, 0, textId, manaCosts, category, subCategory, abilityWord, numericAid, reqConfirmation, abilityPaymentType, loyaltyAbilityCost, levelRequirement, classAbilityPower, classAbilityToughness, isFullyParsed, isIntrinsic,
                            tempMiscTerms.Count != 0 ? tempMiscTerms.ToArray() : Array.Empty<MiscellaneousTerm>(),
                            tempModalChildIds.Count != 0 ? tempModalChildIds.ToArray() : Array.Empty<uint>(),
                            null, null, null,
                            tempHiddenAbilityIds.Count != 0 ? tempHiddenAbilityIds.ToArray() : Array.Empty<uint>(),
                            tempReferencedAbilityTypes.Count != 0 ? tempReferencedAbilityTypes.ToArray() : Array.Empty<AbilityType>(),
                            null, null,
                            tempCostTypes.Count != 0 ? tempCostTypes.ToArray() : Array.Empty<CostType>(),
                            null, tempReferencedKeywords.Count != 0 ? tempReferencedKeywords.ToArray() : Array.Empty<ReferencedKeyword>(), referencedString);
                    // Dictionary.Add throws if this AbilityId was already added; the catch logs
                    // it, and the first record with that id stays.
                    tempAbilityDataProvider.Records.Add(record.Id, record);

                    foreach (var locDictionary in tempGreLocProvider.Localizations.Values)
                    {
                        // Only modal abilities (those with embedded active abilities) whose text contains
                        // " (" are sanitized, and this happens in every language that has the text id.
                        if (record.EmbeddedActiveAbilityIds.Count > 0 && locDictionary.TryGetValue(record.TextId, out string loc) && loc.Contains(" ("))
                        {
                            string sanitizedModalText = Utilities.SanitizeAbilityText(loc);
                            locDictionary[record.TextId] = sanitizedModalText;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Builds one "name: value" line for each attribute of the failing Ability
                    // element, so the log shows which entry broke.
                    var allAttributes = string.Join("\n", new List<XmlAttribute>(Enumerable.Cast<XmlAttribute>(node.Attributes)).ConvertAll(
                        x => x.Name + ": " + x.Value)
                    );
                    Log($"Exception when parsing ability:\n{allAttributes}\n\n{e}", LoggerLevel.Error);
                }
            }
            // Runs once, after all Ability elements are read, over the complete ability provider.
            AbilityRemapper.MapEmbeddedActiveAbilities(tempAbilityDataProvider);
            
            timersBlob["XML Import/Abilities Parse"] = sw.ElapsedMilliseconds;
            sw.Restart();

            // Do this on a mutable collection of cards so we don't add mutations to the cardDatabase's records
            XmlNodeList cardNodes = doc.SelectNodes("Catalog/Set/Card");

            // Doing this here as these lists are rather expensive per-loop
            List<CardColor> tempColors = new List<CardColor>(5);
            List<CardColor> tempIdentities = new List<CardColor>(5);
            List<CardColor> tempOverrides = new List<CardColor>(5);
            List<CardColor> tempIndicators = new List<CardColor>(5);
            List<SuperType> tempSupertype = new List<SuperType>(5);
            List<CardType> tempCardTypes = new List<CardType>(5);
            List<SubType> tempSubTypes = new List<SubType>(5);
            List<(uint, uint)> tempAbilityIds = new List<(uint, uint)>(5);
            List<(uint, uint)> tempHiddenAbilities = new List<(uint, uint)>(5);
            List<(uint, uint)> tempCardModalChildIds = new List<(uint, uint)>(5);
            List<uint> tempLinkedFaceIds = new List<uint>(5);
            // Filled only by the fixed-title case below; every other card gets an empty array for
            // it.
            HashSet<uint> tempLinkedDualFaceIds = new HashSet<uint>();
            // Linked tokens and conjurations are grouped per ability id, and each group becomes an
            // array in the card record's dictionary.
            Dictionary<uint, List<uint>> tempLinkedTokenIds = new Dictionary<uint, List<uint>>(5);
            Dictionary<uint, List<LinkedConjuration>> tempLinkedConjurationIds = new Dictionary<uint, List<LinkedConjuration>>(5);
            HashSet<string> tempFrameDetailStrings = new HashSet<string>();
            HashSet<string> tempFrameDetailStringsToShowLegacy = new HashSet<string>();
            Dictionary<ExtraFrameDetailType, string> tempExtraFrameDetails = new Dictionary<ExtraFrameDetailType, string>(5);

            // Set when any card fails; the loop then stops, and the import throws after the
            // hard-coded records are added.
            var shouldCloseOut = false;
            foreach (XmlNode node in cardNodes)
            {
                // Defaults chosen to avoid having to branch on if something has failed to parse or not. We check those after all our parse-time errors occur.
                uint grpId = 0;
                uint titleId = 0;
                uint interchangableTitleId = 0;
                uint altTitle = 0;
                uint artId = 0;
                uint flavorTextId = 0;
                uint typeTextId = 0;
                uint subTypeTextId = 0;
                uint reminderTextId = 0;
                string artistCredit = null;
                CardArtSize artSize = default;
                CardRarity rarity = default;
                string expansionCode = null;
                string digitalReleaseSet = null;
                bool isToken = false;
                bool isPrimaryCard = true;
                bool isRebalanced = false;
                uint rebalancedCardLink = 0;
                uint defunctRebalancedCardLink = 0;
                bool isDigitalOnly = false;
                bool usesSideboard = false;
                uint deckLimit = 0;
                string collectorNumber = null;
                string collectorMax = null;
                string collectorNumberSuffix = null;
                bool? deckContentOverride = null;
                string manaCost = null;
                LinkedFace linkedFaceType = LinkedFace.None;
                string legacyFrameDetail = null;
                string backgroundPattern = null;
                string promoLabel = null;
                TextChange textChange = TextChange.Default;
                StringBackedInt power = StringBackedInt.UNDEFINED;
                StringBackedInt toughness = StringBackedInt.UNDEFINED;

                // Every shared collection is cleared before parsing, so a card never inherits
                // values from the card before it.
                tempColors.Clear();
                tempIdentities.Clear();
                tempOverrides.Clear();
                tempIndicators.Clear();
                tempSupertype.Clear();
                tempCardTypes.Clear();
                tempSubTypes.Clear();
                tempAbilityIds.Clear();
                tempHiddenAbilities.Clear();
                tempLinkedFaceIds.Clear();
                tempCardModalChildIds.Clear();
                tempLinkedTokenIds.Clear();
                tempLinkedDualFaceIds.Clear();
                tempLinkedConjurationIds.Clear();
                tempFrameDetailStrings.Clear();
                tempFrameDetailStringsToShowLegacy.Clear();
                tempExtraFrameDetails.Clear();

                try
                {
                    // CardGRPID is required: a missing attribute, a bad number or 0 throws and
                    // stops the card pass.
                    grpId = uint.Parse(node.Attributes["CardGRPID"].Value, NumberFormatInfo.InvariantInfo);

                    if (grpId == 0)
                    {
                        throw new InvalidDataException("Card in grp_d.xml missing GrpId!\n" + node);
                    }

                    // Title is required and must be non-zero as well.
                    titleId = uint.Parse(node.Attributes["Title"].Value, NumberFormatInfo.InvariantInfo);
                    if (titleId == 0)
                    {
                        throw new InvalidDataException("Card in grp_d.xml missing GrpId!\n" + node);
                    }

                    var interchangableNameAttr = node.Attributes["InterchangeableName"];
                    // An empty or whitespace-only InterchangeableName is treated as absent and
                    // leaves 0.
                    if (!string.IsNullOrWhiteSpace(interchangableNameAttr?.Value))
                    {
                        interchangableTitleId = uint.Parse(interchangableNameAttr.Value, NumberFormatInfo.InvariantInfo);
                    }
                    
                    // add tmp workaround for missing top_level deck support
                    if (titleId == 548218) // Sacramentor Shrine
                    {
                        // For this one title id, two fixed grp ids are placed in the linked
                        // dual-face set that goes into the card record.
                        tempLinkedDualFaceIds.Add(79407);
                        tempLinkedDualFaceIds.Add(79408);
                    }

                    XmlAttribute altTitleIdAttribute = node.Attributes["AltTitle"];
                    if (altTitleIdAttribute != null)
                    {
                        altTitle = uint.Parse(altTitleIdAttribute.Value, NumberFormatInfo.InvariantInfo);
                    }
                    
                    // TypeText is required; SubTypeText is optional and stays 0 when absent.
                    typeTextId = uint.Parse(node.Attributes["TypeText"].Value, NumberFormatInfo.InvariantInfo);
                    
                    if (node.Attributes["SubTypeText"] != null)
                    {
                        subTypeTextId = uint.Parse(node.Attributes["SubTypeText"].Value, NumberFormatInfo.InvariantInfo);
                    }
                    
                    // IsToken and IsPrimaryCard are required; bool.Parse throws when either is
                    // missing or is not true or false.
                    isToken = bool.Parse(node.Attributes["IsToken"].Value);
                    isPrimaryCard = bool.Parse(node.Attributes["IsPrimaryCard"].Value);

                    if (node.Attributes["FlavorText"] != null)
                    {
                        flavorTextId = uint.Parse(node.Attributes["FlavorText"].Value, NumberFormatInfo.InvariantInfo);
                        // Flavor text ids above 1 are queued for later formatting; 0 and 1 are
                        // stored on the card but never reformatted.
                        if (flavorTextId > 1)
                        {
                            flavorTextIdsToFormat.Add(flavorTextId);
                        }
                    }
                    
                    // Each ReminderText element overwrites the previous one, so only the last
                    // element's id is kept.
                    foreach (XmlNode reminderNode in node.SelectNodes("ReminderText"))
                    {
                        reminderTextId = uint.Parse(reminderNode.InnerText, NumberFormatInfo.InvariantInfo);
                    }
                    
                    XmlAttribute powerAttribute = node.Attributes["Power"];
                    // Power and toughness keep the raw attribute string in a StringBackedInt; a
                    // missing attribute gives UNDEFINED.
                    power = powerAttribute != null && powerAttribute.Value != null ? new StringBackedInt(powerAttribute.Value) : StringBackedInt.UNDEFINED;
                    XmlAttribute toughnessAttribute = node.Attributes["Toughness"];
                    toughness = toughnessAttribute != null && toughnessAttribute.Value != null ? new StringBackedInt(toughnessAttribute?.Value) : StringBackedInt.UNDEFINED;

                    // ExpansionCode is required; DigitalReleaseSet stays null when absent.
                    expansionCode = node.Attributes["ExpansionCode"].Value;

                    if (node.Attributes["DigitalReleaseSet"] != null)
                    {
                        digitalReleaseSet = node.Attributes["DigitalReleaseSet"].Value;
                    }

                    // These flags accept absent or malformed values: TryParse on null fails, and
                    // the flag is then set to false.
                    if (!bool.TryParse(node.Attributes["IsRebalanced"]?.Value, out isRebalanced))
                    {
                        isRebalanced = false;
                    }

                    if (node.Attributes["RebalancedCardLink"] != null)
                    {
                        rebalancedCardLink = uint.Parse(node.Attributes["RebalancedCardLink"].Value, NumberFormatInfo.InvariantInfo);
                    }

                    if (node.Attributes["DefunctRebalancedCardLink"] != null)
                    {
                        defunctRebalancedCardLink = uint.Parse(node.Attributes["DefunctRebalancedCardLink"].Value, NumberFormatInfo.InvariantInfo);
                    }

                    if (!bool.TryParse(node.Attributes["DigitalOnly"]?.Value, out isDigitalOnly))
                    {
                        isDigitalOnly = false;
                    }
                    
                    if (!bool.TryParse(node.Attributes["UsesSideboard"]?.Value, out usesSideboard))
                    {
                        usesSideboard = false;
                    }
                                        
                    var draftContentStr = node.Attributes["DraftContent"]?.Value;
                    // DraftContent sets the override only when it is a valid boolean; anything
                    // else leaves the override null rather than false.
                    if (draftContentStr != null && !String.IsNullOrWhiteSpace(draftContentStr)
                        && bool.TryParse(draftContentStr, out bool draftContent))
                    {
                        deckContentOverride = draftContent;
                    }

                    // ArtId, CollectorNumber and CollectorMax are required; a missing
                    // CollectorNumberSuffix becomes an empty string.
                    artId = uint.Parse(node.Attributes["ArtId"].Value, NumberFormatInfo.InvariantInfo);
                    collectorNumber = node.Attributes["CollectorNumber"].Value;
                    collectorMax = node.Attributes["CollectorMax"].Value;
                    collectorNumberSuffix = node.Attributes["CollectorNumberSuffix"]?.Value ?? string.Empty;

                    // DeckLimit stays 0 when absent, which the basic-land rule below may replace.
                    if (node.Attributes["DeckLimit"] != null)
                    {
                        deckLimit = uint.Parse(node.Attributes["DeckLimit"].Value, NumberFormatInfo.InvariantInfo);
                    }

                    XmlAttribute rarityAttribute = node.Attributes["Rarity"];
                    if (rarityAttribute != null)
                    {
                        // Only the five single letters L, C, U, R and M are recognised; any other
                        // value, or no attribute, leaves rarity at its default.
                        switch (rarityAttribute.Value)
                        {
                            case "L":
                                rarity = CardRarity.Land;
                                break;
                            case "C":
                                rarity = CardRarity.Common;
                                break;
                            case "U":
                                rarity = CardRarity.Uncommon;
                                break;
                            case "R":
                                rarity = CardRarity.Rare;
                                break;
                            case "M":
                                rarity = CardRarity.MythicRare;
                                break;
                        }
                    }

                    // A missing artist credit is only a warning and leaves artistCredit null; a
                    // present credit is passed through SanitizeArtistCreditText.
                    if (node.Attributes["ArtistCredit"] != null)
                    {
                        artistCredit = Utilities.SanitizeArtistCreditText(node.Attributes["ArtistCredit"].Value);
                    }
                    else
                    {
                        Log("No artist credit for " + node.Attributes["CardGRPID"].Value, LoggerLevel.Warning);
                    }


                    // A missing LinkedFacesType parses as 0, and the number is cast without a
                    // range check.
                    linkedFaceType = (LinkedFace)uint.Parse(node.Attributes["LinkedFacesType"]?.Value ?? "0", NumberFormatInfo.InvariantInfo);

                    foreach (XmlNode superTypeNode in node.SelectNodes("SuperType"))
                    {
                        tempSupertype.Add((SuperType)uint.Parse(superTypeNode.InnerText, NumberFormatInfo.InvariantInfo));
                    }

                    foreach (XmlNode cardTypeNode in node.SelectNodes("CardType"))
                    {
                        tempCardTypes.Add((CardType)uint.Parse(cardTypeNode.InnerText, NumberFormatInfo.InvariantInfo));
                    }

                    foreach (XmlNode subTypeNode in node.SelectNodes("SubType"))
                    {
                        tempSubTypes.Add((SubType)uint.Parse(subTypeNode.InnerText, NumberFormatInfo.InvariantInfo));
                    }
                    
                    // A card with no DeckLimit that has both the Basic supertype and the Land card
                    // type gets a limit of 250; an explicit DeckLimit is kept.
                    if (deckLimit == 0 && tempSupertype.Contains(SuperType.Basic) && tempCardTypes.Contains(CardType.Land))
                    {
                        deckLimit = 250;
                    }
                    
                    // Color, ColorIdentity and Indicator elements must hold a code
                    // CardColorFromStringCode knows; an unknown code throws, which fails the card
                    // and, through the catch below, the whole import.
                    foreach (XmlNode color in node.SelectNodes("Color"))
                    {
                        CardColor? nullableCardColor = CardUtilities.CardColorFromStringCode(color.InnerText);
                        if (nullableCardColor != null)
                        {
                            tempColors.Add((CardColor)nullableCardColor);
                        }
                        else
                        {
                            throw new FormatException("Color tag contained an unknown color key of " + color.InnerText + ".");
                        }
                    }
                    
                    foreach (XmlNode colorIdentity in node.SelectNodes("ColorIdentity"))
                    {
                        CardColor? nullableCardColor = CardUtilities.CardColorFromStringCode(colorIdentity.InnerText);
                        if (nullableCardColor != null)
                        {
                            tempIdentities.Add((CardColor)nullableCardColor);
                        }
                        else
                        {
                            throw new FormatException("ColorIdentity tag contained an unknown color key of " + colorIdentity.InnerText + ".");
                        }
                    }

                    foreach (XmlNode indicator in node.SelectNodes("Indicator"))
                    {
                        CardColor? nullableCardColor = CardUtilities.CardColorFromStringCode(indicator.InnerText);
                        if (nullableCardColor != null)
                        {
                            tempIndicators.Add((CardColor)nullableCardColor);
                        }
                        else
                        {
                            throw new FormatException("Indicator tag contained an unknown color key of " + indicator.InnerText + ".");
                        }
                    }

                    // ManaCost texts are joined in order, then converted to a quantity and back to
                    // the older text form; the inner catch only guards reading InnerText.
                    string manaCosts = string.Empty;
                    foreach (XmlNode manaCostsNode in node.SelectNodes("ManaCost"))
                    {
                        try
                        {
                            manaCosts += manaCostsNode.InnerText;
                        }
                        catch
                        {
                            Log($"Failed to parse ManaColor details out of: {manaCostsNode.InnerText}", LoggerLevel.Error);
                        }
                    }

                    manaCost = ManaUtilities.ConvertToOldSchoolManaText(
                        ManaUtilities.ConvertToManaQuantity(manaCosts)
                    );

                    // Each Ability element is stored as an (ability id, rules text id) pair in
                    // catalog order, and each ModalChildId under it as an (ability id, child id)
                    // pair for the modal remapping after the record is built.
                    foreach (XmlNode ability in node.SelectNodes("Ability"))
                    {
                        var abilityId = uint.Parse(ability.Attributes["AbilityId"].Value, NumberFormatInfo.InvariantInfo);
                        var rulesTextId = uint.Parse(ability.Attributes["RulesText"].Value, NumberFormatInfo.InvariantInfo);
                        foreach (XmlNode ModalChild in ability.SelectNodes("ModalChildId"))
                        {
                            var abilityModalId = uint.Parse(ModalChild.InnerText);
                            tempCardModalChildIds.Add((abilityId, abilityModalId));
                        }
                        tempAbilityIds.Add((abilityId, rulesTextId));
                    }

                    // HiddenAbility elements produce the same kind of pairs, kept apart from the
                    // visible abilities.
                    foreach (XmlNode ability in node.SelectNodes("HiddenAbility"))
                    {
                        var abilityId = uint.Parse(ability.Attributes["AbilityId"].Value, NumberFormatInfo.InvariantInfo);
                        var rulesTextId = uint.Parse(ability.Attributes["RulesText"].Value, NumberFormatInfo.InvariantInfo);
                        tempHiddenAbilities.Add((abilityId, rulesTextId));
                    }

                    // LinkedFaces ids are collected in order; duplicates are removed when the
                    // record is built.
                    foreach (XmlNode linkedFace in node.SelectNodes("LinkedFaces"))
                    {
                        tempLinkedFaceIds.Add(uint.Parse(linkedFace.InnerText, NumberFormatInfo.InvariantInfo));
                    }
                    // Token ids are grouped by the AbilityId attribute: two LinkedTokenId elements
                    // with AbilityId 5 give key 5 a two-entry list.
                    foreach (XmlNode linkedFace in node.SelectNodes("LinkedTokenId"))
                    {
                        var abilityId = uint.Parse(linkedFace.Attributes["AbilityId"].Value, NumberFormatInfo.InvariantInfo);
                        if (!tempLinkedTokenIds.TryGetValue(abilityId, out var tokenIds))
                            tempLinkedTokenIds[abilityId] = tokenIds = new List<uint>(5);
                        tokenIds.Add(uint.Parse(linkedFace.InnerText, NumberFormatInfo.InvariantInfo));
                    }
                    
                    foreach (XmlNode linkedConjuration in node.SelectNodes("LinkedConjurationId"))
                    {
                        var abilityId = uint.Parse(linkedConjuration.Attributes["AbilityId"].Value, NumberFormatInfo.InvariantInfo);
                        // ConjurationType is parsed by enum name; an unknown name leaves the type
                        // at its default and the entry is still added, while a missing attribute
                        // throws.
                        Enum.TryParse(linkedConjuration.Attributes["ConjurationType"].Value, out ConjurationType conjurationType);
                        if (!tempLinkedConjurationIds.TryGetValue(abilityId, out var conjurationIds))
                            tempLinkedConjurationIds[abilityId] = conjurationIds = new List<LinkedConjuration>();
                        conjurationIds.Add(new LinkedConjuration(conjurationType, uint.Parse(linkedConjuration.InnerText, NumberFormatInfo.InvariantInfo)));
                    }

                    // Watermark and PromoLabel default to empty strings when absent.
                    backgroundPattern = node.Attributes["Watermark"]?.Value ?? string.Empty;

                    promoLabel = node.Attributes["PromoLabel"]?.Value ?? string.Empty;
                    XmlAttribute frameColorDetailsAttr = node.Attributes["FrameColorDetails"];
                    legacyFrameDetail = frameColorDetailsAttr != null ? frameColorDetailsAttr.Value : string.Empty;
                    // The legacy FrameColorDetails string is split once and feeds four things: a
                    // watermark when none was given, the art size, extra legacy frame detail
                    // strings and the override colors.
                    if (!string.IsNullOrEmpty(legacyFrameDetail))
                    {
                        string[] splitFrameDetails = LegacyFrameDetails.GetSplitFrameDetails(legacyFrameDetail);

                        if (string.IsNullOrEmpty(backgroundPattern))
                        {
                            backgroundPattern = Watermarks.LegacyFrameDetailsToWatermark(splitFrameDetails);
                        }
                        // Art size here also depends on token status, expansion, art id and the
                        // count of visible abilities gathered above, so those must be parsed
                        // first.
                        artSize = LegacyFrameDetails.GetArtSize(splitFrameDetails, isToken, expansionCode, artId, tempAbilityIds.Count);
                        tempFrameDetailStringsToShowLegacy.UnionWith(LegacyFrameDetails.GetAdditionalFrameDetails(splitFrameDetails));
                        tempOverrides.AddRange(LegacyFrameDetails.GetFrameColors(splitFrameDetails, tempCardTypes, tempIdentities));
                    }

                    // A FrameDetails child equal to the default struct counts as absent; otherwise
                    // it refines the art size, starting from the legacy result, and adds its own
                    // frame colors.
                    XmlNode frameDetailsNode = node.SelectSingleNode("FrameDetails");
                    FrameDetails parsedFrameDetail = frameDetailsNode == null ? default : ExtractFrameDetails(frameDetailsNode);
                    if (!parsedFrameDetail.Equals(default(FrameDetails)))
                    {
                        artSize = parsedFrameDetail.ExtractArtSize(isToken, artSize, tempAbilityIds.Count);
                        // Split-frame details add their colors and may add to the legacy detail
                        // set passed in; otherwise pinline colors are added, and the frame color,
                        // when it maps to a detail string, joins that set.
                        if (parsedFrameDetail.HasSplitFrameDetails)
                        {
                            tempOverrides.AddRange(parsedFrameDetail.ExtractSplitFrameColors(tempFrameDetailStringsToShowLegacy));
                        }
                        else
                        {
                            tempOverrides.AddRange(parsedFrameDetail.ExtractPinlineColors());
                            if (FrameDetails.TryGetFrameColorDetail(parsedFrameDetail.ColorOfFrame, out string color))
                            {
                                tempFrameDetailStringsToShowLegacy.Add(color);
                            }
                        }
                        tempFrameDetailStringsToShowLegacy.UnionWith(parsedFrameDetail.GetAdditionalDetails());
                    }
                    else if (frameColorDetailsAttr == null)
                    {
                        // The card's own colors become the override colors only when neither
                        // FrameDetails nor a FrameColorDetails attribute is present; an empty
                        // FrameColorDetails attribute still counts as present and leaves overrides
                        // empty here.
                        tempOverrides.AddRange(tempColors);
                    }
                    
                    XmlAttribute extraFrameDetailsAttr = node.Attributes["ExtraFrameDetails"];
                    if (extraFrameDetailsAttr != null)
                    {
                        // The first segment picks the schema, and each later segment is typed by
                        // its zero-based position within that schema: for "S|a|b", a uses schema
                        // index 0 and b index 1. Segments typed None are dropped, and a later
                        // segment of an already-seen type replaces the earlier value.
                        string[] extraFrameDetails = extraFrameDetailsAttr.Value.Split('|');
                        if (extraFrameDetails.Length > 0)
                        {
                            // first value is overall content definition
                            string contentString = extraFrameDetails[0];
                            for (int valueIndex = 1; valueIndex < extraFrameDetails.Length; ++valueIndex)
                            {
                                var schemaIndex = valueIndex - 1;
                                var detailsType = ExtraFrameDetailsUtil.GetExtraFrameDetailType(contentString, schemaIndex);
                                if (detailsType != ExtraFrameDetailType.None)
                                {
                                    tempExtraFrameDetails[detailsType] = extraFrameDetails[valueIndex];
                                }
                            }
                        }
                    }
                    
                    // Only the last TextChange element is kept, and each one needs all three id
                    // attributes.
                    foreach (XmlNode textChangeElement in node.SelectNodes("TextChange"))
                    {
                        uint changeSourceId = uint.Parse(textChangeElement.Attributes["ChangeSourceId"].Value, NumberFormatInfo.InvariantInfo);
                        uint originalAbilityId = uint.Parse(textChangeElement.Attributes["OriginalAbilityId"].Value, NumberFormatInfo.InvariantInfo);
                        uint changedAbilityId = uint.Parse(textChangeElement.Attributes["ChangedAbilityId"].Value, NumberFormatInfo.InvariantInfo);
                        textChange = new TextChange(changeSourceId, originalAbilityId, changedAbilityId);
                    }
                }
                catch (Exception ex)
                {
                    // A failing card logs the exception and its formatted XML, flags the import as
                    // failed and stops the card loop, so later cards are not read.
                    Log(ex);
                    Log(XElement.Parse(node.OuterXml).ToString(), LoggerLevel.Error);
                    shouldCloseOut = true;
                    break;
                }

                // Because of the indexer, a later card with the same grp id replaces an earlier
                // one. Color, type, face and string lists are deduplicated with Distinct, while
                // ability pairs are copied with duplicates intact. Grouped token and conjuration
                // lists become arrays inside new dictionaries, so clearing the shared collections
                // leaves the record untouched.
                tempCardDataProvider.Records[grpId] = new CardPrintingRecord(grpId, artId, null, titleId, altTitle, interchangableTitleId, flavorTextId, reminderTextId, typeTextId, subTypeTextId, artistCredit, artSize, rarity, expansionCode, digitalReleaseSet, isToken, isPrimaryCard, isDigitalOnly, isRebalanced, rebalancedCardLink, defunctRebalancedCardLink, deckLimit, collectorNumber, collectorMax, collectorNumberSuffix, deckContentOverride, usesSideboard, manaCost, linkedFaceType, legacyFrameDetail, backgroundPattern, textChange, power, toughness, tempColors.Count > 0 ? tempColors.Distinct().ToArray() : Array.Empty<CardColor>(), tempIdentities.Count > 0 ? tempIdentities.Distinct().ToArray() : Array.Empty<CardColor>(), tempOverrides.Count > 0 ? tempOverrides.Distinct().ToArray() : Array.Empty<CardColor>(), tempIndicators.Count > 0 ? tempIndicators.Distinct().ToArray() : Array.Empty<CardColor>(), tempCardTypes.Count > 0 ? tempCardTypes.Distinct().ToArray() : Array.Empty<CardType>(), tempSubTypes.Count > 0 ? tempSubTypes.Distinct().ToArray() : Array.Empty<SubType>(), tempSupertype.Count > 0 ? tempSupertype.Distinct().ToArray() : Array.Empty<SuperType>(), tempAbilityIds.Count > 0 ? tempAbilityIds.ToArray() : Array.Empty<(uint, uint)>(), tempHiddenAbilities.Count > 0 ? tempHiddenAbilities.ToArray() : Array.Empty<(uint, uint)>(), tempLinkedFaceIds.Count > 0 ? tempLinkedFaceIds.Distinct().ToArray() : Array.Empty<uint>(), tempLinkedDualFaceIds.Count > 0 ? tempLinkedDualFaceIds.Distinct().ToArray() : Array.Empty<uint>(), tempLinkedTokenIds.Count > 0 ? tempLinkedTokenIds.ToDictionary(x => x.Key, x => (IReadOnlyList<uint>)x.Value.ToArray()) : DictionaryExtensions.Empty<uint, IReadOnlyList<uint>>(), tempLinkedConjurationIds.Count > 0 ? tempLinkedConjurationIds.ToDictionary(x => x.Key, x => (IReadOnlyList<LinkedConjuration>)x.Value.ToArray()) : DictionaryExtensions.Empty<uint, IReadOnlyList<LinkedConjuration>>(), tempFrameDetailStrings.Count > 0 ? tempFrameDetailStrings.Distinct().ToArray() : Array.Empty<string>(), tempFrameDetailStringsToShowLegacy.Count > 0 ? tempFrameDetailStringsToShowLegacy.Distinct().ToArray() : Array.Empty<string>(), tempExtraFrameDetails.Count > 0 ? tempExtraFrameDetails.ToDictionary(x => x.Key, x => x.Value) : DictionaryExtensions.Empty<ExtraFrameDetailType, string>(), null, promoLabel);
                // Both remappers must run here, while the shared lists still hold this card's
                // ability and modal data; the next iteration clears them.
                AbilityRemapper.MapModalAbilities(tempCardModalChildIds, tempAbilityDataProvider);
                AbilityRemapper.MapHiddenAbilities(tempAbilityIds, tempHiddenAbilities, tempAbilityDataProvider, tempGreLocProvider);
            }

            timersBlob["XML Import/Cards Parse"] = sw.ElapsedMilliseconds;
            sw.Restart();

            // Runs even when a card failed, before the failure is reported.
            AddHardCodedCardRecords(tempCardDataProvider);
                
            timersBlob["XML Import/Load"] = sw.ElapsedMilliseconds;
            sw.Restart();

            // Throwing here skips alternate printings and all later text passes.
            if (shouldCloseOut)
            {
                throw new InvalidDataException("One or more cards failed to parse from the grp_d. Please check the logs for possible causes.");
            }
            
            // Populate alternate printings
            tempAltPrintingProvider.Records.AddRange(GatherAlternatePrintings(tempCardDataProvider));

            // GatherAlternatePrintings yields lazily, so its work happens inside AddRange and is
            // included in this timing.
            timersBlob["XML Import/Map Alt Printings"] = sw.ElapsedMilliseconds;
            sw.Restart();
            
            // The outer loop goes over queued flavor ids and the inner loop runs in parallel over
            // languages; each parallel task reads and writes only its own language dictionary, and
            // languages without the id are skipped.
            foreach (uint flavorTextId in flavorTextIdsToFormat)
            {
                Parallel.ForEach(tempGreLocProvider.Localizations.Values, langData =>
                {
                    if (langData.TryGetValue(flavorTextId, out string loc))
                    {
                        langData[flavorTextId] = flavorTextFormatter.Format(loc);
                    }
                });
            }
            
            timersBlob["XML Import/Flavor Text Formatting"] = sw.ElapsedMilliseconds;
            sw.Restart();

            // Every string of every language goes through the loyalty-prefix strip and, only if
            // that did not change it, the chapter-prefix strip; changed text is written back.
            // Iterating a copied key array lets values be assigned while the keys are walked.
            foreach (var keywordLoc in tempGreLocProvider.Localizations.Values)
            {
                foreach (uint locId in keywordLoc.Keys.ToArray())
                {
                    string text = keywordLoc[locId];
                    if (Utilities.TryStripLoyaltyPrefixFromString(ref text) || Utilities.TryStripChapterPrefixFromString(ref text))
                    {
                        keywordLoc[locId] = text;
                    }
                }
            }

            timersBlob["XML Import/Loc Text Stripping"] = sw.ElapsedMilliseconds;
            sw.Restart();
            
            // Workaround to catch case where a card has Abilities of type Class.
            foreach (var cardGrpId in tempCardDataProvider.GetCardIds())
            {
                // Links class-level abilities to the abilities that follow them on the same card:
                // each later ability, up to the next triggered or class-level one, becomes hidden
                // by the class-level ability and records the reverse link.
                CardPrintingRecord record = tempCardDataProvider.GetCardRecordById(cardGrpId);
                for (int i = 0; i < record.AbilityIds.Count; ++i)
                {
                    var abilityId = record.AbilityIds[i].Item1;
                    var ability = tempAbilityDataProvider.GetAbilityRecordById(abilityId);
                    if (ability.Id == abilityId && ability.SubCategory == AbilitySubCategory.ClassLevel)
                    {
                        // The inner loop advances i alongside nextAbilityIndex, so the outer loop
                        // resumes at the ability that stopped the scan. For abilities [C1, a, b,
                        // C2, c] with C1 and C2 class-level: C1 hides a and b, the scan stops at
                        // C2 with i on b, the for loop moves i to C2, and C2 then hides c.
                        int nextAbilityIndex = i + 1;
                        while (nextAbilityIndex < record.AbilityIds.Count)
                        {
                            var abilityId2 = record.AbilityIds[nextAbilityIndex].Item1;
                            var ability2 = tempAbilityDataProvider.GetAbilityRecordById(abilityId2);

                            // An ability id missing from the provider is skipped without ending
                            // the scan.
                            if (ability2.Id == abilityId2)
                            {
                                if (ability2.Category == AbilityCategory.Triggered || ability2.SubCategory == AbilitySubCategory.ClassLevel)
                                {
                                    break;
                                }
                                
                                // Links are added only when neither side has them yet, so cards
                                // that share abilities add each link once.
                                if (!ability.HiddenAbilityIds.Contains(abilityId2) && !ability2.HiddenByAbilityIds.Contains(abilityId))
                                {
                                    // ability is reassigned to the new record, so a later append
                                    // builds on the links already added in this scan instead of
                                    // starting over from the original record.
                                    ability = new AbilityPrintingRecord(ability, 
                                        hiddenAbilityIds: ability.HiddenAbilityIds.Append(abilityId2).ToArray());
                                    ability2 = new AbilityPrintingRecord(ability2,
                                        hiddenByAbilityIds: ability2.HiddenByAbilityIds.Append(abilityId).ToArray());
                                    tempAbilityDataProvider.Records[abilityId] = ability;
                                    tempAbilityDataProvider.Records[abilityId2] = ability2;
                                }
                            }

                            ++nextAbilityIndex;
                            ++i;
                        }
                    }            
                }
            }

            timersBlob["XML Import/Class Ability Mapping"] = sw.ElapsedMilliseconds;
            sw.Restart();
            
            // Formatting for modal card alternate text path and spree card alternate text path
            foreach (var ability in tempAbilityDataProvider.Records.Values)
            {
                // First formatting pass: each ability's own text id, formatted according to that
                // ability.
                FormatLocalizationForAllIsoCodes(ability.TextId, ability, tempGreLocProvider);
            }

            // Second pass: each card ability's rules text id, formatted with that ability's
            // record; a text id of 0 is skipped.
            foreach (var cardGrpId in tempCardDataProvider.GetCardIds())
            {
                CardPrintingRecord record = tempCardDataProvider.GetCardRecordById(cardGrpId);
                foreach ((uint abilityId, uint textId) in record.AbilityIds)
                {
                    if (textId != 0)
                    {
                        var cardAbility = tempAbilityDataProvider.GetAbilityRecordById(abilityId);
                        FormatLocalizationForAllIsoCodes(textId, cardAbility, tempGreLocProvider);
                    }
                }
            }
            timersBlob["Modal/Spree/Tiered localization formatting"] = sw.ElapsedMilliseconds;
            sw.Restart();
        }
        
        /// <summary>
        /// Adds Localization elements to the per-language maps. With keyMustExist false it fills
        /// the maps and throws on a repeated id within one language; with it true it only
        /// overwrites or adds entries for ids present in en-US and ignores all others.
        /// </summary>
        private static void IngestLocalizationNodes(XmlNodeList locNodes, MutableGreLocManager mutableGreLocProvider, bool keyMustExist)
        {
            // The supplemental pass passes null when there is no supplemental document.
            if (locNodes == null)
            {
                return;
            }
            
            foreach (XmlNode locNode in locNodes)
            {
                // A missing or non-numeric Id attribute throws out of the import.
                var locId = uint.Parse(locNode.Attributes["Id"].Value, NumberFormatInfo.InvariantInfo);

                foreach (XmlNode textNode in locNode.SelectNodes("Text"))
                {
                    var isoCode = textNode.Attributes["IsoCode"].Value;

                    // don't parse in new localization we don't already have as it isn't being used (moved content, test cards, lack of formatting, etc)
                    if (keyMustExist
                        && (!mutableGreLocProvider.Localizations.ContainsKey("en-US") 
                            || !mutableGreLocProvider.Localizations["en-US"].ContainsKey(locId)))
                    {
                        // The en-US check applies to every language: supplemental text in any
                        // other language is accepted for an id only if en-US already has that id.
                        continue;
                    }

                    // Languages are created on first sight with room for 1000 entries, so a
                    // language that appears only in supplemental data can still be added for ids
                    // known in en-US.
                    if (!mutableGreLocProvider.Localizations.ContainsKey(isoCode))
                    {
                        mutableGreLocProvider.Localizations[isoCode] = new Dictionary<uint, string>(1000);
                    }

                    // Text is sanitized before it is stored, in both passes.
                    var locText = Utilities.SanitizeText(textNode.InnerText);
                    // Add throws when a language already holds this id. Supplemental text replaces it.
                    if (keyMustExist)
                    {
                        mutableGreLocProvider.Localizations[isoCode][locId] = locText;
                    }
                    else
                    {
                        mutableGreLocProvider.Localizations[isoCode].Add(locId, locText);
                    }
                }
            }
        }

        /// <summary>
        /// Puts four fixed wildcard records under grp ids 6 to 9, one per rarity, with set code WC
        /// and an art path instead of an art id; the indexer replaces any parsed card that has
        /// those ids.
        /// </summary>
        private static void AddHardCodedCardRecords(MutableCardDataProvider cardDataProvider)
        {
            // Wildcard
            cardDataProvider.Records[9] = new CardPrintingRecord(9, 0, "Assets/Core/CardArt/SetAgnostic/wildcard_common_2D", 0, 0, 0, 0, 0, 0, 0, null, 0, CardRarity.Common, "WC");

            // WildcardUncommon
            cardDataProvider.Records[8] = new CardPrintingRecord(8, 0, "Assets/Core/CardArt/SetAgnostic/wildcard_uncommon_2D", 0, 0, 0, 0, 0, 0, 0, null, 0, CardRarity.Uncommon, "WC");

            // WildcardRare
            cardDataProvider.Records[7] = new CardPrintingRecord(7, 0, "Assets/Core/CardArt/SetAgnostic/wildcard_rare_2D", 0, 0, 0, 0, 0, 0, 0, null, 0, CardRarity.Rare, "WC");

            // WildcardMythic
            cardDataProvider.Records[6] = new CardPrintingRecord(6, 0, "Assets/Core/CardArt/SetAgnostic/wildcard_mythic_2D", 0, 0, 0, 0, 0, 0, 0, null, 0, CardRarity.MythicRare, "WC");
        }
            
        /// <summary>
        /// Reads twelve optional attributes, null when absent, and passes them to the FrameDetails
        /// constructor by position, so their order must match its parameters.
        /// </summary>
        private static FrameDetails ExtractFrameDetails(XmlNode node)
        {
            return new FrameDetails(node.Attributes["ColorOfFrame"]?.Value
                , node.Attributes["FrameIP"]?.Value
                , node.Attributes["Mechanical"]?.Value
                , node.Attributes["MechanicalOverlay"]?.Value
                , node.Attributes["ColorOfPinline"]?.Value
                , node.Attributes["FrameEra"]?.Value
                , node.Attributes["Crown"]?.Value
                , node.Attributes["FormFactor"]?.Value
                , node.Attributes["FormFactorDetails"]?.Value
                , node.Attributes["SetSpecific"]?.Value
                , node.Attributes["TextBoxPosition"]?.Value
                , node.Attributes["VariantFrame"]?.Value
            );
        }

        #region Localization Formatting

        /// <summary>
        /// Gets a set of child modal option localizations given the original parent mode ability's rules text.
        /// </summary>
        /// <returns>IEnumerable of modal option localizations, in order</returns>
        public static IEnumerable<string> GetModalAbilityChildrenText(string abilityText)
        {
            // Splits on every separator in Constants.DOT_CHARS, drops empty pieces, skips the
            // first piece and trims the rest. If the separators include the bullet, "Choose one —
            // • Draw. • Gain." yields "Draw." and "Gain.".
            string[] modalChildStrings = abilityText.Split(Constants.DOT_CHARS, StringSplitOptions.RemoveEmptyEntries);
            // Remove first element, the bullet point followed by the "Choose (X)" text.
            for (int i = 1; i < modalChildStrings.Length; ++i)
            {
                // Runs lazily: nothing is split until the caller enumerates the result.
                yield return modalChildStrings[i].Trim();
            }
        }

        /// <summary>
        ///  Gets a set of sub-ability localizations given the original parent spree ability's rules text.
        /// </summary>
        /// <returns>IEnumerable of spree option localizations, in order</returns>
        public static IEnumerable<string> GetSpreeSubAbilityText(string parentAbilityText)
        {
            // Each match starts at a plus sign, ASCII or full-width, followed by a space and a
            // braced cost, and runs on one line up to where optional whitespace and the next "+ {"
            // begin. "Spree + {1} — Draw. + {2} — Gain." gives "+ {1} — Draw." and "+ {2} —
            // Gain.".
            var matches = Regex.Matches(parentAbilityText, @"([+＋] \{\w+\}((?!\s*[+＋] \{).)*)", RegexOptions.Compiled);
            foreach (Match match in matches)
            {
                yield return match.Value;
            }
        }

        /// <summary>
        /// Inserts new lines into spree ability text before "+{H}".
        /// </summary>
        /// <returns>A spree AbilityPrintingRecord localization with new lines inserted</returns>
        public static IEnumerable<string> FormatSpreeAbilityLocalization(string localization)
        {
            // Puts a newline before each "+ {cost}" that is not already at a line start, keeping
            // the space before each break: "Spree + {1} A + {2} B" becomes "Spree \n+ {1} A \n+
            // {2} B". The result is a one-item sequence.
            yield return Regex.Replace(localization, @"(?<!^)[+＋] \{\w+\}", match => $"\n{match.Value}", RegexOptions.Multiline | RegexOptions.Compiled);
        }

        /// <summary>
        /// Inserts new lines and indentation into modal ability text.
        /// </summary>
        /// <returns>A modal AbilityPrintingRecord localization with wingdings replaced with new lines + indentation.</returns>
        public static IEnumerable<string> FormatModalAbilityLocalization(string localization)
        {
            // Three regex passes in order: break before bullets, indent the broken lines, then
            // indent a leading bullet line; the result is returned as a one-item list.
            string modalNewLineString = FormatModalAddNewLines(localization);
            modalNewLineString = FormatModalAddIndenting(modalNewLineString);
            List<string> formattedLocalizationResults = new List<string>() { FormatSiegeAddIndenting(modalNewLineString) };
            return formattedLocalizationResults;
        }

        private static string FormatModalAddNewLines(string localization)
        {
            // Matches a bullet that is not at a line start and whose line does not itself start
            // with a bullet; the lookbehinds test the original input. "Choose one — • A • B"
            // becomes "Choose one — \n• A \n• B", while in "• X • Y" the second bullet stays
            // inline.
            return Regex.Replace(localization, @"(?<!^)(?<!(^[•].*))[•]", match => $"\n{match.Value}", RegexOptions.Multiline | RegexOptions.Compiled);
        }

        private static string FormatModalAddIndenting(string localization)
        {
            // Wraps the rest of each line after a newline and bullet, dropping one whitespace
            // character: "\n• A" becomes "\n•<indent=4%>A</indent>".
            return Regex.Replace(localization, @"(\n[•])\s?(.*)", match => $"{match.Groups[1].Value}<indent=4%>{match.Groups[2].Value}</indent>", RegexOptions.Multiline | RegexOptions.Compiled);
        }

        private static string FormatSiegeAddIndenting(string localization)
        {
            // Only touches a bullet at the very start of the string, and only if the first line
            // has no <indent yet. "• A\n• B", after the two passes above, ends as
            // "•<indent=4%>A</indent>\n•<indent=4%>B</indent>".
            return Regex.Replace(localization, @"(?!.*<indent)\A([•])\s?(.*)", match => $"{match.Groups[1].Value}<indent=4%>{match.Groups[2].Value}</indent>", RegexOptions.Multiline | RegexOptions.Compiled);
        }

        /// <summary>
        /// Inserts new lines into Paw tiered ability text before ([GRP]oH) + tier label.
        /// </summary>
        /// <returns>A Paw AbilityPrintingRecord localization with new lines inserted</returns>
        public static IEnumerable<string> FormatPawprintAbilityLocalization(string localization)
        {
            // Matches one or more oH pairs in braces, optional whitespace, a dash, then one or
            // more runs of letters, spaces and listed punctuation, each ending in a period or
            // ideographic full stop; a newline goes before each match not at a line start. "X {oH}
            // — A. {oHoH} — B." becomes "X \n{oH} — A. \n{oHoH} — B.".
            yield return Regex.Replace(localization, @"(?<!^){(?:oH)+}\s*\p{Pd}(?:[\w\s\p{Pd}\p{Sm}\p{Po}\p{Pi}\p{Pf}]*[\.。])+", match => $"\n{match.Value}", RegexOptions.Multiline | RegexOptions.Compiled);
        }

        /// <summary>
        /// Rewrites the text id in every language that has it, in a fixed order: dash
        /// standardizing, superscript, pawprint tiers, then modal and spree layout when the ability
        /// qualifies.
        /// </summary>
        private static void FormatLocalizationForAllIsoCodes(uint textId, AbilityPrintingRecord ability, MutableGreLocManager mutableGreLocProvider)
        {
            foreach (string isoCode in mutableGreLocProvider.Localizations.Keys)
            {
                var locDictionary = mutableGreLocProvider.Localizations[isoCode];
                if (locDictionary.TryGetValue(textId, out string loc))
                {
                    // Replace hyphen with em dash
                    loc = Utilities.StandardizeToEmDash(loc);

                    loc = Utilities.FormatSuperscript(loc);

                    // Each formatter returns a one-item sequence, so FirstOrDefault takes the
                    // rewritten string.
                    loc = FormatPawprintAbilityLocalization(loc).FirstOrDefault();

                    // Abilities with modal children or hidden abilities get the bullet layout; the
                    // hidden ids include those from ReferencedKeywords and from the class-level
                    // pass, which ran before this formatting.
                    if (ability.ModalChildIds.Count > 0 || ability.HiddenAbilityIds.Count > 0) // data from ReferencedKeyword ability
                    {
                        loc = FormatModalAbilityLocalization(loc).FirstOrDefault();
                    }

                    if (ability.BaseId == 330u) // Spree
                    {
                        loc = FormatSpreeAbilityLocalization(loc).FirstOrDefault();
                    }

                    // Writing a key while looping over Localizations.Keys changes only an inner
                    // dictionary, not the one being enumerated.
                    locDictionary[textId] = loc;
                }
            }
        }
        #endregion

        /// <summary>
        /// Groups non-token cards by title and yields one alternate-printing record for each
        /// non-primary printing whose group also has at least one primary printing. Lazy: the
        /// provider is read only when the result is enumerated.
        /// </summary>
        public static IEnumerable<AltPrintingRecord> GatherAlternatePrintings(ICardDataProvider cardProvider)
        {
            // Art id per grp id, used later to compare each non-primary printing with its group's
            // primaries.
            Dictionary<uint, uint> artIdList = new Dictionary<uint, uint>();
            // Per title key: primary grp ids in Item1, non-primary ones in Item2.
            var headerGroups = new Dictionary<uint, (HashSet<uint>, HashSet<uint>)>();

            foreach (uint grpId in cardProvider.GetCardIds())
            {
                // Missing records and tokens never join a group.
                if(!cardProvider.TryGetCardRecordById(grpId, out var record) || record.IsToken)
                {
                    continue;
                }

                artIdList[grpId] = record.ArtId;
                bool isPrimary = IsPrimaryPrinting(record, cardProvider);

                // Non-primary printings with an interchangeable title are grouped under that id
                // instead of their own title, so they can sit beside primary printings with a
                // different title id.
                uint titleKey = record.TitleId;
                if (!isPrimary && record.InterchangeableTitleId != 0)
                    titleKey = record.InterchangeableTitleId;

                // headerEntry is a tuple copied out of the dictionary, but its sets are
                // references, so adding to them below updates the stored entry.
                if (!headerGroups.TryGetValue(titleKey, out var headerEntry))
                {
                    headerEntry.Item1 = new HashSet<uint>();
                    headerEntry.Item2 = new HashSet<uint>();
                    headerGroups[titleKey] = headerEntry;
                }

                if (isPrimary)
                    headerEntry.Item1.Add(record.GrpId);
                else
                    headerEntry.Item2.Add(record.GrpId);
            }

            foreach (var (primaryGrpIds, otherGrpIds) in headerGroups.Values)
            {
                // A group with no primary or no non-primary printing yields nothing.
                if (primaryGrpIds.Count == 0 || otherGrpIds.Count == 0) continue;

                foreach (uint grpId in otherGrpIds)
                {
                    uint artId = artIdList[grpId];
                    // The last constructor argument is true when no primary in the group shares
                    // this art id: with a primary of art 100, an alternate of art 100 gets false
                    // and one of art 200 gets true.
                    bool isPrimaryArtMatch = primaryGrpIds.Exists(artIdList, (primaryGrpId, artIds) => artIds[primaryGrpId] == artId);
                        
                    yield return new AltPrintingRecord(grpId, primaryGrpIds, null, !isPrimaryArtMatch);
                }
            }
        }

        /// <summary>
        /// A printing counts as primary when it is flagged so, or when it is a split-card face and
        /// any linked face exists in the provider and is flagged primary.
        /// </summary>
        private static bool IsPrimaryPrinting(CardPrintingRecord record, ICardDataProvider cardProvider)
        {
            if (record.IsPrimaryCard)
            {
                return true;
            }

            if (record.LinkedFaceType == LinkedFace.SplitCard)
            {
                return record.LinkedFaceGrpIds.Exists(cardProvider, (linkedGrpId, provider) => provider.TryGetCardRecordById(linkedGrpId, out var linkedRecord) && linkedRecord.IsPrimaryCard);
            }

            return false;
        }
    }
}
