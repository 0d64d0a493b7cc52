/*
 * Responses that return the modified letter after marking it read or unread.
 */
namespace Vellerel.Models
{
    public class MarkLetterReadResp
    {
        public Letter ModifiedLetter;
    }
    
    public class UnMarkLetterReadResp
    {
        public Letter ModifiedLetter;
    }
}
