using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json;
using Alvivik.Mtga.Cards.Database;
using Alvivik.Mtga.Loc;

namespace GreClient.CardData.ImportExport
{
	/// <summary>
	/// This class maps AltPrintingRecord to the AltPrintings table. Each record is one row keyed by
	/// AltGrpId, and its base links are stored in a separate table.
	/// </summary>
	public static class AltPrintingRecordSqlHelper
	{
		// ========== Tables ==========
		public const string TABLE_NAME = "AltPrintings";
		/// <summary>
		/// This must stay equal to BasePrintingRecordSqlHelper.TABLE_NAME, which creates and fills
		/// this table.
		/// </summary>
		public const string MAP_TABLE_NAME = "AltToBasePrintings";

		// Columns.
		public static readonly string[] RECORD_FIELDS =
		{
			nameof(AltPrintingRecord.AltGrpId),
			nameof(AltPrintingRecord.IsAltArt),
			nameof(AltPrintingRecord.SkinCode)
		};

		// CIMPORT: Types for Columns
		public static readonly string[] SQL_TYPE_RECORD_FIELDS =
		{
			nameof(AltPrintingRecord.AltGrpId) + " INT PRIMARY KEY NOT NULL",
			nameof(AltPrintingRecord.IsAltArt) + " BOOLEAN NOT NULL",
			nameof(AltPrintingRecord.SkinCode) + " TEXT"
		};

		// CIMPORT: Generate Sql
		public static string GetSqlCommandText(out IReadOnlyList<SqliteParameter> parameters)
		{
			// The shared util fills the {0} slot of INSERT_FORMAT with one parameter per field, in
			// RECORD_FIELDS order.
			return SqlParameterUtil.GetSqlCommandText(RECORD_FIELDS, SQL_TYPE_RECORD_FIELDS, INSERT_FORMAT, out parameters);
		}

		// CIMPORT: Generate Insert
		// Format: INSERT INTO [table](Name1, Name2, ...) VALUES (@Name1, @Name2, ...)
		public static readonly string INSERT_FORMAT = $"INSERT INTO {TABLE_NAME}({string.Join(", ", RECORD_FIELDS)}) VALUES({{0}})";

		// CIMPORT: Set Sql
		public static readonly string ALTID_PARAM = "@" + RECORD_FIELDS[0];
		public static readonly string ALTART_PARAM = "@" + RECORD_FIELDS[1];
		public static readonly string SKIN_PARAM = "@" + RECORD_FIELDS[2];
		public static readonly string BASEID_PARAM = "@BaseGrpId";
		private static readonly string SELECT_ALTGRPID_ROOT = $"SELECT {RECORD_FIELDS[0]} FROM {TABLE_NAME}";
		private static readonly string WHERE_ALTID_ROOT = $"WHERE {RECORD_FIELDS[0]} = {ALTID_PARAM}";

		// Used to fetch only the AltGrpId of the AltPrintings table
		public static readonly string SELECT_IDS = $"{SELECT_ALTGRPID_ROOT}";

		// Query to confirm if a AltGrpId exists
		public static readonly string SELECT_ID_EXISTS = $"SELECT 1 FROM {TABLE_NAME} {WHERE_ALTID_ROOT}";

		// Select Ids by BaseGrpId in join table
		public static readonly string SELECT_IDS_BY_BASE = $"{SELECT_ALTGRPID_ROOT} WHERE {RECORD_FIELDS[0]} IN (SELECT {BasePrintingRecordSqlHelper.ALT_GRPID} FROM {MAP_TABLE_NAME} WHERE {BasePrintingRecordSqlHelper.BASE_GRPID} IN ({BASEID_PARAM}))";

		// Select Id by BaseGrpId with a certain SkinCode in join table
		public static readonly string SELECT_ID_BY_BASE_AND_SKIN = $"{SELECT_ALTGRPID_ROOT} WHERE {RECORD_FIELDS[0]} IN (SELECT {BasePrintingRecordSqlHelper.ALT_GRPID} FROM {MAP_TABLE_NAME} WHERE {BasePrintingRecordSqlHelper.BASE_GRPID} IN ({BASEID_PARAM})) AND SkinCode = {SKIN_PARAM}";

		// Used to fetch all data on a AltGrpId
		public static readonly string SELECT_RECORD = $"SELECT {string.Join(", ", RECORD_FIELDS)} FROM {TABLE_NAME} {WHERE_ALTID_ROOT}";

		// Used to confirm if a AltGrpId exists within the db.
		public static readonly string SELECT_HAS_ALTGRPID_QUERY = $"{SELECT_ALTGRPID_ROOT} {WHERE_ALTID_ROOT}";

		// Used to fetch the SkinCodes of the records with a given IsAltArt value.
		public static readonly string SELECT_ALT_ART_SKINS_QUERY = $"SELECT {RECORD_FIELDS[2]} FROM {TABLE_NAME} WHERE {RECORD_FIELDS[1]} = {ALTART_PARAM}";

		// Used to fetch all ids from the db, ordered.
		public static readonly string SELECT_IDS_QUERY = $"SELECT {RECORD_FIELDS[0]} FROM {TABLE_NAME} ORDER BY {RECORD_FIELDS[0]}";

		private static readonly object _lock = new object();

		// Generate SQL parameters
		public static void GetSqlCommandParameters(AltPrintingRecord record, List<object> parameterValues)
		{
			// The lock is shared with RecordFromSqlResult, so calls to these helpers run one at a
			// time.
			lock (_lock)
			{
				// The caller's list is reused, so it is emptied first. Each value's index then
				// matches its field's index in RECORD_FIELDS and the insert parameter order.
				parameterValues.Clear();
				foreach (string field in RECORD_FIELDS)
				{
					parameterValues.Add(SerializeField(field, record));
				}
			}
		}

