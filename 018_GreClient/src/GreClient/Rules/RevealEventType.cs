/*
 * Lists reveal event kinds; Create is zero, the default value.
 */
namespace GreClient.Rules
{
	public enum RevealEventType
	{
		Create,
		Delete,
		Reveal
	}
}
