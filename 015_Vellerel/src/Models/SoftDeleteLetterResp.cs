/*
 * Response carrying the inbox list after a letter is soft-deleted.
 */
using System.Collections.Generic;

namespace Vellerel.Models
{
    public class SoftDeleteLetterResp
    {
        public List<Letter> Inbox;
    }
}
