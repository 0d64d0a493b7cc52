/*
 * Names quest statuses starting from Active at one, so a zero default matches no member.
 */
using System;
namespace Vellerel.Unification.Models.Quest
{
	[Obsolete("[EVVAVEX-173103] Prefer use of SelbeRel.Enums.Quest.QuestStatus")]
    public enum QuestStatusEnum
    {
        Active = 1,
        InActive,
        Archived
    }
}
