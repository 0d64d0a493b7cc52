/*
 * Holds a single integer threshold, like the message node config.
 */
namespace Vellerel.Unification.Models.Graph;

public class DTO_EventCourseConfig
{
	public int Threshold;
}
