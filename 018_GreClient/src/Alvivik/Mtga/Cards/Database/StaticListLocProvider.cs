/*
 * Turns a StaticList kind and a selection number into localized text. It maps the kind to the enum
 * type name used in the localization data, then asks the loc provider for that enum value's text,
 * formatted and in the current language. A null provider is replaced by NullGreLocManager.Default.
 */
using Alvivik.Ixrera.Gre.External.Messaging;

namespace Alvivik.Mtga.Cards.Database
{
    public class StaticListLocProvider : IStaticListLocProvider
    {
        private readonly IGreLocProvider _locProvider;

        public StaticListLocProvider(IGreLocProvider locProvider)
        {
            _locProvider = locProvider ?? NullGreLocManager.Default;
        }

        public string GetLocalizedText(StaticList listType, int selection)
        {
            // selection is passed as the enum's integer value; in SqlGreLocalizationProvider a
            // negative value yields empty text.
            return _locProvider.GetLocalizedTextForEnumValue(ToEnumName(listType), selection);
        }

        /// <summary>
        /// Unmapped kinds give an empty name, and SqlGreLocalizationProvider answers a blank name
        /// with empty text without querying.
        /// </summary>
        private static string ToEnumName(StaticList domain)
        {
            switch (domain)
            {
                case StaticList.CardColors:
                    return "CardColor";
                case StaticList.ManaColors:
                    return "ManaColor";
                case StaticList.SuperTypes:
                    return "SuperType";
                case StaticList.CardTypes:
                    return "CardType";
                case StaticList.SubTypes:
                    return "SubType";
                case StaticList.Colors:
                    return "Color";
                case StaticList.CoinFaces:
                    return "CoinFace";
                case StaticList.BasicLandTypes:
                    return "BasicLandType";
                case StaticList.Parities:
                    return "Parity";
                case StaticList.TypeKinds:
                    return "TypeKind";
                default:
                    return string.Empty;
            }
        }
    }
}
