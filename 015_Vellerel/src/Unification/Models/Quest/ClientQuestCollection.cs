/*
 * Shapes quest data for the client. ClientQuestCollection lists quest descriptions with a
 * collection-wide canSwap flag and a newQuests count. ClientQuestDescription's long constructor
 * merges a quest's settings with its progress before and after an update into one object.
 * ClientInventoryUpdateReportItem attaches the InventoryChange delta, the XP gained and the
 * InventoryUpdateContext that go with it.
 */
using System;
using System.Collections.Generic;
using SelbeRel.Enums.Quest;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Vellerel.Unification.Models.Player;

namespace Vellerel.Unification.Models.Quest
{
  public class ClientQuestCollection
  {
    public bool                           canSwap { get; set; }
    public int                            newQuests { get; set; }
    public List<ClientQuestDescription>   quests { get; set; }
  }

  public class ClientQuestDescription
  {
    public Guid                 questId;
    public int                  goal;
    public string               locKey;
    public Guid                 tileResourceId;
    public Guid                 treasureResourceId;
    [JsonConverter(typeof(StringEnumConverter))]
    public QuestPool            questTrack;
    public bool                 isNewQuest;
    public int                  endingProgress;
    public int                  startingProgress;
    public bool                 canSwap;
    /// <summary>
    /// JsonIgnore stops Json.NET from writing or reading this field, so it only has a value in the
    /// process that set it.
    /// </summary>
    [JsonIgnore]
    public string               inventoryUpdateId;
    public ClientInventoryUpdateReportItem        inventoryUpdate;
    public ClientChestDescription                 chestDescription;
    public int                  hoursWaitAfterComplete;

    public ClientQuestDescription() { }
    /// <summary>
    /// Copies parameters to fields under new names: questChestResourceId goes to
    /// treasureResourceId, questPool to questTrack, previousProgress to startingProgress and
    /// newProgress to endingProgress. inventoryUpdate and inventoryUpdateId are left unset.
    /// </summary>
    public ClientQuestDescription(int questGoal, string questLocKey, Guid qId, Guid questTileResourceId, Guid questChestResourceId, bool questSwappable,
                                  QuestPool questPool, int questHoursWaitAfterComplete, int previousProgress, int newProgress, bool isNew, bool canUserSwap, ClientChestDescription desc)
    {
      goal                   = questGoal;
      locKey                 = questLocKey;
      questId                = qId;
      tileResourceId         = questTileResourceId;
      treasureResourceId     = questChestResourceId;
      // Swapping needs both the quest's setting and the user's permission. For example,
      // questSwappable true with canUserSwap false gives canSwap false.
      canSwap                = questSwappable && canUserSwap;
      questTrack             = questPool;
      isNewQuest             = isNew;
      startingProgress       = previousProgress;
      endingProgress         = newProgress;
      chestDescription       = desc;
      hoursWaitAfterComplete = questHoursWaitAfterComplete;
    }
  }

  /// <summary>
  /// Pairs one InventoryChange delta with the XP gained and the InventoryUpdateContext naming its
  /// source.
  /// </summary>
  public class ClientInventoryUpdateReportItem
  {
    public InventoryChange      delta;
    public int                  xpGained;
    public InventoryUpdateContext  context;
  }
}
