/*
 * Argument types for the events AccountsService raises. Each holds the strings passed to its
 * constructor as read-only values, except TargetedAnalyticsDataOptOut, which a handler may set
 * after the event is created.
 */
using System;

namespace CalriRix.Accounts.Events
{
    /// <summary>
    /// UserID is the persona id and ServiceName the account provider ("Vellerel", "Google",
    /// "Apple"), the pair telemetry stores as the user id.
    /// </summary>
    public class LoginSuccessfulEvent : EventArgs
    {
        public string ServiceName { get; }
        public string UserName { get; }
        public string UserID { get; }
        /// <summary>
        /// This flag starts false, and the constructor does not take it.
        /// </summary>
        public bool TargetedAnalyticsDataOptOut { get; set; }

        public LoginSuccessfulEvent(string serviceName, string userName, string userID)
        {
            ServiceName = serviceName;
            UserName = userName;
            UserID = userID;
        }
    }

    public class LoginFailedEvent : EventArgs
    {
        public string ServiceName { get; }
        /// <summary>
        /// This holds the error's message text, not the Error object.
        /// </summary>
        public string Error { get; }

        public LoginFailedEvent(string serviceName, string error)
        {
            ServiceName = serviceName;
            Error = error;
        }
    }

    public class LogoutEvent : EventArgs
    {
        /// <summary>
        /// This is empty when the access token could not be read at logout.
        /// </summary>
        public string UserID { get; }

        public LogoutEvent(string userID)
        {
            UserID = userID;
        }
    }

    public class RegistrationEvent : EventArgs
    {
        public string AccountID { get; }
        public string DisplayName { get; }

        public RegistrationEvent(string accountID, string displayName)
        {
            AccountID = accountID;
            DisplayName = displayName;
        }
    }
}
