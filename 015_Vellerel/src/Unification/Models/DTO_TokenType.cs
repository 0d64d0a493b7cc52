#pragma warning disable 

using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models
{
    /// <summary>
    /// None is 0, so an unset token type means no token.
    /// </summary>
    [Obsolete("[EVVAVEX-173224] Prefer SelbeRel.Enums.Store.ClientTokenType")]
    public enum DTO_TokenType
    {
        None,               //No Token
        Event,              //EventTicket
        MasteryOrb,         //Mastery Orb Token
        PrizeWall,          //Prize Wall Token
    }
}
