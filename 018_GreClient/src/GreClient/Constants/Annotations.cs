/*
 * Holds string constants for layered effect types, link types and annotation detail keys, so
 * callers compare against one shared spelling. The ring-bearer value contains a hyphen, while the
 * other values are single camel-case words.
 */
namespace GreClient.Constants
{
	public static class Annotations
	{
		public const string LAYERED_EFFECT_TYPE_MUTATE_OVER = "MutateOver";

		public const string LAYERED_EFFECT_TYPE_MUTATE_UNDER = "MutateUnder";

		public const string LAYERED_EFFECT_TYPE_RINGBEARER = "Ring-Bearer";

		public const string LAYERED_EFFECT_TYPE_TEMPORARY_TYPE = "TemporaryType";

		public const string CHOOSE_LINK_TYPE = "ChooseLinkType";

		public const string TARGET_LINK_TYPE = "TargetLinkType";

		public const string ATTRIBUTED_INSTANCE = "AttributedInstance";

		public const string DURATION = "Duration";

		public const string NEXT_UNTAP = "NextUntap";

		public const string CARD_ID = "CardId";

		public const string OBJECT_LINKED_TO_EMBLEM = "ObjectLinkedToEmblem";
	}
}
