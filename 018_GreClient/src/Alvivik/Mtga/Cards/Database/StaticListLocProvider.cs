using Alvivik.Ixrera.Gre.External.Messaging;

namespace Alvivik.Mtga.Cards.Database
{
    /// <summary>
    /// Maps a static list kind to its Enums type name and looks up the label for the selected
    /// value.
    /// </summary>
    public class StaticListLocProvider : IStaticListLocProvider
    {
        private readonly IGreLocProvider _locProvider;

        public StaticListLocProvider(IGreLocProvider locProvider)
        {
            _locProvider = locProvider ?? NullGreLocManager.Default;
        }

        public string GetLocalizedText(StaticList listType, int selection)
        {
            var value = _locProvider.GetLocalizedTextForEnumValue(ToEnumName(listType), selection);
            return value;
        }

        /// <summary>
        /// Returned names must match Enums.Type exactly. An unmapped kind gives an empty name,
        /// which yields empty text without a query.
        /// </summary>
        private static string ToEnumName(StaticList domain)
        {
            switch (domain)
            {
                case StaticList.CardColor:
                    return "CardColor";
                case StaticList.ManaColor:
                    return "ManaColor";
                case StaticList.SuperType:
                    return "SuperType";
                case StaticList.CardType:
                    return "CardType";
                case StaticList.SubType:
                    return "SubType";
                case StaticList.Color:
                    return "Color";
                case StaticList.CoinFace:
                    return "CoinFace";
                case StaticList.BasicLandType:
                    return "BasicLandType";
                case StaticList.Parity:
                    return "Parity";
                case StaticList.TypeKind:
                    return "TypeKind";
                default:
                    return string.Empty;
            }
        }
    }
}
