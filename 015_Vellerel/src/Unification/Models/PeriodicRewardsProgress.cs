/*
 * Holds the previous and current sequence ids for daily and weekly rewards as four public ints.
 */
using Vellerel.Models;
namespace Vellerel.Unification.Models;

public class PeriodicRewardsProgress
{
    public int _dailyRewardPreviousSequenceId;
    public int _dailyRewardCurrentSequenceId;
    public int _weeklyRewardPreviousSequenceId;
    public int _weeklyRewardCurrentSequenceId;
}
