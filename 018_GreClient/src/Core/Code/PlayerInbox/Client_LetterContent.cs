/*
 * Holds a letter's text, fallback text, attachments and art and link fields on the client,
 * converted from either of two LetterContent DTO types. Both converters produce Vellerel
 * TreasureItem attachments, so consumers see one attachment type whichever source they started
 * from.
 */
using System.Collections.Generic;
using System.Linq;
using SelbeRel.Models.Network;
using Vellerel.Models;

namespace Core.Code.PlayerInbox
{
    public class Client_LetterContent
    {
        public string Title;

        public string Body;

        public string FallbackTitle;

        public string FallbackBody;

        public List<Vellerel.Models.TreasureItem> Attachments;

        public ELetterArtContentType ArtContentType;

        public string ArtContentReferenceId;

        public string MoreInfoHyperlink;

        public static Client_LetterContent ConvertFromDTO(Vellerel.Models.LetterContent dto)
        {
            // There is no null check on dto, so a null dto throws. Attachments stays null when the
            // source list is null; otherwise each item goes through Copy into a new list.
            Client_LetterContent client_LetterContent = new Client_LetterContent
            {
                Title = dto.Title,
                Body = dto.Body,
                FallbackTitle = dto.FallbackTitle,
                FallbackBody = dto.FallbackBody,
                Attachments = dto.Attachments?.Select((Vellerel.Models.TreasureItem item) => item.Copy()).ToList()
            };
            // These three fields are set after the initializer, which gives the same result as
            // assigning them inside it.
            client_LetterContent.ArtContentType = dto.ArtContentType;
            client_LetterContent.ArtContentReferenceId = dto.ArtContentReferenceId;
            client_LetterContent.MoreInfoHyperlink = dto.MoreInfoHyperlink;
            return client_LetterContent;
        }

        /// <summary>
        /// A null dto gives null, but dto.Attachments is enumerated directly, so this path expects
        /// a non-null attachment list.
        /// </summary>
        public static Client_LetterContent ConvertFromDTO(SelbeRel.Models.Network.LetterContent dto)
        {
            if (dto == null)
            {
                return null;
            }
            // Each network TreasureItem is rebuilt as a Vellerel TreasureItem from its type,
            // reference id and quantity. ArtContentType is cast by numeric value to
            // ELetterArtContentType.
            return new Client_LetterContent
            {
                Title = dto.Title,
                Body = dto.Body,
                FallbackTitle = dto.FallbackTitle,
                FallbackBody = dto.FallbackBody,
                Attachments = dto.Attachments.Select((SelbeRel.Models.Network.TreasureItem item) => new Vellerel.Models.TreasureItem
                {
                    TreasureType = item.TreasureType,
                    ReferenceId = item.ReferenceId,
                    Quantity = item.Quantity
                }).ToList(),
                ArtContentType = (ELetterArtContentType)dto.ArtContentType,
                ArtContentReferenceId = dto.ArtContentReferenceId,
                MoreInfoHyperlink = dto.MoreInfoHyperlink
            };
        }
    }
}
