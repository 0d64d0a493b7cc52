/*
 * ReportedClipsMetric pairs a clipsPredicate string with an int reportedValue, and its empty
 * constructor leaves them null and 0. QuestTrackClientDetail lists active and completed
 * QuestClientDetail entries and a DontReplenishBeforeTime. Each entry gives a LocName and the
 * quest's place in a chain by ChainName, ChainIndex and ChainMax.
 */
using System;
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Quest
{
  public class ReportedClipsMetric
  {
    public ReportedClipsMetric()
    {

    }

    public ReportedClipsMetric(string predicate, int value)
    {
      clipsPredicate = predicate;
      reportedValue  = value;
    }

    public string clipsPredicate { get; set; }
    public int    reportedValue  { get; set; }
  }

  public class QuestTrackClientDetail
  {
    public List<QuestClientDetail> ActiveQuestDetails    { get; set; }
    public List<QuestClientDetail> CompletedQuestDetails { get; set; }
    public DateTime                DontReplenishBeforeTime { get; set; }
  }

  public class QuestClientDetail
  {
    public string LocName    { get; set; }
    public string ChainName  { get; set; }
    public int    ChainIndex { get; set; }
    public int    ChainMax   { get; set; }
  }
}
