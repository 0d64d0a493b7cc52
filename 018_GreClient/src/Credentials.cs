/// <summary>
/// The sign-in credentials an account was last authenticated with; AccountInformation keeps them
/// beside their state (TokenState).
/// </summary>
public class Credentials
{
}
