using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace GreClient.CardData.ImportExport
{
	/// <summary>
	/// Builds typed insert parameters from column definitions such as "GrpId INT NOT NULL".
	/// </summary>
	public static class SqlParameterUtil
	{
		public static SqliteParameter CreateParameter(string parameterName, SqliteType type, bool nullable)
		{
			return new SqliteParameter(parameterName, type) { IsNullable = nullable };
		}

		/// <summary>
		/// One parameter "@Field" per field, typed by the column definition at the same index,
		/// and insertFormat with its {0} slot filled by the parameter names.
		/// </summary>
		public static string GetSqlCommandText(IReadOnlyList<string> fields, IReadOnlyList<string> sqlTypeFields, string insertFormat, out IReadOnlyList<SqliteParameter> parameters)
		{
			SqliteParameter[] result = new SqliteParameter[fields.Count];
			for (int i = 0; i < fields.Count; i++)
			{
				SqliteType type = AbilityPrintingRecordSqlHelper.SQliteTypeFromColumnType(sqlTypeFields[i], out int length, out bool nullable);
				result[i] = new SqliteParameter("@" + fields[i], type, length) { IsNullable = nullable };
			}
			parameters = result;
			return string.Format(insertFormat, string.Join(", ", result.Select(x => x.ParameterName)));
		}
	}
}
