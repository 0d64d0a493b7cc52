/*
 * Loads card printing records by id from a SQLite database and wraps them in CardPrintingData
 * objects that also receive this provider and an ability provider. Records, wrapped printings and
 * the full id list each have their own cache and lock. Dispose releases the connection it was
 * given, the command and the caches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.Data.Sqlite;
using Vellerel.Mtga;
using CardPrintingRecordSqlHelper = GreClient.CardData.ImportExport.CardPrintingRecordSqlHelper;
using Alvivik.Mtga.Extensions;
using Alvivik.Mtga.Loc.CachingPatterns;

namespace Alvivik.Mtga.Cards.Database
{
	public class SqlCardDataProvider : ICardDataProvider, IDisposable
	{
		private readonly SqliteConnection _dbConnection;
		private readonly SqliteCommand _dbRecordCommand;
		private readonly IBILogger _biLogger;
		private readonly IAbilityDataProvider _abilityDataProvider;

		private readonly ICachingPattern<uint, CardPrintingRecord> _recordsCache;
		private readonly ICachingPattern<uint, GreClient.CardData.CardPrintingData> _datasCache;


		/// <summary>
		/// Separate locks let record, printing and id lookups run independently.
		/// GetCardPrintingById takes _dataCacheLock and then _recordCacheLock, and other code must
		/// keep that order to avoid deadlock.
		/// </summary>
		private readonly object _recordCacheLock = new object();
		private readonly object _dataCacheLock = new object();
		private readonly object _cardIdCacheLock = new object();

		private IReadOnlyCollection<uint> _cardIdsCache;

		public SqlCardDataProvider(SqliteConnection dbConnection, IBILogger biLogger, IAbilityDataProvider abilityDataProvider,
			ICachingPattern<uint, CardPrintingRecord> recordsCache, ICachingPattern<uint, GreClient.CardData.CardPrintingData> datasCache)
		{
			_biLogger = biLogger ?? new NullBILogger();
			_abilityDataProvider = abilityDataProvider ?? NullAbilityDataProvider.Default;

			_recordsCache = recordsCache ?? new NullCache<uint, CardPrintingRecord>();
			_datasCache = datasCache ?? new NullCache<uint, GreClient.CardData.CardPrintingData>();

			_dbConnection = dbConnection;

			// One prepared command with a single integer parameter of size 10 is reused for every
			// record lookup. Its value is overwritten under _recordCacheLock.
			_dbRecordCommand = new SqliteCommand(CardPrintingRecordSqlHelper.SELECT_FORMAT, _dbConnection)
			{
				Parameters = {new SqliteParameter(CardPrintingRecordSqlHelper.ID_PARAMETER, SqliteType.Integer, 10){IsNullable = false}}
			};

			_dbRecordCommand.CheckedPrepare(_biLogger);
		}

		public CardPrintingRecord GetCardRecordById(uint id, string skinCode = null)
		{
			CardPrintingRecord cardRecord;
			lock (_recordCacheLock)
			{
				if (!_recordsCache.TryGetCached(id, out cardRecord))
				{
					_dbRecordCommand.Parameters[0].Value = id;
					using (SqliteDataReader reader = _dbRecordCommand.CheckedExecuteReader(CommandBehavior.SingleRow, _biLogger))
					{
						// A missing row gives CardPrintingRecord.Blank, which is cached under the
						// requested id just like a real record.
						cardRecord = reader.Read() ? CardPrintingRecordSqlHelper.RecordFromSqlResult(reader) : CardPrintingRecord.Blank;

						// right now we store this without factoring skinCode.
						_recordsCache.SetCached(id, cardRecord);
					}
				}
			}

			return cardRecord;
		}

		public GreClient.CardData.CardPrintingData GetCardPrintingById(uint id, string skinCode = null)
		{
			// Id 0 returns null at once, without touching the cache or the database.
			if (id == 0)
				return null;

			GreClient.CardData.CardPrintingData printing;
			lock (_dataCacheLock)
			{
				if (!_datasCache.TryGetCached(id, out printing))
				{
					var cardRecord = GetCardRecordById(id);
					// A printing is built only when the record's GrpId matches the requested id.
					// Otherwise null is cached, so later calls for that id return null from the
					// cache.
					printing = cardRecord.GrpId == id ? new GreClient.CardData.CardPrintingData(cardRecord, this, _abilityDataProvider) : null;
					_datasCache.SetCached(id, printing);
				}
			}

			return printing;
		}

		public IEnumerable<uint> GetCardIds()
		{
			lock (_cardIdCacheLock)
			{
				if (_cardIdsCache == null)
				{
					// The ids are loaded once, in query order. Later calls return the same List
					// instance.
					var idCache = new List<uint>(15000);
					using (var command = new SqliteCommand(CardPrintingRecordSqlHelper.SELECT_IDS_QUERY, _dbConnection))
					using (SqliteDataReader reader = command.CheckedExecuteReader(CommandBehavior.Default, _biLogger))
					{
						while (reader.Read())
							idCache.Add((uint)reader.GetInt32(0));

						_cardIdsCache = idCache;
					}
				}
			}

			return _cardIdsCache;
		}

		public void Dispose()
		{
			// The connection is disposed even though it was passed in. Anything else sharing that
			// connection loses it as well.
			_dbConnection?.Dispose();
			_dbRecordCommand?.Dispose();

			_recordsCache?.ClearCache();
			_datasCache?.ClearCache();

			_cardIdsCache = null;
		}
	}
}
