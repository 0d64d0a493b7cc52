/*
 * Node config holding one integer threshold.
 */
namespace Vellerel.Unification.Models.Graph;

public class DTO_CPCMessageNodeConfig
{
	public int Threshold;
}
