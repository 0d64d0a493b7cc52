/*
 * Lists decorator kinds; Type is set to 3, so no member has the value 2.
 */
namespace GreClient.Rules
{
	public enum DecoratorType
	{
		Power,
		Toughness,
		Type = 3
	}
}
