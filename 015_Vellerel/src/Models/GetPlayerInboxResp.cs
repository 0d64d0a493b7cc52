/*
 * Response carrying the player's inbox as a list of letters.
 */
using System.Collections.Generic;

namespace Vellerel.Models
{
    public class GetPlayerInboxResp
    {
        public List<Letter> Inbox;
    }
}
