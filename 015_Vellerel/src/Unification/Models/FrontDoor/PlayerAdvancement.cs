namespace Vellerel.Unification.Models.FrontDoor
{
    /// <summary>
    /// NPE starts at 1, so zero is not a named stage and PostNPE is 2.
    /// </summary>
    public enum PlayerAdvancement
    {
        NPE = 1,      /// <summary>
                      /// Player is playing through the dungeneon match
                      /// </summary>
        PostNPE       /// <summary>
                      /// Player has completed match one.
                      /// </summary>
    }
}
