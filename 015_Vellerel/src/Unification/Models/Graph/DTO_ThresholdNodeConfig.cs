/*
 * Node config holding one integer display threshold.
 */
namespace Vellerel.Unification.Models.Graph;

public class DTO_ThresholdNodeConfig
{
	public int DisplayThreshold;
}
