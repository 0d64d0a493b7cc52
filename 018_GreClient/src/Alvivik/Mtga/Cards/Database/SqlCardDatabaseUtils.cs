/*
 * Runs the helper's SQL initialization, then opens a SQLite connection to the card database with
 * the caller's cache and open modes.
 */
using GreClient.CardData.ImportExport;
using Microsoft.Data.Sqlite;
using System.Data.Common;
using System.Runtime.CompilerServices;
using Vellerel.Mtga;
using Alvivik.Mtga.Extensions;
using Alvivik.Mtga.Loc.CachingPatterns;

namespace Alvivik.Mtga.Cards.Database
{
	public static class SqlCardDatabaseUtils
	{
		public static SqliteConnection CreateCardDatabaseConnection(string dbPath, SqliteCacheMode cache, SqliteOpenMode mode, ISqlHelper sqlHelper)
		{
			sqlHelper.TryInitSql();

			// Pooling is off, so disposing the connection releases the database file instead of
			// keeping it in a pool.
			string connectionString = new SqliteConnectionStringBuilder
			{
				DataSource = dbPath,
				Cache = cache,
				Mode = mode,
				Pooling = false
			}.ToString();

			var connection = new SqliteConnection(connectionString);
			connection.Open();

			return connection;
		}
	}
}
