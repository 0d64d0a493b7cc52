/*
 * Sealed, field-less type for any request that needs no parameters; it cannot be subclassed.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public sealed class ParameterlessRequest
{
}
