/*
 * Quest node config with a LocKey string and an integer metric value.
 */
namespace Vellerel.Unification.Models.Graph;

public class DTO_QuestNodeConfig
{
	public string LocKey;

	public int MetricValue;
}
