/*
 * Letter kinds numbered by position; an unset value is Unknown.
 */
namespace Vellerel.Models
{
    public enum ELetterType
    {
        Unknown,
        Individual,
        Login,
        Automatic,
        Central,
        EventLink
    }
}
