/*
 * A client quest model filled by one of two constructors, from a QuestData or from a
 * ClientQuestDescription. Each constructor copies the id, goal, loc key, progress range, swap
 * flag, quest track, reward chest and inventory update.
 */
using System;
using Vellerel.EVVAVEX.Objectives;
using Vellerel.Mtga.FrontDoorModels;
using Vellerel.Unification.Models.Quest;

namespace Core.Meta.Quests;

public class Client_QuestData
{
    public Guid Id;

    public int Goal;

    public string LocKey;

    public int StartingProgress;

    public int EndingProgress;

    public bool CanSwap;

    public QuestTypeEnum QuestType;

    public Client_ChestData Reward;

    public Vellerel.Mtga.FrontDoorModels.ClientInventoryUpdateReportItem InventoryUpdate;

    public Client_QuestData(QuestData azQuest)
    {
        Id = azQuest.questId;
        Goal = azQuest.goal;
        LocKey = azQuest.locKey;
        StartingProgress = azQuest.startingProgress;
        EndingProgress = azQuest.endingProgress;
        CanSwap = azQuest.canSwap;
        // questTrack is cast by numeric value to QuestTypeEnum, so the source track values must
        // line up with that enum.
        QuestType = (QuestTypeEnum)azQuest.questTrack;
        // Reward is always a new Client_ChestData built from the chest description.
        Reward = new Client_ChestData(azQuest.chestDescription);
        InventoryUpdate = azQuest.inventoryUpdate;
    }

    public Client_QuestData(ClientQuestDescription awsQuest)
    {
        Id = awsQuest.questId;
        Goal = awsQuest.goal;
        LocKey = awsQuest.locKey;
        StartingProgress = awsQuest.startingProgress;
        EndingProgress = awsQuest.endingProgress;
        CanSwap = awsQuest.canSwap;
        QuestType = (QuestTypeEnum)awsQuest.questTrack;
        Reward = new Client_ChestData(awsQuest.chestDescription);
        // The inventory update from this source is converted with ConvertToAzure when present and
        // left null otherwise, whereas the other constructor assigns it directly.
        InventoryUpdate = awsQuest.inventoryUpdate?.ConvertToAzure();
    }
}
