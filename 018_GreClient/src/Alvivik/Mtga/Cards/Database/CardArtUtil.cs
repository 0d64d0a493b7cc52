/*
 * Builds asset paths for card art from an art id, optionally with the model's skin code, and
 * passes each built path through a shared StringCache.
 */
using System.Collections.Generic;
using Vellerel.Mtga.Utils;

namespace Alvivik.Mtga.Cards.Database
{
    public static class CardArtUtil
    {
        public const string ZERO_ART_PATH = "Assets/Core/CardArt/000000/000000_AIF";

        public static readonly IEnumerable<string> ArtFileTypesInSearchOrder = new string[3] { ".tga", ".jpg", ".png" };

        private static readonly StringCache _artPathCache = new StringCache();

        public static string GetArtPath(GreClient.CardData.ICardDataAdapter model, string artId)
        {
            if (!string.IsNullOrWhiteSpace(model.SkinCode))
            {
                artId = artId.PadLeft(6, '0');
                // Uses the same layout as the plain path with the skin code added before the
                // suffix: art id "1234" with skin "XY" gives
                // "Assets/Core/CardArt/001000/001234_XY_AIF".
                return _artPathCache.Get("Assets/Core/CardArt/" + artId.Substring(0, 3).PadRight(6, '0') + "/" + artId + "_" + model.SkinCode + "_AIF");
            }
            return GetArtPath(artId);
        }

        public static string GetArtPath(string artId)
        {
            // Ids are left-padded to six digits, and the folder is the first three digits followed
            // by zeros. "1234" gives folder "001000" and file "001234_AIF"; ids longer than six
            // characters are not shortened.
            artId = artId.PadLeft(6, '0');
            return _artPathCache.Get("Assets/Core/CardArt/" + artId.Substring(0, 3).PadRight(6, '0') + "/" + artId + "_AIF");
        }
    }
}
