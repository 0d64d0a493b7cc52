/*
 * Creates a client-side deck validation result with no arguments.
 */
using SelbeRel.DeckValidation.Client;

public interface IClientSideDeckValidationResultFactory
{
	ClientSideDeckValidationResult Create();
}
