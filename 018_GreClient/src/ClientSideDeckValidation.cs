/*
 * Defines a factory interface for client-side deck validation results, plus a mock whose Create
 * returns a new default-constructed result on every call.
 */
using SelbeRel.Models.Network;
using SelbeRel.DeckValidation.Client;

public interface IClientSideDeckValidationResultFactory
{
    ClientSideDeckValidationResult Create();
}

public class MockClientSideDeckValidationResultFactory : IClientSideDeckValidationResultFactory
{
    public ClientSideDeckValidationResult Create()
    {
        return new ClientSideDeckValidationResult();
    }
}
