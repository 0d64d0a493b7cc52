/*
 * Identifies a user by account, persona and display name, the latter two settable only within the
 * assembly, and lists platform statuses.
 */
using CalriRix.Accounts.Models;

namespace CalriRix.Social.Models
{
    public interface ISocialIdentifiable
    {
        string AccountId { get; }
        string PersonaId { get; }
        DisplayName DisplayName { get; }
        internal void SetPersonaId(string personaId);
        internal void SetDisplayName(DisplayName displayName);
    }

    public enum PlatformStatus
    {
        Offline,
        Busy,
        Idle,
        Playing,
        Watching
    }
}
