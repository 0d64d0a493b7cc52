/*
 * Node config holding one queue name string.
 */
namespace Vellerel.Unification.Models.Graph;

public class DTO_QueueNodeConfig
{
	public string QueueName;
}
