/// <summary>
/// Sandbox or Production, passed when requesting a purchase token.
/// </summary>
public enum TransactionType
{
	Sandbox,
	Production
}