		// Select pre-defined field value
		private static object SerializeField(string fieldName, AltPrintingRecord record)
		{
			switch (fieldName)
			{
				case nameof(AltPrintingRecord.AltGrpId):
					return record.AltGrpId;
				case nameof(AltPrintingRecord.IsAltArt):
					return record.IsAltArt;
				case nameof(AltPrintingRecord.SkinCode):
					string skin = record.SkinCode;
					// Null and empty skin codes are both stored as NULL, and line 124 reads NULL
					// back as an empty string, so the two cannot be told apart after a round trip.
					return string.IsNullOrEmpty(skin) ? (object)DBNull.Value : (object)skin;
				default:
					// This is only reached for a name outside RECORD_FIELDS, which the loop above
					// never passes.
					return null;
			}
		}

		// Create an AltPrintingRecord from an SQL result
		public static AltPrintingRecord RecordFromSqlResult(SqliteDataReader reader, IEnumerable<uint> baseGrpIds)
		{
			lock (_lock)
			{

				int i = 0;
				// The reads go by position in RECORD_FIELDS order (AltGrpId, IsAltArt, SkinCode).
				// The reader must come from a query that selects those columns in that order, as
				// SELECT_RECORD does.
				uint altGrpId = (uint)reader.GetInt32(i);


				// SQLite stores BOOLEAN as an integer, and only exactly 1 counts as true here.
				bool isAltArt = reader.GetInt32(++i) == 1;
				string skinCode = reader.IsDBNull(++i) ? string.Empty : reader.GetString(i);

				// Base ids are not columns of this table. The caller supplies them, for example
				// from the AltToBasePrintings mapping table.
				return new AltPrintingRecord(altGrpId, baseGrpIds, skinCode, isAltArt);
			}
		}
	}

	/// <summary>
	/// This class handles the alt-to-base link table, which holds one row per alt/base pair.
	/// </summary>
	public static class BasePrintingRecordSqlHelper
	{
		// ========== Table ==========
		public const string TABLE_NAME = "AltToBasePrintings";
		public const string BASE_TABLE_NAME = "AltToBasePrintings";
		public const string BASE_GRPID = "BaseGrpId";
		public const string ALT_GRPID = "AltGrpId";
		// Columns.
		public static readonly string[] RECORD_FIELDS =
		{
			BASE_GRPID,
			ALT_GRPID
		};

		// CIMPORT: Types for Columns
		public static readonly string[] SQL_TYPE_RECORD_FIELDS =
		{
			$"{BASE_GRPID} INT NOT NULL",
			$"{ALT_GRPID} INT NOT NULL"
		};

		/// <summary>
		/// This composite key rejects a duplicate alt/base pair while letting one alt printing link
		/// to several bases.
		/// </summary>
		public static readonly string PRIMARY_KEY = $"PRIMARY KEY(\"{ALT_GRPID}\",\"{BASE_GRPID}\")";

		// CIMPORT: Generate Sql
		public static string GetSqlCommandText(out IReadOnlyList<SqliteParameter> parameters)
		{
			return SqlParameterUtil.GetSqlCommandText(RECORD_FIELDS, SQL_TYPE_RECORD_FIELDS, INSERT_FORMAT, out parameters);
		}

		// CIMPORT: Generate Insert
		// Format: INSERT INTO [table](Name1, Name2, ...) VALUES (@Name1, @Name2, ...)
		public static readonly string INSERT_FORMAT = $"INSERT INTO {TABLE_NAME}({string.Join(", ", RECORD_FIELDS)}) VALUES({{0}})";

		// CIMPORT: Set Sql
		public static readonly string BASEID_PARAM = "@" + RECORD_FIELDS[0];
		public static readonly string ALTID_PARAM = "@" + RECORD_FIELDS[1];

		// Select Ids by BaseGrpId in join table
		public static readonly string SELECT_ALTIDS_BY_BASE = $"SELECT {RECORD_FIELDS[1]} FROM {TABLE_NAME} WHERE {RECORD_FIELDS[0]} = {BASEID_PARAM}";

		public static readonly string SELECT_BASEIDS_BY_ALT = $"SELECT {RECORD_FIELDS[0]} FROM {TABLE_NAME} WHERE {RECORD_FIELDS[1]} = {ALTID_PARAM}";
		/// <summary>
		/// This query returns every link pair, with the alt id in column 0 and the base id in
		/// column 1.
		/// </summary>
		public static readonly string SELECT_CORE_ALTIDS = $"SELECT {ALT_GRPID}, {BASE_GRPID} FROM {TABLE_NAME}";

		private static readonly object _lock = new object();

		// Generate SQL parameters
		public static void GetSqlCommandParameters(uint altGrpId, uint baseGrpId, List<object> parameterValues)
		{
			lock (_lock)
			{
				parameterValues.Clear();
				foreach (string field in RECORD_FIELDS)
				{
					// Values follow the RECORD_FIELDS column order (base first), not the argument
					// order (alt first), so they line up with the insert parameters.
					switch (field)
					{
						case BasePrintingRecordSqlHelper.BASE_GRPID:
							parameterValues.Add(baseGrpId);
							break;
						case BasePrintingRecordSqlHelper.ALT_GRPID:
							parameterValues.Add(altGrpId);
							break;
					}
				}
			}
		}
	}
}
