/*
 * Holds effect-type strings for annotations on modified type, color, power, toughness, both stats
 * together, added abilities and controller changes. Every value shares the Effect_ prefix.
 */
namespace GreClient.Rules.Annotations
{
	public static class AnnotationConstants
	{
		public const string EFFECT_TYPE_MOD_TYPE = "Effect_ModifiedType";

		public const string EFFECT_TYPE_MOD_COLOR = "Effect_ModifiedColor";

		public const string EFFECT_TYPE_MOD_POWER = "Effect_ModifiedPower";

		public const string EFFECT_TYPE_MOD_TOUGHNESS = "Effect_ModifiedToughness";

		public const string EFFECT_TYPE_MOD_POW_TOUGHNESS = "Effect_ModifiedPowerAndToughness";

		public const string EFFECT_TYPE_ADDED_ABILITY = "Effect_AddedAbility";

		public const string EFFECT_TYPE_CONTROLLER_CHANGED = "Effect_ControllerChanged";
	}
}
