/*
 * Prepares SQLite commands and opens data readers, with each call taking an IBILogger.
 * CheckedExecuteReader also takes a System.Data CommandBehavior, and TryInit has neither arguments
 * nor a result.
 */
using Microsoft.Data.Sqlite;
using Vellerel.Mtga;
using System.Data;

namespace Alvivik.Mtga.Extensions
{
  public interface ISqlHelper
  {
    void TryInit();
    void CheckedPrepare( SqliteCommand command, IBILogger biLogger );
    SqliteDataReader CheckedExecuteReader( SqliteCommand command, CommandBehavior commandBehavior, IBILogger biLogger );
  }
}
