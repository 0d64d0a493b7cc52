/*
 * Turns grp_d XML into a SQLite card database. ParseGrpdXml parses the XML, plus an optional
 * supplemental file, into in-memory providers and runs the two replaceable hooks on them. It then
 * writes each provider into CardDatabase.sqlite under the export path in a fixed order, reporting
 * progress and recording elapsed milliseconds per stage in a JSON object that is logged when the
 * method ends. FileUtility must be assigned before parsing, and any exception is logged and
 * returned as false instead of propagating.
 */
using System;
using System.IO;
using System.Data.Common;
using System.Diagnostics;
using GreClient.CardData;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Vellerel.Mtga;
using Alvivik.Mtga.Cards.Database;
using Alvivik.Mtga.Extensions;
using Alvivik.Mtga.Loc.CachingPatterns;
using GrpdParser.CardDatabase;
using SelbeRel.Client.Logging;
namespace GrpdParser;

public static class Parser
{
    /// <summary>
    /// Logger and FileUtility are shared static state used by every parse; a null FileUtility makes
    /// the export throw, which ends as a false return.
    /// </summary>
    public static ILogger Logger = new ConsoleLogger();
    public static IFileUtility FileUtility;
    /// <summary>
    /// Both hooks default to no-ops, so a parse with nothing registered still exports; callers
    /// replace them to adjust cards, abilities and styles before the SQLite export.
    /// </summary>
    public static Action<string, MutableCardDataProvider, MutableAltPrintingProvider> ProcessAvailableStyles = (_, _, _) => { };
    public static Action<MutableAbilityDataProvider, MutableCardDataProvider, IGreLocProvider> ProcessMetaDataTagTypes = (_, _, _) => { };

    public static string GetExportPathFromDataSource(string dataSource)
    {
        // Relative path, e.g. data source "live" gives BuildDataSources/live under the current
        // directory.
        return Path.Combine("BuildDataSources", dataSource);
    }

    public static bool ParseGrpdXmlFromPath(string xmlFilePath, string dataSource, string version, string exportPath, string forceIncludePath, ISqlHelper sqlHelper, Action<string, string, float> onProgressUpdate)
    {
        // A missing file returns false without logging.
        return File.Exists(xmlFilePath) && ParseGrpdXml(File.ReadAllText(xmlFilePath), dataSource, version, exportPath, forceIncludePath, sqlHelper, onProgressUpdate);
    }

