/*
 * Models an inbox letter: ids, type, dates and change source on Letter, text, attachments and art
 * reference in LetterContent, and read, claim and delete times in LetterState.
 */
using System;
using System.Collections.Generic;
using SelbeRel.Enums.Player;

namespace Vellerel.Models
{
    public class Letter
    {
        public Guid Id;
        public ELetterType LetterType;
        public DateTime CreatedDate;
        /// <summary>
        /// UpdatedDate is nullable while CreatedDate and ExpiryDate are not;
        /// LetterExtensions.IsEdited compares it to CreatedDate.
        /// </summary>
        public DateTime? UpdatedDate;
        public DateTime ExpiryDate;
        public InventoryChangeSource ChangeSource;

        public LetterContent Content;
        public LetterState State;
    }

    public class LetterContent
    {
        public string Title;
        public string Body;
        public string FallbackTitle;
        public string FallbackBody;
        
        public List<TreasureItem> Attachments;

        public ELetterArtContentType ArtContentType;
        public string ArtContentReferenceId;

        public string MoreInfoHyperlink;
    }

    public class LetterState
    {
        /// <summary>
        /// Each date is nullable and stays null until it is set.
        /// </summary>
        public DateTime? ReadDate;
        public DateTime? ClaimDate;
        public DateTime? DeleteDate;
    }
}
