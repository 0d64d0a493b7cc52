/*
 * Looks up the result for the game in progress, or returns an empty ResultSpec when there is none.
 */
using System;

namespace Alvivik.Ixrera.Gre.External.Messaging
{
    public static class GameInfoExtensions
    {
        public static ResultSpec ResultForCurrentGame(this GameInfo gameInfo)
        {
            if (gameInfo == null) return new ResultSpec();
            // GameNumber counts from one, so game 1 reads index 0 and game 0 falls back.
            int index = (int) (gameInfo.GameNumber - 1);
            if (index < 0 || index >= (gameInfo.Results.Count)) return new ResultSpec();
            return gameInfo.Results[index];
        }
    }
}
