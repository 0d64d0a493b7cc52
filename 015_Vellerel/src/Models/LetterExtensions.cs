/*
 * A null UpdatedDate makes the lifted comparison false, so not edited.
 */
namespace Vellerel.Models
{
    public static class LetterExtensions
    {
        public static bool IsEdited(this Letter letter)
        {
            return letter.UpdatedDate > letter.CreatedDate;
        }
    }
}
