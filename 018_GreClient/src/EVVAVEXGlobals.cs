/// <summary>
/// Groups string identifiers for events, progression graphs, a default avatar and a quest chain as
/// public constants with no behavior, so code that refers to them shares one definition instead of
/// repeating literals.
/// </summary>
public class EVVAVEXGlobals
{
    /// <summary>
    /// Because these are const, their values are copied into every compiling assembly at build
    /// time, so changing one only takes effect in assemblies that are rebuilt, and stale values
    /// remain in the others. Comparisons against them with ordinary string equality are exact, so
    /// "Play" does not match "play".
    /// </summary>
    public const string
        NPE_EVENT_ID                                 = "NPE",
        AI_BOT_EVENT_ID                              = "AIBotMatch",
        AI_BOT_REBALANCED_EVENT_ID                   = "AIBotMatch_Rebalanced",
        COLOR_CHALLENGE_GRAPH_NAME                   = "ColorChallenge",
        NEW_PLAYER_EXPERIENCE_GRAPH_NAME             = "NewPlayerExperience",
        DIRECTGAME_EVENT_ID                          = "DirectGame",
        NPE_PRECONS_EVENT_ID                         = "DualColorPrecons",
        NPE_SPARKY_STARTER_EVENT_ID                  = "SparkyStarterDeckDuel",
        STANDARDPLAYQUEUE_EVENT_ID                   = "Play",
        HISTORICPLAYQUEUE_EVENT_ID                   = "Historic_Play",
        ALLACCESSFINALS_EVENT_ID                     = "IDK ITS NAME TODO XYZ",
        HISTORIC_BRAWL_EVENT_ID                      = "Play_Brawl_Historic",
        LADDER_EVENT_ID                              = "Ladder",
        CONSTRUCTED_BEST_OF_3_EVENT_ID               = "Constructed_BestOf3",
        TRADITIONAL_LADDER_EVENT_ID                  = "Traditional_Ladder",
        TRADITIONAL_HISTORIC_LADDER_EVENT_ID         = "Traditional_Historic_Ladder",
        HISTORIC_LADDER_EVENT_ID                     = "Historic_Ladder",
        FUTURE_PLAY_2021_EVENT_ID                    = "Future_Play_202",
        FUTURE_PLAY_2022_EVENT_ID                    = "Future_Play2022",
        FUTURE_RANKED_2022_EVENT_ID                  = "Future_Ranked2022",
        PLAY_BRAWL_EVENT_ID                          = "Play_Brawl",
        FUTURE_LADDER_2021_EVENT_ID                  = "Future_Ladder_2021",
        DEFAULT_AVATAR                               = "Avatar_Basic_AjaniGoldmane",
        COLOR_CHALLENGE_QUEST_CHAIN                  = "Color-Challenge";
            
}
