/*
 * Answers ability lookups from SQLite through one prepared command, with a record cache and a
 * printing cache in front of it. Printings are built from records, and the full id list is read
 * once and kept. Every database access locks the connection object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.Sqlite;
using GreClient.CardData;
using GreClient.CardData.ImportExport;
using Vellerel.Mtga;
using Alvivik.Mtga.Extensions;
using Alvivik.Mtga.Loc.CachingPatterns;

namespace Alvivik.Mtga.Cards.Database
{
	/// <summary>
	/// Reads ability records from the Abilities table of the shared connection, caching records
	/// and printings by id. A missing row is cached as the blank record and a null printing.
	/// </summary>
	public class SqlAbilityDataProvider : IAbilityDataProvider, IDisposable
	{
		private readonly SqliteConnection _dbConnection;
		private readonly SqliteCommand _dbRecordCommand;
		private readonly IBILogger _biLogger;
		private readonly ICachingPattern<uint, AbilityPrintingRecord> _recordsCache;
		private readonly ICachingPattern<uint, AbilityPrintingData> _datasCache;
		private IReadOnlyCollection<uint> _abilityIdsCache;

		public SqlAbilityDataProvider(SqliteConnection dbConnection, IBILogger biLogger, ICachingPattern<uint, AbilityPrintingRecord> recordsCache, ICachingPattern<uint, AbilityPrintingData> datasCache)
		{
			_biLogger = biLogger ?? new NullBILogger();
			_recordsCache = recordsCache ?? new NullCache<uint, AbilityPrintingRecord>();
			_datasCache = datasCache ?? new NullCache<uint, AbilityPrintingData>();
			_dbConnection = dbConnection;
			_dbRecordCommand = new SqliteCommand(AbilityPrintingRecordSqlHelper.SELECT_FORMAT, _dbConnection)
			{
				Parameters = { new SqliteParameter(AbilityPrintingRecordSqlHelper.ID_PARAMETER, SqliteType.Integer, 10) { IsNullable = false } }
			};
			// Prepared once here; each lookup only swaps the parameter value, which is why lookups
			// must run under the connection lock.
			_dbRecordCommand.CheckedPrepare(_biLogger);
		}

		public AbilityPrintingRecord GetAbilityRecordById(uint id)
		{
			lock (_dbConnection)
			{
				if (!_recordsCache.TryGetCached(id, out AbilityPrintingRecord record))
				{
					_dbRecordCommand.Parameters[0].Value = id;
					using (SqliteDataReader reader = _dbRecordCommand.CheckedExecuteReader(CommandBehavior.SingleRow, _biLogger))
					{
						record = reader.Read() ? AbilityPrintingRecordSqlHelper.RecordFromSqlResult(reader) : AbilityPrintingRecord.Blank;
					}
					// Misses are cached too, as the blank record, so an unknown id is queried only
					// once while it stays cached.
					_recordsCache.SetCached(id, record);
				}
				return record;
			}
		}

		public AbilityPrintingData GetAbilityPrintingById(uint id)
		{
			// Id 0 returns null without touching the cache or the database.
			if (id == 0)
			{
				return null;
			}
			lock (_dbConnection)
			{
				if (!_datasCache.TryGetCached(id, out AbilityPrintingData printing))
				{
					// Re-enters the lock already held; .NET monitors are re-entrant, so this does
					// not deadlock.
					AbilityPrintingRecord record = GetAbilityRecordById(id);
					// A blank record, whose id differs from the one asked for, becomes a cached
					// null printing.
					printing = record.Id == id ? new AbilityPrintingData(record, this) : null;
					_datasCache.SetCached(id, printing);
				}
				return printing;
			}
		}

		public IEnumerable<uint> GetAbilityIds()
		{
			lock (_dbConnection)
			{
				if (_abilityIdsCache == null)
				{
					// The initial capacity only pre-sizes the list; any number of ids fits.
					List<uint> ids = new List<uint>(20000);
					using (SqliteCommand command = new SqliteCommand(AbilityPrintingRecordSqlHelper.SELECT_IDS_QUERY, _dbConnection))
					using (SqliteDataReader reader = command.CheckedExecuteReader(CommandBehavior.Default, _biLogger))
					{
						while (reader.Read())
						{
							ids.Add((uint)reader.GetInt32(0));
						}
					}
					// Later calls return this same list until Dispose clears it.
					_abilityIdsCache = ids;
				}
				return _abilityIdsCache;
			}
		}

		public void Dispose()
		{
			// The connection is not disposed here; it was passed in rather than created by this
			// class.
			_dbRecordCommand?.Dispose();
			_recordsCache.ClearCache();
			_datasCache.ClearCache();
			_abilityIdsCache = null;
		}
	}
}
