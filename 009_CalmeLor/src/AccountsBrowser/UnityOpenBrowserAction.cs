/*
 * Implements the OAuth browser action by passing the URL to Unity's Application.OpenURL.
 */
using CalriRix.Accounts.OAuth;


namespace CalmeLor.AccountsBrowser;

using UnityEngine;

public class UnityOpenBrowserAction : IOpenBrowserAction
{
    public void LaunchBrowser(string url)
    {
        Application.OpenURL(url);
    }
}