    public static bool ParseGrpdXml(string xmlContents, string dataSource, string version, string exportPath, string forceIncludePath, ISqlHelper sqlHelper, Action<string, string, float> onProgressUpdate)
    {
        // Blank XML or data source returns false before any timing or logging. A blank version
        // becomes empty, and a blank export path falls back to GetExportPathFromDataSource.
        if (string.IsNullOrWhiteSpace(xmlContents) || string.IsNullOrWhiteSpace(dataSource)) return false;
        if (string.IsNullOrWhiteSpace(version)) version = string.Empty;
        if (string.IsNullOrWhiteSpace(exportPath)) exportPath = GetExportPathFromDataSource(dataSource);
        
        JObject timers = new JObject();
        try
        {
            Stopwatch timerTotal = Stopwatch.StartNew();

            string forceInclude = null;
            // The supplemental file is optional and passed as null when absent; a null
            // forceIncludePath makes Path.Combine throw, which the catch turns into false.
            string forceIncludeDoc = Path.Combine(forceIncludePath, "grp_d_supplemental.xml");
            if (File.Exists(forceIncludeDoc))
                forceInclude = File.ReadAllText(forceIncludeDoc);

            // Adds parsing stages to timers and yields the providers used by every step below.
            GrpdXmlImporter.ParseContentFromGrpdXml(xmlContents, dataSource, version, timers, out var versionProvider,  out var greLocProvider, out var abilityProvider, out var cardProvider, out var altPrintingProvider, out var promptProvider, forceInclude);
            
            Stopwatch timerExport = new Stopwatch();
            timerExport.Restart();

            // Except for the "internal" data source (case-insensitive), the tag hook reads
            // localization from the CardDatabase.sqlite already at the export path. That is the
            // same file this method overwrites further down, so the hook sees the previous
            // export's text, while "internal" uses the freshly parsed text.
            ProcessMetaDataTagTypes(abilityProvider, cardProvider, !dataSource.Equals("internal", StringComparison.CurrentCultureIgnoreCase) ? new SqlGreLocalizationProvider(Path.Combine(exportPath, "CardDatabase.sqlite"), NullBILogger.Default, new DictionaryCache<(uint, bool), string>(2500), new DictionaryCache<(string, int), uint>(500), sqlHelper: new SimpleSqlHelper(), accountClient: null) : greLocProvider);
            timers["Meta Tags - Update Tags on Cards & Abilities"] = timerExport.ElapsedMilliseconds;
            timerExport.Restart();

            ProcessAvailableStyles(dataSource, cardProvider, altPrintingProvider);
            timers["Card Styles - Assign Known SkinCodes"] = timerExport.ElapsedMilliseconds;

            // Arguments are stage, item and fraction; the fractions are coarse and repeat, e.g.
            // 0.1 for three stages.
            onProgressUpdate("Exporting SQLite", "CardDatabase.sqlite", 0f);
            string textFilePath = Path.Combine(exportPath, "CardDatabase.sqlite");
            FileUtility.EnsureFileIsAvailable(textFilePath);
            
            timerExport.Restart();
            SqlHelperExtensions.TryInitSql(sqlHelper);

            // ReadWriteCreate creates the file if it is missing, and with pooling off, Close
            // releases the file instead of keeping the connection pooled.
            SqliteConnectionStringBuilder sqliteConnectionStringBuilder = new SqliteConnectionStringBuilder
            {
                DataSource = textFilePath,
                Cache = SqliteCacheMode.Private,
                Mode = SqliteOpenMode.ReadWriteCreate,
                Pooling = false
            };
            using SqliteConnection dbConnection = new(sqliteConnectionStringBuilder.ToString());
            dbConnection.Open();
            {
                using (SqliteCommand command = new(null, dbConnection))
                {
                    command.CommandText = "PRAGMA journal_mode = OFF";
                    command.ExecuteNonQuery();
                    command.CommandText = "PRAGMA synchronous = 0";
                    command.ExecuteNonQuery();
                    command.CommandText = "PRAGMA cache_size = 10000";
                    command.ExecuteNonQuery();
                    command.CommandText = "PRAGMA locking_mode = EXCLUSIVE";
                    command.ExecuteNonQuery();
                    command.CommandText = "PRAGMA temp_store = MEMORY";
                    command.ExecuteNonQuery();
                    command.CommandText = "PRAGMA foreign_keys = OFF";
                    command.ExecuteNonQuery();
                }
                timers["Initializing SQLite Database"] = timerExport.ElapsedMilliseconds;
                timerExport.Restart();

                onProgressUpdate("Exporting SQLite", "Version Info", 0.1f);
                // Stages run as version, cards, alt printings, abilities, enums, prompts,
                // localization. Each is timed by restarting timerExport, and exporters given
                // timers can add their own entries.
                CardDatabaseSqlExportTools.ExportVersionInfoToSqlite(dbConnection, versionProvider, timers);
                timers["Export SQLite - Version"] = timerExport.ElapsedMilliseconds;
                timerExport.Restart();
                
                onProgressUpdate("Exporting SQLite", "Cards", 0.1f);
                CardDatabaseSqlExportTools.ExportCardsToSqlite(dbConnection, cardProvider, greLocProvider, timers);
                timers["Export SQLite - Cards"] = timerExport.ElapsedMilliseconds;
                timerExport.Restart();
                
                onProgressUpdate("Exporting SQLite", "AltPrintings", 0.1f);
                CardDatabaseSqlExportTools.ExportAltPrintingsToSqlite(dbConnection, altPrintingProvider);
                timers["Export SQLite - AltPrintings"] = timerExport.ElapsedMilliseconds;
                timerExport.Restart();
                
                onProgressUpdate("Exporting SQLite", "Abilities", 0.3f);
                CardDatabaseSqlExportTools.ExportAbilitiesToSqlite(dbConnection, abilityProvider, timers);
                timers["Export SQLite - Abilities"] = timerExport.ElapsedMilliseconds;
                timerExport.Restart();

                onProgressUpdate("Exporting SQLite", "Enums", 0.5f);
                CardDatabaseSqlExportTools.ExportEnumsToSqlite(dbConnection, greLocProvider, timers);
                timers["Export SQLite - Enums"] = timerExport.ElapsedMilliseconds;
                timerExport.Restart();

                onProgressUpdate("Exporting SQLite", "Prompts", 0.7f);
                CardDatabaseSqlExportTools.ExportPromptsToSqlite(dbConnection, promptProvider, timers);
                timers["Export SQLite - Prompts"] = timerExport.ElapsedMilliseconds;
                timerExport.Restart();

                onProgressUpdate("Exporting SQLite", "Localization", 0.9f);
                CardDatabaseSqlExportTools.ExportLocToSqlite(dbConnection, greLocProvider, timers);
                timers["Export SQLite - Localization"] = timerExport.ElapsedMilliseconds;
                timerExport.Restart();

                onProgressUpdate("Exporting SQLite", "Vacuuming", 0.95f);
                CardDatabaseSqlExportTools.VacuumSqlite(dbConnection);

                timers["Export SQLite - Vacuum"] = timerExport.ElapsedMilliseconds;
                
                using (SqliteCommand command = new(null, dbConnection))
                {
                    command.CommandText = "PRAGMA vacuum";
                    command.ExecuteNonQuery();
                    command.CommandText = "PRAGMA optimize";
                    command.ExecuteNonQuery();
                }
                dbConnection.Close();

                // TOTAL is set only when every stage succeeds, so a failed run logs partial timers
                // without it.
                timers["TOTAL"] = timerTotal.ElapsedMilliseconds;
            }
        }
        catch (Exception e)
        {
            // Failures in parsing, hooks or export all end here, and timers then hold only the
            // stages that completed.
            Logger.Log(LoggerLevel.Error, e, e.ToString());
            return false;
        }
        finally
        {
            // Runs on success and failure alike, logging the timers tagged with the data source.
            Logger.Log(LoggerLevel.Debug, null, $"grp_d Update Timers in ms ({dataSource})\n{timers.ToString(Formatting.Indented)}");
        }

        return true;
    }
}
