/*
 * Lists card reaction kinds; Idle is -1, so the zero default is None.
 */
namespace GreClient.Rules
{
	public enum CardReactionEnum
	{
		Idle = -1,
		None,
		Damage,
		ETB,
		IntensityChange,
		Attachment
	}
}
