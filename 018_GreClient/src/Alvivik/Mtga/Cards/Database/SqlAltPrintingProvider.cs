/*
 * Answers lookups about alternate card printings from a SQLite database: whether an id is an
 * alternate, which alternates belong to a base id (one at a time or in batches), the record for
 * each alternate, and the alt-art skin codes. Prepared commands and their parameter slots share
 * one connection, so queries run under a lock on that connection. Per-id results go through
 * injected caches. The full id list and the skin codes are loaded once and kept in fields.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;
using GreClient.CardData.ImportExport;
using Vellerel.Mtga;
using Alvivik.Mtga.Extensions;
using Alvivik.Mtga.Loc.CachingPatterns;
using static GreClient.CardData.ImportExport.AltPrintingRecordSqlHelper;

namespace Alvivik.Mtga.Cards.Database
{
	public class SqlAltPrintingProvider : IAltPrintingProvider
	{
		private readonly SqliteConnection _dbConnection;
		/// <summary>
		/// Each command is prepared once in the constructor and reused. Callers overwrite
		/// Parameters[0] before executing, which is why use of these commands is serialized by
		/// locking the connection.
		/// </summary>
		private readonly SqliteCommand _dbGetAltArtSkinsCmd;
		private readonly SqliteCommand _dbAltIdExistsCmd;
		private readonly SqliteCommand _dbAltGrpIdsCmd;
		private readonly SqliteCommand _dbBaseIdsCmd;
		private readonly SqliteCommand _dbRecordCmd;
		private readonly IBILogger _biLogger;

		private readonly ICachingPattern<uint, IReadOnlyCollection<uint>> _altGrpIdsCache;
		private readonly ICachingPattern<uint, AltPrintingRecord> _recordCache;

		/// <summary>
		/// Null means not yet loaded. The set is filled on the first call to GetAltGrpIdKeys and is
		/// never refreshed; _altArtSkinCodes follows the same pattern for GetAltArtSkinCodes.
		/// </summary>
		private IReadOnlyCollection<uint> _keyCache;
		private IReadOnlyCollection<string> _altArtSkinCodes;

		public SqlAltPrintingProvider(SqliteConnection dbConnection, IBILogger biLogger, ICachingPattern<uint, IReadOnlyCollection<uint>> altIdsCache, ICachingPattern<uint, AltPrintingRecord> recordsCache)
		{
			// Null arguments are replaced with NullBILogger and NullCache instances, so these
			// fields are never null later.
			_biLogger = biLogger ?? new NullBILogger();
			_altGrpIdsCache = altIdsCache ?? new NullCache<uint, IReadOnlyCollection<uint>>();
			_recordCache = recordsCache ?? new NullCache<uint, AltPrintingRecord>();

			_dbConnection = dbConnection;

			_dbGetAltArtSkinsCmd = new SqliteCommand(SELECT_ALT_ART_SKINS_QUERY, _dbConnection);
			_dbGetAltArtSkinsCmd.Parameters.Add(SqlParameterUtil.CreateParameter(AltPrintingRecordSqlHelper.ALTART_PARAM, SqliteType.Integer, false));
			_dbGetAltArtSkinsCmd.CheckedPrepare(_biLogger);

			_dbAltIdExistsCmd = new SqliteCommand(SELECT_ID_EXISTS, _dbConnection);
			_dbAltIdExistsCmd.Parameters.Add(SqlParameterUtil.CreateParameter(ALTID_PARAM, SqliteType.Integer, false));
			_dbAltIdExistsCmd.CheckedPrepare(_biLogger);


			_dbAltGrpIdsCmd = new SqliteCommand(BasePrintingRecordSqlHelper.SELECT_ALTIDS_BY_BASE,_dbConnection);
			_dbAltGrpIdsCmd.Parameters.Add(SqlParameterUtil.CreateParameter(BasePrintingRecordSqlHelper.BASEID_PARAM, SqliteType.Integer, false));
			_dbAltGrpIdsCmd.CheckedPrepare(_biLogger);

			_dbBaseIdsCmd = new SqliteCommand(BasePrintingRecordSqlHelper.SELECT_BASEIDS_BY_ALT, _dbConnection);
			_dbBaseIdsCmd.Parameters.Add(SqlParameterUtil.CreateParameter(BasePrintingRecordSqlHelper.ALTID_PARAM, SqliteType.Integer, false));
			_dbBaseIdsCmd.CheckedPrepare(_biLogger);
 
			_dbRecordCmd = new SqliteCommand(AltPrintingRecordSqlHelper.SELECT_RECORD, _dbConnection);
			_dbRecordCmd.Parameters.Add(SqlParameterUtil.CreateParameter(ALTID_PARAM, SqliteType.Integer, false));
			_dbRecordCmd.CheckedPrepare(_biLogger);
		}

		public bool IsAltPrinting(uint grpId)
		{
			lock (_dbConnection)
			{
				_dbAltIdExistsCmd.Parameters[0].Value = grpId;
				// SingleRow is enough because only the existence of a row matters, and HasRows
				// answers that without reading any values.
				using (SqliteDataReader reader = _dbAltIdExistsCmd.CheckedExecuteReader(CommandBehavior.SingleRow, _biLogger))
					return reader.HasRows;
			}
		}

		public IEnumerable<uint> GetAltGrpIdKeys()
		{
			lock (_dbConnection)
			{
				if (_keyCache == null)
				{
					var keyCache = new HashSet<uint>(1000);
					using (var command = new SqliteCommand(SELECT_IDS, _dbConnection))
					using (SqliteDataReader reader = command.CheckedExecuteReader(CommandBehavior.Default, _biLogger))
					{
						while (reader.Read())
							keyCache.Add((uint)reader.GetInt32(0));

						_keyCache = keyCache;
					}
				}
			}
			// This is read outside the lock. Once set, the field is never reassigned, so every
			// later call returns the same set.
			return _keyCache;
		}

		public AltPrintingRecord GetRecord(uint altGrpId)
		{
			AltPrintingRecord record;
			// The cache is checked before taking the lock, so cache hits never wait on database
			// work.
			if (!_recordCache.TryGetCached(altGrpId, out record))
			{
				lock (_dbConnection)
				{
					// GetBaseGrpIds is an iterator. No query runs at this call; _dbBaseIdsCmd
					// executes only when the sequence is enumerated.
					var baseGrpIds = GetBaseGrpIds(altGrpId);
					_dbRecordCmd.Parameters[0].Value = altGrpId;

					using (SqliteDataReader reader = _dbRecordCmd.CheckedExecuteReader(CommandBehavior.SingleRow, _biLogger))
					{
						// An id with no row yields AltPrintingRecord.Blank. That blank is cached
						// too, so repeated misses for the same id skip the database.
						record = reader.Read() ? RecordFromSqlResult(reader, baseGrpIds) : AltPrintingRecord.Blank;
						_recordCache.SetCached(altGrpId, record);
					}
				}
			}

			return record;
		}

		public IEnumerable<uint> GetAltGrpIds(uint baseGrpId)
		{
			IReadOnlyCollection<uint> result;
			// Unlike GetBatchedAltGrpIds, this method caches an empty set. A base id with no
			// alternates is therefore not queried again.
			if (!_altGrpIdsCache.TryGetCached(baseGrpId, out result))
			{
				var altGrpIds = new HashSet<uint>();
				lock (_dbConnection)
				{
					_dbAltGrpIdsCmd.Parameters[0].Value = baseGrpId;
					using (SqliteDataReader reader = _dbAltGrpIdsCmd.CheckedExecuteReader(CommandBehavior.Default, _biLogger))
					{
						while (reader.Read())
						{
							uint altId = (uint)reader.GetInt32(0);
							altGrpIds.Add(altId);
						}

						result = altGrpIds;
						_altGrpIdsCache.SetCached(baseGrpId, altGrpIds);
					}
				}
			}
			return result;
		}

		public Dictionary<uint, HashSet<uint>> GetBatchedAltGrpIds(List<uint> baseGrpIds)
		{
			var results = new Dictionary<uint, HashSet<uint>>(baseGrpIds.Count);
			var uncachedIds = new List<uint>(baseGrpIds.Count);

			// The input is walked backwards, so uncachedIds holds ids in reverse input order.
			// Duplicate input ids are kept, and each one becomes its own query parameter.
			for (int i = baseGrpIds.Count - 1; i >= 0; i--)
			{
				var baseId = baseGrpIds[i];
				if (_altGrpIdsCache.TryGetCached(baseId, out var cachedIds))
				{
					// Cached collections are copied into new HashSets, so callers can change the
					// result without touching the cache.
					results[baseGrpIds[i]] = cachedIds.ToHashSet();
				}
				else
				{
					uncachedIds.Add(baseId);
				}
			}

			if (uncachedIds.Count == 0)
				return results;

			// Ids are sent in chunks of at most 900 parameters per statement. For 2000 uncached
			// ids, i runs 0, 900, 1800 and count is 900, 900, then min(900, 200) = 200. The
			// builder's capacity assumes about 7 characters per parameter.
			int resultSize = 900;
			var sb = new StringBuilder(resultSize * 7);
			lock (_dbConnection)
			{
				for (int i = 0; i < uncachedIds.Count; i += resultSize)
				{
					int count = System.Math.Min(resultSize, uncachedIds.Count - i);
					sb.Clear();
					// For a count of 3 this builds "... WHERE BaseGrpId IN
					// (@baseId0,@baseId1,@baseId2)". Names restart at 0 for each chunk because
					// each chunk gets a new command.
					sb.Append(BasePrintingRecordSqlHelper.SELECT_CORE_ALTIDS + " WHERE BaseGrpId IN (");
					for (int j = 0; j < count; j++)
					{
						if (j != 0) sb.Append(',');
						sb.Append($"@baseId{j}");
					}
					sb.Append(')');

					using var queryCommand = new SqliteCommand(sb.ToString(), _dbConnection);
					queryCommand.Parameters.Clear();
					for (int j = 0; j < count; j++)
						queryCommand.Parameters.Add(new SqliteParameter($"@baseId{j}", uncachedIds[i + j]));

					using var reader = queryCommand.CheckedExecuteReader(CommandBehavior.Default, _biLogger);
					while (reader.Read())
					{
						// Column 1 is read as the base id and column 0 as the alternate id.
						uint baseGrpId = reader.GetFieldValue<uint>(1);
						uint altGrpId = reader.GetFieldValue<uint>(0);
						// The set is created the first time a base id shows up and later rows
						// add to it. A copy of each full set is cached once all batches have run.
						// Base ids with no alt rows get neither a result entry nor a cache
						// entry, so they are queried again on the next call.
						if (!results.TryGetValue(baseGrpId, out var altIds))
						{
							altIds = new HashSet<uint>();
							results[baseGrpId] = altIds;
						}
						altIds.Add(altGrpId);
					}
				}
				foreach (var uncachedId in uncachedIds)
				{
					if (results.TryGetValue(uncachedId, out var fullIds))
						_altGrpIdsCache.SetCached(uncachedId, fullIds.ToHashSet());
				}
			}
			return results;
		}

		public IEnumerable<string> GetAltArtSkinCodes()
		{
			lock (_dbConnection)
			{
				if (_altArtSkinCodes == null)
				{
					var altArtSkinCodesCache = new HashSet<string>();
					_dbGetAltArtSkinsCmd.Parameters[0].Value = 1;
					using (SqliteDataReader reader = _dbGetAltArtSkinsCmd.CheckedExecuteReader(CommandBehavior.Default, _biLogger))
					{
						while (reader.Read())
						{
							// Null codes are skipped, so the set holds only non-null strings.
							if (!reader.IsDBNull(0))
								altArtSkinCodesCache.Add(reader.GetString(0));
						}

						_altArtSkinCodes = altArtSkinCodesCache;
					}
				}
			}
			return _altArtSkinCodes;
		}

		/// <summary>
		/// No lock is taken here. Whoever enumerates the sequence must hold the connection lock,
		/// because the shared command's parameter is written when enumeration starts.
		/// </summary>
		private IEnumerable<uint> GetBaseGrpIds(uint altGrpId)
		{
			_dbBaseIdsCmd.Parameters[0].Value = altGrpId;
			using (var reader = _dbBaseIdsCmd.CheckedExecuteReader(CommandBehavior.Default, _biLogger))
			{
				while (reader.Read())
				{
					uint baseId = (uint)reader.GetInt32(0);
					yield return baseId;
				}
			}
		}
	}
}
