/*
 * Records when a letter was read, claimed and deleted as nullable dates, converted from either of
 * two LetterState DTO types.
 */
using System;
using SelbeRel.Models.Network;
using Vellerel.Models;

namespace Core.Code.PlayerInbox
{
    public class Client_LetterState
    {
        public DateTime? ReadDate;

        public DateTime? ClaimDate;

        public DateTime? DeleteDate;

        /// <summary>
        /// There is no null check, so a null dto throws; the three dates are copied as they are.
        /// </summary>
        public static Client_LetterState ConvertFromDTO(Vellerel.Models.LetterState dto)
        {
            return new Client_LetterState
            {
                ReadDate = dto.ReadDate,
                ClaimDate = dto.ClaimDate,
                DeleteDate = dto.DeleteDate
            };
        }

        /// <summary>
        /// A null dto gives null. Each internal timestamp is converted with ToDateTime when it is
        /// present and left null when it is absent.
        /// </summary>
        public static Client_LetterState ConvertFromDTO(SelbeRel.Models.Network.LetterState dto)
        {
            if (dto == null)
            {
                return null;
            }
            return new Client_LetterState
            {
                ReadDate = dto.ReadDateInternal?.ToDateTime(),
                ClaimDate = dto.ClaimDateInternal?.ToDateTime(),
                DeleteDate = dto.DeleteDateInternal?.ToDateTime()
            };
        }
    }
}
