/*
 * Reads the data and GRP version strings from the Versions table over a connection the caller
 * supplies and owns, parsing each once on first access. Both loads lock on the connection object
 * itself, so other code that locks the same shared connection is serialized with these reads.
 */
using System;
using System.Data;
using System.Threading;
using Microsoft.Data.Sqlite;
using Vellerel.Mtga;
using Alvivik.Mtga.Extensions;

namespace Alvivik.Mtga.Cards.Database
{
    public class SqlVersionProvider : IVersionProvider, IDisposable
    {
        public const string SELECT_DATA_VERSION = @"SELECT Version FROM Versions WHERE Type='Data'";
        public const string SELECT_GRP_VERSION = @"SELECT Version FROM Versions WHERE Type='GRP'";

        private readonly IBILogger _biLogger;
        private readonly SqliteConnection _dbConnection;

        private Version _cachedDataVersion;
        private Version _cachedGrpVersion;

        /// <summary>
        /// The loader runs only while the field is null. Concurrent first reads may each run it,
        /// but the loaded value is kept afterwards.
        /// </summary>
        public Version DataVersion => LazyInitializer.EnsureInitialized(ref _cachedDataVersion, LoadDataVersionFromSql);
        public Version GrpVersion => LazyInitializer.EnsureInitialized(ref _cachedGrpVersion, LoadGrpVersionFromSql);

        public SqlVersionProvider(SqliteConnection dbConnection, IBILogger biLogger)
        {
            _biLogger = biLogger ?? new NullBILogger();
            _dbConnection = dbConnection;
        }

        private Version LoadDataVersionFromSql()
        {
            lock (_dbConnection)
            {
                using (var cmd = new SqliteCommand(SELECT_DATA_VERSION, _dbConnection))
                using (var reader = cmd.CheckedExecuteReader(CommandBehavior.SingleRow, _biLogger))
                {
                    // A missing row gives version 0.0, while a stored value that Version.Parse
                    // can't read throws.
                    _cachedDataVersion = reader.Read() ? Version.Parse(reader.GetString(0)) : new Version();
                    return _cachedDataVersion;
                }
            }
        }

        private Version LoadGrpVersionFromSql()
        {
            lock (_dbConnection)
            {
                using (var cmd = new SqliteCommand(SELECT_GRP_VERSION, _dbConnection))
                using (var reader = cmd.CheckedExecuteReader(CommandBehavior.SingleRow, _biLogger))
                {
                    _cachedGrpVersion = reader.Read() ? Version.Parse(reader.GetString(0)) : new Version();
                    return _cachedGrpVersion;
                }
            }
        }

        /// <summary>
        /// Nothing is released, because the connection belongs to the caller.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
