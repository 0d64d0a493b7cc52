/*
 * Response body listing graph definitions.
 */
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Graph;

public class ClientGraphDefinitionsResponse
{
	public List<ClientGraphDefinition> GraphDefinitions;
}
