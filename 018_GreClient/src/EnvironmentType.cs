/// <summary>
/// Names the environment: Prod, PreProd or Load, Prod being zero.
/// </summary>
public enum EnvironmentType
{
	Prod,
	PreProd,
	Load
}
