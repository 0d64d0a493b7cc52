namespace CalriRix.Accounts
{
    /// <summary>
    /// Who signed in, as read from the new access token.
    /// </summary>
    public class LoginResult
    {
        public string AccountID { get; }
        public string PersonaID { get; }
        public string DisplayName { get; }

        public LoginResult(string accountID, string personaID, string displayName)
        {
            AccountID = accountID;
            PersonaID = personaID;
            DisplayName = displayName;
        }
    }
}
