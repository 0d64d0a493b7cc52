/*
 * Finds the printing data for a card instance. Face objects of split and Mdfcback cards resolve to
 * the printing of the whole card. The database-adapter overload simply forwards to its
 * CardDataProvider.
 */
using GreClient.CardData;
using GreClient.Rules;
using Alvivik.Ixrera.Gre.External.Messaging;


namespace Alvivik.Mtga.Cards.Database
{
    public static class CardDataProviderExtensions
    {
        public static CardPrintingData GetPrintingFromInstance(this ICardDatabaseAdapter cdb, MtgCardInstance instance)
        {
            return cdb.CardDataProvider.GetPrintingFromInstance(instance);
        }

        public static CardPrintingData GetPrintingFromInstance(this ICardDataProvider cardDataProvider, MtgCardInstance instance)
        {
            if (instance == null)
            {
                return null;
            }

            var printingGrpId = instance.GrpId;
            var printingSkinCode = instance.SkinCode;
            // Other object types look up their own GrpId and SkinCode unchanged.
            switch (instance.ObjectType)
            {
                case GameObjectType.Mdfcback:
                case GameObjectType.SplitLeft:
                case GameObjectType.SplitRight:
                {
                    // The parent supplies both id and skin. Without a parent, ObjectSourcePrinting
                    // supplies only the id, and the instance's own skin code is kept.
                    if (instance.Parent != null)
                    {
                        printingGrpId = instance.Parent.GrpId;
                        printingSkinCode = instance.Parent.SkinCode;
                    }
                    else if (instance.ObjectSourcePrinting != null)
                    {
                        printingGrpId = instance.ObjectSourcePrinting.GrpId;
                    }
                    break;
                }
            }
            return cardDataProvider.GetCardPrintingById(printingGrpId, printingSkinCode);
        }
    }
}
