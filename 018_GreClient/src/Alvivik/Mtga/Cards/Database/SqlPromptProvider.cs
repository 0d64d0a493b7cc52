/*
 * Looks up loc ids for prompt ids in the card database's Prompts table through one prepared
 * command, asking the injected cache first and storing each result it reads. The full list of
 * prompt ids is read on the first call and kept for later calls. Both lookups lock on the
 * connection, so the shared command and its parameter are never used by two threads at once.
 * Dispose releases the command before the connection it runs on, then clears the cache.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.Sqlite;
using Vellerel.Mtga;
using Alvivik.Mtga.Extensions;
using Alvivik.Mtga.Loc.CachingPatterns;

namespace Alvivik.Mtga.Cards.Database
{
	/// <summary>
	/// Maps prompt ids to loc ids through the Prompts table, over its own read-only connection.
	/// An unknown prompt maps to loc id 0.
	/// </summary>
	public class SqlPromptProvider : IPromptProvider, IDisposable
	{
		private const string SELECT_LOC_ID_COMMAND = "SELECT LocId FROM Prompts WHERE Id = @promptId";
		private const string SELECT_IDS_COMMAND = "SELECT Id FROM Prompts";

		private readonly SqliteConnection _dbConnection;
		private readonly SqliteCommand _dbLocIdCommand;
		private readonly IBILogger _biLogger;
		private readonly ICachingPattern<int, uint> _locIdCache;
		private IReadOnlyCollection<int> _promptIdsCache;

		public SqlPromptProvider(string dbPath, IBILogger biLogger, ICachingPattern<int, uint> locIdCache, ISqlHelper sqlHelper)
		{
			_biLogger = biLogger ?? new NullBILogger();
			_locIdCache = locIdCache ?? new NullCache<int, uint>();
			_dbConnection = SqlCardDatabaseUtils.CreateCardDatabaseConnection(dbPath, SqliteCacheMode.Private, SqliteOpenMode.ReadOnly, sqlHelper);
			_dbLocIdCommand = new SqliteCommand(SELECT_LOC_ID_COMMAND, _dbConnection);
			// The parameter is added once here, and each lookup overwrites its Value instead of
			// building a new command.
			_dbLocIdCommand.Parameters.Add(new SqliteParameter("@promptId", SqliteType.Integer, 10) { IsNullable = false });
			_dbLocIdCommand.CheckedPrepare(_biLogger);
		}

		public uint GetLocId(int promptId)
		{
			lock (_dbConnection)
			{
				if (!_locIdCache.TryGetCached(promptId, out uint locId))
				{
					_dbLocIdCommand.Parameters[0].Value = promptId;
					using (SqliteDataReader reader = _dbLocIdCommand.CheckedExecuteReader(CommandBehavior.SingleRow, _biLogger))
					{
						// SingleRow asks for one row only; with no matching row Read is false and
						// the id gets 0.
						locId = reader.Read() ? (uint)reader.GetInt32(0) : 0u;
					}
					// A miss is cached as 0 too, so an unknown id queries the database only once
					// while the cache keeps it.
					_locIdCache.SetCached(promptId, locId);
				}
				return locId;
			}
		}

		public IEnumerable<int> GetPromptIds()
		{
			lock (_dbConnection)
			{
				if (_promptIdsCache == null)
				{
					// 1000 is only a starting capacity; the list grows past it as needed.
					List<int> ids = new List<int>(1000);
					using (SqliteCommand command = new SqliteCommand(SELECT_IDS_COMMAND, _dbConnection))
					using (SqliteDataReader reader = command.CheckedExecuteReader(CommandBehavior.Default, _biLogger))
					{
						while (reader.Read())
						{
							ids.Add(reader.GetInt32(0));
						}
					}
					// The list is stored only after the whole read finishes, so an exception
					// during the read leaves the field null and the next call reads again.
					_promptIdsCache = ids;
				}
				return _promptIdsCache;
			}
		}

		public void Dispose()
		{
			_dbLocIdCommand?.Dispose();
			_dbConnection?.Dispose();
			_locIdCache.ClearCache();
		}
	}
}
