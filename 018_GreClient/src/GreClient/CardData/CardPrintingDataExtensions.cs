using System.Collections.Generic;
using Alvivik.Mtga.Cards.Database;
using Alvivik.Mtga.Extensions;
using Alvivik.Ixrera.Gre.External.Messaging;
using Version = System.Version;

namespace GreClient.CardData
{
    /// <summary>
    /// Extension methods that turn stored printing data into card models, or into a reduced
    /// printing that carries only one ability.
    /// </summary>
    public static class CardPrintingDataExtensions
    {
        public static CardData ConvertToCardModel(this CardPrintingData printingData)
        {
            // Handle blanks
            if (printingData == null)
                return CardDataExtensionsCore.CreateBlank();
            // Tokens and regular cards are instanced as different object types.
            GameObjectType type = printingData.IsToken ? GameObjectType.Token : GameObjectType.Card;

            return new CardData(printingData.CreateInstance(type), printingData);
        }
        
        /// <summary>
        /// Make a modified version of this printing that functions as an referecnce card that you can include a single ability on.
        /// </summary> 
        public static CardPrintingData CreateMiniCDCPrintingData(this CardPrintingData printing, uint abilityId)
        {
            var record = printing.Record;

            var faceDFC = string.Empty;

            // Holds exactly one ability, so the new printing has no abilities but the requested
            // one; its text id is 0.
            var abilityTuple = new (uint abilityId, uint textId)[]
            {
                (abilityId, 0)
            };

            // Empty lists clear every type, subtype and supertype from the reference card.
            var subtypeList = new List<SubType>();
            var superTypeList = new List<SuperType>();
            var typeList = new List<CardType>();

            // The fields not named keep the value from the original record; only the mana text,
            // the three type lists and the ability list are replaced here.
            var newPrinting = new CardPrintingData(printing,
                new CardPrintingRecord(record, oldSchoolManaText: faceDFC,
                    types: typeList, subtypes: subtypeList,
                    supertypes: superTypeList, abilityIds: abilityTuple));

            return newPrinting;
        }
    }
}
