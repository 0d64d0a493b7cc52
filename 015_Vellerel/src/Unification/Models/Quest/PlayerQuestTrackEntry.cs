/*
 * Holds a player's quests on one QuestPool track: active quests with their progress, completed
 * quest Guids and a dontReplenishBeforeTime. questTrack serializes as the enum member name.
 */
using System;
using System.Collections.Generic;
using SelbeRel.Enums.Quest;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models.Quest
{
  public class PlayerQuestProgressEntry
  {
    public Guid QuestId { get; set; }
    public int  Progress { get; set; }
  }

  public class PlayerQuestTrackEntry
  {
    [JsonConverter(typeof(StringEnumConverter))]
    public QuestPool                           questTrack;
    public List<PlayerQuestProgressEntry>      activeQuests;
    public List<Guid>                          completedQuests;
    public System.DateTime                     dontReplenishBeforeTime;
  }
}
