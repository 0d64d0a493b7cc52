/*
 * Exception that carries an account failure's localized and raw messages, error and HTTP codes, an
 * error category and an update token.
 */
using System;

public class AccountError : Exception
{
    public string LocalizedTitle;
    public string LocalizedErrorMessage;
    public string ErrorMessage;
    public int ErrorCode;
    public int HttpCode;
    public ErrorTypes ErrorType;
    public string UpdateToken;

    public enum ErrorTypes {
        /// <summary>
        /// Other is explicitly zero, so an unset ErrorType defaults to Other.
        /// </summary>
        Other = 0,
        DisplayName,
        Email, 
        ResetPassword, 
        Password,
        TermsConditions,
        Age,
        NotVerified,
        Token,
        AlreadyLinked,
        InConflict,
        UpdateRequired
    }
}
