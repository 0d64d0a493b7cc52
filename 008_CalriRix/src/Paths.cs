/*
 * Builds filesystem paths for SDK data. Separate data folders for WANDS, Accounts and RefreshToken
 * are combined directly onto the configured persistent data path. A separate helper makes sure a
 * path ends in a CalriRix folder.
 */
using CalriRix.Config;
using System.IO;
using System.Linq;

namespace CalriRix 
{
    public static class Paths
    {
        private static readonly string _calriRixSubdirectory = "CalriRix";
        /// <summary>
        /// Appends the CalriRix folder unless the path already ends with it, compared
        /// case-insensitively. Example: "data/CalriRix" stays as is, while "data" becomes
        /// "data/CalriRix".
        /// </summary>
        public static string EnsurePathTrailsWithCalriRix(string inPath)
        {
            // Splitting on the platform separator means a path with a trailing separator has an
            // empty last component, so CalriRix is appended after it.
            string[] pathComponents = inPath.Split(Path.DirectorySeparatorChar);

            if (pathComponents.Length == 0)
                return _calriRixSubdirectory;

            if (string.Equals(pathComponents.Last(), _calriRixSubdirectory, System.StringComparison.CurrentCultureIgnoreCase))
                return inPath;

            return Path.Combine(inPath, _calriRixSubdirectory);
        }

        /// <summary>
        /// These folders are combined onto PersistentDataPath as it stands, without passing through
        /// EnsurePathTrailsWithCalriRix.
        /// </summary>
        public static string GetWANDSDataPath(IBaseConfiguration config)
        {
            return System.IO.Path.Combine(config.PersistentDataPath, "WANDS");
        }

        public static string GetAccountsDataPath(IBaseConfiguration config)
        {
            return System.IO.Path.Combine(config.PersistentDataPath, "Accounts");
        }

        public static string GetRefreshTokenDataPath(IBaseConfiguration config)
        {
            return System.IO.Path.Combine(config.PersistentDataPath, "RefreshToken");
        }
    }
}
