namespace Vellerel.Unification.Models.Draft
{
    /// <summary>
    /// Both members are marked deprecated. Their values stay fixed at 0 and 1.
    /// </summary>
    public enum EDirection
    {
        /// <summary>
        /// DEPRECATED
        /// </summary>
        NEG = 0,
        /// <summary>
        /// DEPRECATED
        /// </summary>
        POS = 1
    }

}
