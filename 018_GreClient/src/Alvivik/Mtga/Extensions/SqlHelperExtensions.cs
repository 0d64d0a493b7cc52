using System.Data;
using Microsoft.Data.Sqlite;
using Vellerel.Mtga;

namespace Alvivik.Mtga.Extensions
{
	/// <summary>
	/// SQLite calls that name the failing statement: a failure to prepare or execute rethrows with
	/// the command text in the message.
	/// </summary>
	public static class SqlHelperExtensions
	{
		/// <summary>
		/// Runs the helper's native-library setup; a null helper does nothing.
		/// </summary>
		public static void TryInitSql(this ISqlHelper sqlHelper)
		{
			sqlHelper?.TryInit();
		}

		public static void CheckedPrepare(this SqliteCommand command, IBILogger biLogger)
		{
			try
			{
				command.Prepare();
			}
			catch (SqliteException e)
			{
				throw new SqliteException("Preparing \"" + command.CommandText + "\" failed: " + e.Message, e.SqliteErrorCode);
			}
		}

		public static SqliteDataReader CheckedExecuteReader(this SqliteCommand command, CommandBehavior commandBehavior, IBILogger biLogger)
		{
			try
			{
				return command.ExecuteReader(commandBehavior);
			}
			catch (SqliteException e)
			{
				throw new SqliteException("Executing \"" + command.CommandText + "\" failed: " + e.Message, e.SqliteErrorCode);
			}
		}
	}

	/// <summary>
	/// The plain ISqlHelper: sets up the bundled SQLite library once and prepares and runs
	/// commands through the checked extensions.
	/// </summary>
	public class SimpleSqlHelper : ISqlHelper
	{
		public void TryInit()
		{
			SQLitePCL.Batteries_V2.Init();
		}

		public void CheckedPrepare(SqliteCommand command, IBILogger biLogger)
		{
			command.CheckedPrepare(biLogger);
		}

		public SqliteDataReader CheckedExecuteReader(SqliteCommand command, CommandBehavior commandBehavior, IBILogger biLogger)
		{
			return command.CheckedExecuteReader(commandBehavior, biLogger);
		}
	}
}
