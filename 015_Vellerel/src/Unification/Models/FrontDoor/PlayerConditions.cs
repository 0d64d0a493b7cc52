using System;

namespace Vellerel.Unification.Models.FrontDoor
{
    /// <summary>
    /// Conditions that can be applied to a player's session determining the status of their session
    /// and what actions they can attempt/be limited to
    /// </summary>
    [Flags]
    public enum PlayerConditions : ulong
    {
        /// <summary>
        /// Each condition is a distinct bit of a 64-bit mask, so several can be set at once; test
        /// them with a bitwise AND, not equality.
        /// </summary>
        ClientVersionIncompatible   = 1 << 0, /// <summary>
                                              /// Client is out of date or different build then server. On every player connect
                                              /// we determine the version sent by the client & compare it to what is whitelisted
                                              /// or if the version ends with BCST or not
                                              /// </summary>
        DataVersionIncompatible     = 1 << 1,/// <summary>
                                              /// Client and Data do not match. This is a hold over from dungeon
                                              /// It is used to detect situations where a background system has changed
                                              /// significantly enough to change the result of long running operations
                                              /// (such as rewards calculations & payouts) and therefor progression is
                                              /// stopped until data is verified by hand.
                                              /// Currently there is no mechanism to remove this and it is intended to
                                              /// permenantly stop progression
                                              /// </summary>
        Queued                      = 1 << 2,      /// <summary>
                                                   /// Currently queued for a match. This simply comes back in pairing reply flags
                                                   /// </summary>
        OtherAttach                 = 1 << 3, /// <summary>
                                              /// Another endpoint is currently taking actions against this player
                                              /// 
                                              /// This is a hold over from DCUO and it'll be phased out
                                              /// </summary>
        RequiresPolicyUpdate        = 1 << 4, /// <summary>
                                              /// Forces the current client to display new terms, typically due to an
                                              /// Arena Account EULA change.
                                              /// </summary>
    }
}
