/*
 * Defines a token by id, expiration date and ClientTokenType, with thumbnail and prefab names,
 * localization keys for header and description, and a DisplayPriority.
 */
using System;
using SelbeRel.Enums.Store;

namespace Vellerel.Unification.Models
{
    public class DTO_TokenDefinition
    {
        public string TokenId;
        public DateTime ExpirationDate;
        public ClientTokenType TokenType;
        public string ThumbnailImageName;
        public string PrefabName;
        public string HeaderLocKey;
        public string DescriptionLocKey;
        public int DisplayPriority;
    }
}
