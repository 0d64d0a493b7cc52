namespace Vellerel.Models
{
    /// <summary>
    /// Has no fields; it is sent as an empty body.
    /// </summary>
    public class GetPreferredCosmeticsRequest
    {
        //No function params are needed to retrieve Cosmetics
    }
}
