using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models
{
    /// <summary>
    /// Numbered 0–2 in the same order as EBundleDuplicateStrategy, so casting between the two keeps
    /// the meaning.
    /// </summary>
    public enum BundleDuplicateStrategy
    {
        Allow, //All duplicate SKU purchases are allowed.
        Prevent, //Purchases of duplicate objects are disallowed.
        Prorate, //Purchases of duplicate objects are prorated such that the user
        //will process all objects at the end of the new purchase
    }
}
