/*
 * Builds one shared pass registry from the core pass list for client validation.
 */
using SelbeRel.DeckValidation.Core.Passes;


namespace SelbeRel.DeckValidation.Client
{
    internal static class ClientValidationPassRegistry
    {
        internal static readonly ValidationPassRegistry Instance = new ValidationPassRegistry(CorePasses.Passes);
    }
}
