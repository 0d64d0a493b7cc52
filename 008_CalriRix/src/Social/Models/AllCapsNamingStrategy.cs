using Newtonsoft.Json.Serialization;

namespace CalriRix.Social.Models
{
    /// <summary>
    /// A JSON naming strategy that serializes property names to all upper case.
    /// </summary>
    public class AllCapsNamingStrategy : NamingStrategy
    {
        /// <summary>
        /// Resolves the specified property name.
        /// </summary>
        /// <param name="name">The property name to resolve.</param>
        /// <returns>The resolved property name.</returns>
        protected override string ResolvePropertyName(string name)
        {
            // Uses culture-sensitive ToUpper, so the result can vary with the current culture, for
            // example "id" becomes "İD" under Turkish.
            return name.ToUpper();
        }
    }
}
