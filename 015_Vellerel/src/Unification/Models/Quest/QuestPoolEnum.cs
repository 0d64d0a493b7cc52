/*
 * Names quest pools starting from one. default(QuestPoolEnum) is zero, which matches no member,
 * and any use draws a warning.
 */
using System;

namespace Vellerel.Unification.Models.Quest
{
	[Obsolete("[EVVAVEX-128316, EVVAVEX-173103] Prefer use of SelbeRel.Enums.Quest.QuestPool")]
    public enum QuestPoolEnum
    {
        Default = 1,
        Promotional,
        EpicQuests
    }
}
