/*
 * Holds a signed-in account's identifiers, tokens, credentials, linked social identities and role
 * strings, and derives an account type and role checks from them. AccountType depends only on
 * whether AccountID is blank, and each HasRole method searches Roles for one fixed role name with
 * an ordinal ignore-case comparison.
 */
using System;
using System.Collections.Generic;
using SelbeRel.Models;
using Vellerel.Platform.Sdk.Model;
using Alvivik.Mtga.Extensions;

public class AccountInformation
{
    public string AccountID;
    public string GameID;
    public string DisplayName;
    public string PersonaID;
    public string AccessToken;
    public string Email;
    public string ExternalID;
    public string Password;
    public string CountryCode;
    public DateTime Expiration;
    public Credentials Credentials;
    public TokenState CredentialsState;
    public List<WAS.SocialIdentity> LinkedAccounts;

    /// <summary>
    /// Role names matched by the HasRole methods below; being private, they are reachable by
    /// callers only through those methods.
    /// </summary>
    private const string
        ROLE_MYTHIC_ORANGE = "AlviVik_REP",
        ROLE_INVITATIONAL_QUALIFIED = "Challenger",
        ROLE_DEBUG = "MTGA_DEBUG",
        ROLE_DEMO = "MTGA_Demo",
        ROLE_EVVAVEX_ALPHA = "EVVAVEX_ALPHA",
        ROLE_ALVIVIK_ACCESS = "AlviVik_ACCESS",
        ROLE_FEATURE_TOGGLE = "MTGA_FeatureToggle",
        ROLE_SOURCED_EPIC = "SOURCED_EPIC";

    /// <summary>
    /// Starts as an empty array rather than null, so the HasRole checks have something to search
    /// before any roles are assigned.
    /// </summary>
    public string[] Roles = Array.Empty<string>();

    public AccountTypes AccountType {
        get
        {
            // A null, empty or whitespace-only AccountID, e.g. "  ", yields Social; any other
            // value yields WAS, even when every other field is empty.
            if (string.IsNullOrWhiteSpace(AccountID))
            {
                return AccountTypes.Social;
            }

            return AccountTypes.WAS;
        }
    }

    public bool HasRole_FeatureToggle()
    {
        return Roles.Contains(ROLE_FEATURE_TOGGLE, StringComparison.OrdinalIgnoreCase);
    }
    
    public bool HasRole_Demo()
    {
        return Roles.Contains(ROLE_DEMO, StringComparison.OrdinalIgnoreCase);
    }

    public bool HasRole_EVVAVEXAlpha()
    {
        return Roles.Contains(ROLE_EVVAVEX_ALPHA, StringComparison.OrdinalIgnoreCase);
    }

    public bool HasRole_MythicOrange()
    {
        return Roles.Contains(ROLE_MYTHIC_ORANGE, StringComparison.OrdinalIgnoreCase);
    }

    public bool HasRole_Debugging()
    {
        return Roles.Contains(ROLE_DEBUG, StringComparison.OrdinalIgnoreCase);
    }

    public bool HasRole_AlviVikAccess()
    {
        return Roles.Contains(ROLE_ALVIVIK_ACCESS, StringComparison.OrdinalIgnoreCase);
    }

    public bool HasRole_InvitationalQualified()
    {
        return Roles.Contains(ROLE_INVITATIONAL_QUALIFIED, StringComparison.OrdinalIgnoreCase);
    }
    
    public bool HasRole_SourcedEpic()
    {
        return Roles.Contains(ROLE_SOURCED_EPIC, StringComparison.OrdinalIgnoreCase);
    }
}
