/*
 * Quest categories numbered from 1, so the default zero matches no member.
 */
namespace Core.Meta.Quests
{
	public enum QuestTypeEnum
	{
		Normal = 1,
		Onboarding = 2,
		Epic = 3,
		/// <summary>Daily Quests.</summary>
		Daily = 4,
		/// <summary>Weekly Quests.</summary>
		Weekly = 5,
		MasteryPass = 6
	}
}
