/*
 * Stores the program's events, heatmaps and histograms in a SQL Server Compact database through
 * one shared instance. On first use it builds the connection string from the configured path and
 * opens a connection. Still in that first use, it holds the write lock while it adds the columns
 * and tables that older database files lack. Each query or write method then opens its own
 * short-lived connection. Reads take the shared ReaderWriterLockSlim in read mode; inserts,
 * deletes and the age-based purge take it in write mode, and every method releases it in finally
 * only if it is held. Event filters come from ConstructSqlFilter (wall-clock time) or
 * ConstructSqlFilterForFile (recording file time plus offset), and the three methods that return
 * REST types first check their time range and origin through validateRESTArgs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TelleVel.MVA.Flow;
using TelleVel.VaCommon.Flow;
using System.Data.SqlServerCe;
using System.Linq;

namespace Garlebex.Core
{
    /// <summary>
    /// Singleton: the private constructor plus the static field mean one instance exists, so every
    /// caller shares the same connection string and lock.
    /// </summary>
    public sealed class DatabaseManager
    {
        /// <summary>
        /// Created when the type is initialized, so the constructor's database work runs before the
        /// first caller gets Instance.
        /// </summary>
        private static readonly DatabaseManager instance = new DatabaseManager();
        /// <summary>
        /// Built once in the constructor and reused by every method to open a fresh connection.
        /// </summary>
        private string _connectionStr;
        /// <summary>
        /// Opened in the constructor and kept open; it is set to null when construction fails, so
        /// its null state shows that startup could not reach the database.
        /// </summary>
        private SqlCeConnection _serviceConnection;
        /// <summary>
        /// When left null, the REST GetEvents falls back to the running application's settings
        /// through AppConfig.
        /// </summary>
        public Config Config
        {
            get;
            set;
        }
        /// <summary>
        /// Guards all database access from this class: read mode for SELECTs, write mode for schema
        /// changes, inserts and deletes. It is created with the default no-recursion policy, so a
        /// thread holding one mode cannot enter again.
        /// </summary>
        private System.Threading.ReaderWriterLockSlim _lock = new System.Threading.ReaderWriterLockSlim();

        public static DatabaseManager Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Failures are logged and swallowed, so the instance is still created even when the
        /// database cannot be opened; later calls then fail on their own connections and log there.
        /// </summary>
        private DatabaseManager()
        {
            try
            {
                // Single quotes in the path are doubled so a path such as C:\Bob's\db.sdf stays
                // inside the quoted Data Source value.
                _connectionStr = String.Format("Persist Security Info=False;Data Source='{0}';Max Database Size=4091;", Garlebex.Config.DatabasePath.Replace("'", "''"));
                _serviceConnection = new SqlCeConnection(_connectionStr);
                _serviceConnection.Open();

                // The write lock is taken before the schema changes so no reader can query
                // half-altered tables; the finally block checks IsWriteLockHeld because an
                // exception while opening leaves the lock untaken.
                _lock.EnterWriteLock();
                LegacyActions();
            }
            catch (Exception e)
            {
                AppLogger.BasicError("Database error! ", e);
                _serviceConnection = null;
            }
            finally
            {
                if(_lock.IsWriteLockHeld)
                    _lock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Brings an existing database up to the layout the rest of the class expects. Each step
        /// checks INFORMATION_SCHEMA or tolerates failure, so it can run on every start and only
        /// changes what is missing. Statements run in sequence on one connection, without a
        /// transaction.
        /// </summary>
        private void LegacyActions()
        {
            using (SqlCeConnection connection = new SqlCeConnection(_connectionStr))
            {
                connection.Open();
                {
                    // Any failure of this statement, such as the column already being present, is
                    // ignored so the later steps still run.
                    using (SqlCeCommand command = new SqlCeCommand("ALTER TABLE Heatmap ADD COLUMN filetime DATETIME ", connection))
                    {
                        try
                        {
                            command.ExecuteScalar();
                        }
                        catch
                        {
                        }
                    }
                }
                    
                string sqlStr = "SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Events' AND COLUMN_NAME = @COLUMNNAME";
                string addColumn = "ALTER TABLE Events ADD COLUMN ";
                // Each flag is true when the column's lookup returns no row, because ExecuteScalar
                // gives null for an empty result.
                bool originNotExist = false, videoFileNotExist = false, dateTimeNotExist;

                using (SqlCeCommand command = new SqlCeCommand(sqlStr, connection))
                {
                    command.Parameters.Add("@COLUMNNAME", SqlDbType.NVarChar, 128).Value = "origin";
                    originNotExist = command.ExecuteScalar() == null;
                }
                if (originNotExist)
                {
                    // Built up as one ALTER statement so all missing Events columns are added
                    // together. With both columns missing the text becomes "ALTER TABLE Events ADD
                    // COLUMN origin INTEGER,  video_file_name NVARCHAR(80), video_file_time
                    // DATETIME ".
                    addColumn += "origin INTEGER, ";
                }

                using (SqlCeCommand command = new SqlCeCommand(sqlStr, connection))
                {
                    command.Parameters.Add("@COLUMNNAME", SqlDbType.NVarChar, 128).Value = "video_file_name";
                    videoFileNotExist = command.ExecuteScalar() == null;
                }
                if (videoFileNotExist)
                {
                    addColumn += " video_file_name NVARCHAR(80), video_file_time DATETIME ";
                }
                
                // The Timestamp column is changed to FLOAT only in this branch, so a database that
                // already had both columns is treated as already converted.
                if(originNotExist || videoFileNotExist)
                {
                    // When only origin is missing, its definition ends the list with a comma.
                    using (SqlCeCommand command = new SqlCeCommand(addColumn.TrimEnd(' ', ','), connection))
                        command.ExecuteNonQuery();

                    // for double type for Events.timestamp
                    using (SqlCeCommand command = new SqlCeCommand("ALTER TABLE Events ALTER COLUMN Timestamp FLOAT", connection))
                        command.ExecuteNonQuery();
                }

                sqlStr = "SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Histogram' AND COLUMN_NAME = @COLUMNNAME";

                // The presence of Histogram's id column stands in for the table itself; when it is
                // absent the whole table is created.
                dateTimeNotExist = false;
                using (SqlCeCommand command = new SqlCeCommand(sqlStr, connection))
                {
                    command.Parameters.Add("@COLUMNNAME", SqlDbType.NVarChar, 128).Value = "id";
                    dateTimeNotExist = command.ExecuteScalar() == null;
                }

                if (dateTimeNotExist)
                {
                    sqlStr = @"CREATE TABLE [Histogram] ([id] INT NOT NULL IDENTITY(1,1), [time] DATETIME, [rule_guid] NVARCHAR(50), [lifetime_histogram] NVARCHAR(200), [counter_histogram] NVARCHAR(200));";
                    using (SqlCeCommand command = new SqlCeCommand(sqlStr, connection))
                    {
                        command.ExecuteNonQuery();
                    }
                }

                sqlStr = "SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Events' AND COLUMN_NAME = @COLUMNNAME";
                using (SqlCeCommand command = new SqlCeCommand(sqlStr, connection))
                {
                    command.Parameters.Add("@COLUMNNAME", SqlDbType.NVarChar, 128).Value = "recording";
                    dateTimeNotExist = command.ExecuteScalar() == null;
                }

                // The recording column is added and description dropped as one step, keyed only on
                // whether recording already exists.
                if (dateTimeNotExist)
                {
                    using (SqlCeCommand command = new SqlCeCommand("ALTER TABLE Events ADD COLUMN recording NVARCHAR(200)", connection))
                    {
                        command.ExecuteNonQuery();
                    }

                    using (SqlCeCommand command = new SqlCeCommand("ALTER TABLE Events DROP COLUMN description", connection))
                    {
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Pages through Events by id and time for the REST layer. Unlike the other readers it
        /// rethrows after logging, so callers see the failure. Example: sinceEventId 10,
        /// untilEventId 0, limit 0, order "desc" becomes ids 11 up to int.MaxValue - 1, TOP 100,
        /// ORDER BY id DESC.
        /// </summary>
        public REST.EventInfo[] GetEvents(string channelId, int sinceEventId, DateTimeOffset sinceDateTime, int untilEventId, DateTimeOffset untilDateTime, int limit, string order)
        {
            try
            {
                // Read once outside the row loop so every row uses the same settings for its
                // channel name.
                var cfg = Config ?? AppConfig();
                int origin;
                // Passing null for origin leaves origin at -1, and the value is not used; this
                // query has no origin filter.
                validateRESTArgs(ref sinceDateTime, ref untilDateTime, null, out origin);

                // A zero or negative upper id means no upper bound.
                if (untilEventId <= 0) untilEventId = int.MaxValue;
                
                if (sinceEventId >= untilEventId)
                    throw new ArgumentException("sinceId must be less than untilId");

                // A zero or negative limit falls back to 100 rows.
                if (limit <= 0) limit = 100;

                if (order != null) order = order.ToUpper();
                // Only the two words ASC and DESC reach the SQL text; anything else, including
                // null, becomes ASC, since order is concatenated rather than bound.
                if (order != "ASC" && order != "DESC") order = "ASC";
            
                // With a null channelId the clause is left out, so events from every channel are
                // returned.
                var channelSqlClause = channelId == null ? "" : " AND channel_guid = @channelId ";
                var sqlStr = "SELECT TOP (@limit) * FROM Events WHERE time >= @sinceTime AND time <= @untilTime " + channelSqlClause + " AND id > @sinceId AND id < @untilId ORDER BY id " + order;

                using (var connection = new SqlCeConnection(_connectionStr))
                using (var command = new SqlCeCommand(sqlStr, connection))
                {
                    // The lock is taken after the command is built; the data adapter opens and
                    // closes the connection itself during Fill.
                    _lock.EnterReadLock();
                    command.Parameters.AddWithValue("@sinceId", sinceEventId);
                    command.Parameters.AddWithValue("@untilId", untilEventId);
                    command.Parameters.AddWithValue("@sinceTime", sinceDateTime.LocalDateTime);
                    command.Parameters.AddWithValue("@untilTime", untilDateTime.LocalDateTime);
                    command.Parameters.AddWithValue("@limit", limit);
                    command.Parameters.AddWithValue("@channelId", channelId);

                    using (var adapter = new SqlCeDataAdapter(command))
                    using (var ds = new DataSet())
                    {
                        adapter.Fill(ds);

                        return ds.Tables[0].Rows.Cast<DataRow>().Select(item =>
                        {
                            // Overwrites the captured parameter with each row's channel; ToArray
                            // runs the Select in order, so each row's lookup uses its own channel
                            // id.
                            channelId = (string) item["channel_guid"];
                            // Channels are matched by comparing the config's Id as a string; a
                            // channel missing from the config, or one without a video device, gets
                            // a null name.
                            var vChannelConfig = cfg.VideoChannelConfigs.FirstOrDefault(c => c.Id.ToString() == channelId);
                            string channelName = vChannelConfig == null || vChannelConfig.VideoDevice == null ? null : vChannelConfig.VideoDevice.Name;
                            // Rows written before the origin column existed hold NULL and are
                            // reported as Origin.Auto.
                            string originStr = item.IsNull("origin") ? TelleVel.MVA.Flow.Object.Origin.Auto.ToString() : ((TelleVel.MVA.Flow.Object.Origin) item["origin"]).ToString();

                            // Times use the round-trip "o" format and the timestamp uses invariant
                            // culture, so the text does not depend on the server's regional
                            // settings.
                            return new REST.EventInfo(
                                (int) item["id"],
                                ((TelleVel.MVA.Flow.Event.Types) (int) item["type"]).ToString(),
                                originStr,
                                ((DateTime) item["time"]).ToString("o", System.Globalization.CultureInfo.InvariantCulture),
                                ((double) item["timestamp"]).ToString(System.Globalization.CultureInfo.InvariantCulture), 
                                channelId,
                                channelName, 
                                ((int) item["object_id"]).ToString(),
                                (string) item["rule_guid"], 
                                (string) item["rule_name"], 
                                item.IsNull("snapshot") ? "" : (string) item["snapshot"],
                                item.IsNull("video_file_name") ? "" : (string) item["video_file_name"],
                                item.IsNull("video_file_time") ? "" : ((DateTime) item["video_file_time"]).ToString("o", System.Globalization.CultureInfo.InvariantCulture),
                                item.IsNull("recording") ? "" : (string) item["recording"]
                                );
                        }).ToArray();
                    }
                }
            }
            catch (Exception e)
            {
                AppLogger.BasicError("Database error!", e);
                throw;
            }
            finally
            {
                // Checked because validation or the id check can throw before the read lock is
                // taken.
                if(_lock.IsReadLockHeld)
                    _lock.ExitReadLock();
            }
        }

        /// <summary>The running program's settings, for the channel names; kept apart so the rest runs without WPF.</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Config AppConfig() => ((App)System.Windows.Application.Current).Config;

        /// <summary>
        /// Clamps a requested time range and parses an optional origin name. The bounds are 1
        /// January 1973 and 1 January 9999, counted from DateTimeOffset's zero value. A default
        /// start becomes the lower bound; an end at or before the lower bound becomes the upper
        /// bound, so an unset end means "until now and beyond".
        /// </summary>
        private void validateRESTArgs(ref DateTimeOffset startTime, ref DateTimeOffset endTime, string origin, out int originVal)
        {
            var defaultMinValue = new DateTimeOffset().AddYears(1972);
            var defaultMaxValue = new DateTimeOffset().AddYears(9998);

            if (startTime < defaultMinValue) startTime = defaultMinValue;
            if (endTime <= defaultMinValue) endTime = defaultMaxValue;
            if (startTime > defaultMaxValue) startTime = defaultMaxValue;
            if (endTime > defaultMaxValue) endTime = defaultMaxValue;
            
            // Runs after clamping, so a start and end that both fall past the upper bound collapse
            // to the same value and are rejected here.
            if (startTime >= endTime)
                throw new ArgumentException("sinceTime must be less than untilTime");

            // -1 tells ConstructSqlFilter and ConstructSqlFilterForFile to add no origin
            // condition.
            originVal = -1;
            if (origin != null)
            {
                TelleVel.MVA.Flow.Object.Origin originEnum;
                // Enum.TryParse is case-sensitive here and also accepts numeric text, so "1"
                // parses as the enum member whose value is 1.
                if (!Enum.TryParse(origin, out originEnum))
                    throw new ArgumentException("invalid origin value");

                originVal = (int) originEnum;
            }
        }

        /// <summary>
        /// Counts one channel's events per type inside the clamped range, optionally for one
        /// origin. Errors are logged and give null rather than an exception, so callers must check
        /// for null.
        /// </summary>
        public REST.EventTotalByType[] GetEventTotalsByType(Guid channelGuid, DateTimeOffset startTime, DateTimeOffset endTime, string origin)
        {
            try
            {
                int originVal;

                validateRESTArgs(ref startTime, ref endTime, origin, out originVal);

                // Null type and rule lists leave only the time, channel and origin conditions,
                // which match the three parameters bound below.
                var sqlStr = "SELECT type, COUNT(id) AS qty FROM Events " + ConstructSqlFilter(null, null, originVal) + " GROUP BY type";

                using (SqlCeConnection conn = new SqlCeConnection(_connectionStr))
                using (SqlCeCommand command = new SqlCeCommand(sqlStr, conn))
                {
                    _lock.EnterReadLock();
                    command.Parameters.AddWithValue("@startTime", startTime.LocalDateTime);
                    command.Parameters.AddWithValue("@endTime", endTime.LocalDateTime);
                    command.Parameters.AddWithValue("@channelGuid", channelGuid.ToString());

                    var adapter = new SqlCeDataAdapter(command);
                    using (var ds = new DataSet())
                    {
                        adapter.Fill(ds);

                        return ds.Tables[0].Rows.Cast<DataRow>().Select(item =>
                            new REST.EventTotalByType(
                                channelGuid.ToString(),
                                ((TelleVel.MVA.Flow.Event.Types) (int) item["type"]).ToString(),
                                (int)item["qty"])).ToArray();
                    }
                }
            }
            catch (Exception e)
            {
                AppLogger.BasicError("Database error!", e);
            }
            finally
            {
                if(_lock.IsReadLockHeld)
                    _lock.ExitReadLock();
            }

            return null;
        }

        /// <summary>
        /// Same as GetEventTotalsByType but grouped by rule. rule_name is part of the GROUP BY, so
        /// one rule guid stored with two different names yields two totals.
        /// </summary>
        public REST.EventTotalByRule[] GetEventTotalsByRule(Guid channelGuid, DateTimeOffset startTime, DateTimeOffset endTime, string origin)
        {
            try
            {
                int originVal;

                validateRESTArgs(ref startTime, ref endTime, origin, out originVal);

                var sqlStr = "SELECT rule_guid, COUNT(id) AS qty, rule_name FROM Events " + ConstructSqlFilter(null, null, originVal) + " GROUP BY rule_guid, rule_name";

                using (SqlCeConnection conn = new SqlCeConnection(_connectionStr))
                using (SqlCeCommand command = new SqlCeCommand(sqlStr, conn))
                {
                    _lock.EnterReadLock();
                    command.Parameters.AddWithValue("@startTime", startTime.LocalDateTime);
                    command.Parameters.AddWithValue("@endTime", endTime.LocalDateTime);
                    command.Parameters.AddWithValue("@channelGuid", channelGuid.ToString());

                    var adapter = new SqlCeDataAdapter(command);
                    using (var ds = new DataSet())
                    {
                        adapter.Fill(ds);

                        return ds.Tables[0].Rows.Cast<DataRow>().Select(item =>
                            new REST.EventTotalByRule(
                                channelGuid.ToString(),
                                (string) item["rule_guid"],
                                (string) item["rule_name"],
                                (int) item["qty"])).ToArray();
                    }
                }
            }
            catch (Exception e)
            {
                AppLogger.BasicError("Database error!", e);
            }
            finally
            {
                if(_lock.IsReadLockHeld)
                    _lock.ExitReadLock();
            }

            return null;
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL string literal: O'Brien becomes
        /// O''Brien. A null stays null, and string.Format renders it as an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private string ConstructSqlFilter(int[] eventTypes, string[] ruleIds, int origin)
        {
            string rulesStr = "";
            if (ruleIds != null)
            {
                List<string> rules = new List<string>();
                for (int i = 0; i < ruleIds.Count(); i++)
                {
                    rules.Add(string.Format("rule_guid = '{0}'", EscapeSqlLiteral(ruleIds[i])));
                }
                rulesStr = string.Join(" OR ", rules);
                // An empty array joins to an empty string, so it adds no condition, the same as
                // passing null.
                if (rulesStr != "")
                    rulesStr = string.Format(" AND ({0})", rulesStr);
            }

            string eventTypesStr = "";
            if (eventTypes != null)
            {
                List<string> eventTypesL = new List<string>();
                for (int i = 0; i < eventTypes.Count(); i++)
                {
                    // Type values are integers and are written straight into the text as quoted
                    // literals.
                    eventTypesL.Add(string.Format("type = '{0}'", eventTypes[i]));
                }
                eventTypesStr = string.Join(" OR ", eventTypesL);
                if (eventTypesStr != "")
                    eventTypesStr = string.Format(" AND ({0})", eventTypesStr);
            }

            string originStr = "";
            // A negative origin, such as the -1 default, means no origin condition.
            if (origin >= 0)
            {
                originStr = " AND origin = " + origin;
            }

            return " WHERE time >= @startTime AND time <= @endTime"
                + " AND channel_guid = @channelGuid" + rulesStr + eventTypesStr + originStr;
        }

        private string ConstructSqlFilterForFile(int[] eventTypes, string[] ruleIds, int origin)
        {
            string rulesStr = "";
            if (ruleIds != null)
            {
                List<string> rules = new List<string>();
                for (int i = 0; i < ruleIds.Count(); i++)
                {
                    rules.Add(string.Format("rule_guid = '{0}'", EscapeSqlLiteral(ruleIds[i])));
                }
                rulesStr = string.Join(" OR ", rules);
                if (rulesStr != "")
                    rulesStr = string.Format(" AND ({0})", rulesStr);
            }

            string eventTypesStr = "";
            if (eventTypes != null)
            {
                List<string> eventTypesL = new List<string>();
                for (int i = 0; i < eventTypes.Count(); i++)
                {
                    eventTypesL.Add(string.Format("type = '{0}'", eventTypes[i]));
                }
                eventTypesStr = string.Join(" OR ", eventTypesL);
                if (eventTypesStr != "")
                    eventTypesStr = string.Format(" AND ({0})", eventTypesStr);
            }
            string originStr = "";
            if (origin >= 0)
            {
                originStr = " AND origin = " + origin;
            }

            return " WHERE video_file_time >= @time AND video_file_time <= @timeEnd"
                + " AND timestamp <= @timestamp"
                + " AND channel_guid = @channelGuid" + rulesStr + eventTypesStr + originStr;
        }

        /// <summary>
        /// Returns a new DataSet that the caller owns, or null after a logged error. With brief
        /// set, only the four columns needed for markers are read.
        /// </summary>
        public DataSet GetEventsForFile(Guid channelGuid, DateTime startTime, DateTime endTime, int[] eventTypes = null, string[] ruleIds = null, int origin = -1, bool brief = false)
        {
            try
            {
                // Taken before anything else here, so the finally check also covers a failure
                // while building the SQL.
                _lock.EnterReadLock();
                string sqlStr = "SELECT " + (brief ? "video_file_time, timestamp, rule_guid, type" : "*") + " FROM Events"
                    + ConstructSqlFilterForFile(eventTypes, ruleIds, origin);

                using (SqlCeConnection conn = new SqlCeConnection(_connectionStr))
                using (SqlCeCommand command = new SqlCeCommand(sqlStr, conn))
                {
                    var time = startTime;
                    // The window length in seconds limits event offsets: a start of 10:00:00 and
                    // an end of 10:05:00 give 300, so only events within the first five minutes of
                    // the file match.
                    var timestamp = (endTime - startTime).TotalSeconds;

                    command.Parameters.AddWithValue("@time", time);
                    command.Parameters.AddWithValue("@timeEnd", endTime);
                    command.Parameters.AddWithValue("@timestamp", timestamp);
                    command.Parameters.AddWithValue("@channelGuid", channelGuid.ToString());

                    var da = new SqlCeDataAdapter(command);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    return ds;
                }
            }
            catch (Exception e)
            {
                AppLogger.BasicError("Database error!", e);
            }
            finally
            {
                if(_lock.IsReadLockHeld)
                    _lock.ExitReadLock();
            }

            return null;
        }

        /// <summary>
        /// Wall-clock counterpart of GetEventsForFile. The DateTime values are bound as given,
        /// without the LocalDateTime conversion the DateTimeOffset overloads apply.
        /// </summary>
        public DataSet GetEvents(Guid channelGuid, DateTime startTime, DateTime endTime, int[] eventTypes = null, string[] ruleIds = null, int origin = -1, bool brief = false)
        {
            try
            {
                _lock.EnterReadLock();
                string sqlStr = "SELECT " + (brief ? "time, rule_guid, type" : "*") + " FROM Events"
                    + ConstructSqlFilter(eventTypes, ruleIds, origin);

                using (SqlCeConnection conn = new SqlCeConnection(_connectionStr))
                using (SqlCeCommand command = new SqlCeCommand(sqlStr, conn))
                {
                    command.Parameters.AddWithValue("@startTime", startTime);
                    command.Parameters.AddWithValue("@endTime", endTime);
                    command.Parameters.AddWithValue("@channelGuid", channelGuid.ToString());

                    var da = new SqlCeDataAdapter(command);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    return ds;
                }
            }
            catch (Exception e)
            {
                AppLogger.BasicError("Database error!", e);
            }
            finally
            {
                if (_lock.IsReadLockHeld)
                    _lock.ExitReadLock();
            }

            return null;
        }

        /// <summary>
        /// Reads heatmap rows for one channel. isfile picks whether the range applies to the
        /// recording file's time or to the row's insertion time; the column name is one of two
        /// fixed strings, so only the values are parameters.
        /// </summary>
        public DataSet GetHeatmapStats(Guid channelGuid, DateTime startTime, DateTime endTime, bool isfile)
        {
            try
            {
                _lock.EnterReadLock();
                string time_field = isfile ? "filetime" : "date";

                using (SqlCeConnection conn = new SqlCeConnection(_connectionStr))
                using (SqlCeCommand command = new SqlCeCommand("SELECT * FROM Heatmap WHERE " + time_field + " >= @startTime AND " + time_field + " <= @endTime AND channel_guid = @channelGuid", conn))
                {
                    command.Parameters.AddWithValue("@startTime", startTime);
                    command.Parameters.AddWithValue("@endTime", endTime);
                    command.Parameters.AddWithValue("@channelGuid", channelGuid.ToString());
                    SqlCeDataAdapter da = new SqlCeDataAdapter(command);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    return ds;
                }
            }
            catch (Exception e)
            {
                AppLogger.BasicError("Database error!", e);
            }
            finally
            {
                if (_lock.IsReadLockHeld)
                    _lock.ExitReadLock();
            }

            return null;
        }

        /// <summary>
        /// Deletes matching Events rows, then that channel's Heatmap rows in the range, then, for
        /// wall-clock deletes only, Histogram rows for the listed rules. Each runs as its own
        /// statement without a transaction, so a failure midway leaves the earlier deletes in
        /// place. It returns false only after a logged exception.
        /// </summary>
        public bool DeleteData(Guid channelGuid, DateTime startTime, DateTime endTime, int[] eventIds, string[] ruleIds, int origin, bool useFileTime)
        {
            try
            {
                using (SqlCeConnection conn = new SqlCeConnection(_connectionStr))
                {
                    conn.Open();

                    // The write lock is taken after the connection opens and covers all three
                    // deletes.
                    _lock.EnterWriteLock();

                    string sqlStr = "";
                    if (useFileTime)
                    {
                        // eventIds fills the filter's type list, the same slot eventTypes uses in
                        // the readers.
                        sqlStr = "DELETE FROM Events" + ConstructSqlFilterForFile(eventIds, ruleIds, origin);
                    }
                    else
                    {
                        sqlStr = "DELETE FROM Events" + ConstructSqlFilter(eventIds, ruleIds, origin);
                    }
                    using (SqlCeCommand command = new SqlCeCommand(sqlStr, conn))
                    {
                        // The two filters use different parameter names, so exactly the matching
                        // set is bound.
                        if (!useFileTime)
                        {
                            command.Parameters.AddWithValue("@startTime", startTime);
                            command.Parameters.AddWithValue("@endTime", endTime);
                        }
                        else
                        {
                            var time = startTime;
                            var timestamp = (endTime - startTime).TotalSeconds;
                            command.Parameters.AddWithValue("@time", time);
                            command.Parameters.AddWithValue("@timeEnd", endTime);
                            command.Parameters.AddWithValue("@timestamp", timestamp);
                        }
                        command.Parameters.AddWithValue("@channelGuid", channelGuid.ToString());
                        SqlCeDataAdapter da = new SqlCeDataAdapter(command);
                        command.ExecuteNonQuery();
                    }

                    string time_field = useFileTime ? "filetime" : "date";
                    // Heatmap rows are removed only by time and channel; the rule, type and origin
                    // arguments do not narrow this delete.
                    sqlStr = "DELETE FROM Heatmap WHERE " + time_field + " >= @startTime AND " + time_field + " <= @endTime AND channel_guid = @channelGuid";
                    using (SqlCeCommand command = new SqlCeCommand(sqlStr, conn))
                    {
                        command.Parameters.AddWithValue("@startTime", startTime);
                        command.Parameters.AddWithValue("@endTime", endTime);
                        command.Parameters.AddWithValue("@channelGuid", channelGuid.ToString());
                        SqlCeDataAdapter da = new SqlCeDataAdapter(command);
                        command.ExecuteNonQuery();
                    }

                    // File-time deletes stop here and leave Histogram untouched.
                    if(useFileTime) return true;

                    // Example: ["a","b"] becomes " rule_guid = 'a' OR rule_guid = 'b'". A null
                    // ruleIds throws here and the method returns false after the first two deletes
                    // have run; an empty array gives " rule_guid = ''".
                    string ruleIdsString = " rule_guid = '" + String.Join("' OR rule_guid = '", ruleIds.Select(r => EscapeSqlLiteral(r))) + "'";
                    // Histogram rows carry no channel, so this delete applies to the listed rules
                    // across all channels.
                    sqlStr = "DELETE FROM Histogram WHERE time >= @startTime AND time <= @endTime AND (" + ruleIdsString + ")";
                    using (SqlCeCommand command = new SqlCeCommand(sqlStr, conn))
                    {
                        command.Parameters.AddWithValue("@startTime", startTime);
                        command.Parameters.AddWithValue("@endTime", endTime);
                        SqlCeDataAdapter da = new SqlCeDataAdapter(command);
                        command.ExecuteNonQuery();
                    }

                }
            }
            catch (Exception e)
            {
                AppLogger.BasicError("Database error!", e);
                return false;
            }
            finally
            {
                if(_lock.IsWriteLockHeld)
                    _lock.ExitWriteLock();
            }

            return true;
        }

        /// <summary>
        /// Writes stats to database
        /// </summary>
        public void SetStats(TelleVel.VaCommon.Flow.Event e, Guid channelGuid, string recordingFile)
        {
            try
            {
                using (SqlCeConnection conn = new SqlCeConnection(_connectionStr))
                {
                    conn.Open();

                    // A base Event that is not this derived type gives null, so the x accesses
                    // below throw, the error is logged, and nothing is inserted.
                    var x = e as TelleVel.MVA.Flow.Event;
                    using (SqlCeCommand command = new SqlCeCommand(
                        "INSERT INTO Events (type, origin, time, timestamp, object_id, rule_guid, " +
                        "rule_name, module_id, channel_guid, snapshot, video_file_name, video_file_time, recording)" +
                        " VALUES (@type, @origin, @time, @timestamp, @object_id, @rule_guid, @rule_name, @module_id," +
                        "@channel_guid, @snapshot, @video_file_name, @video_file_time, @recording)", conn))
                    {
                        // The write lock is taken only once the connection is open and the command
                        // is built; an earlier failure leaves it untaken, which is why finally
                        // checks IsWriteLockHeld.
                        _lock.EnterWriteLock();
                        command.Parameters.AddWithValue("@type", x.type);
                        command.Parameters.AddWithValue("@origin", x.origin);
                        command.Parameters.AddWithValue("@time", x.time);
                        // Rounded to three decimals, so 12.34567 is stored as 12.346.
                        command.Parameters.AddWithValue("@timestamp", Math.Round(x.timestamp, 3));
                        command.Parameters.AddWithValue("@object_id", x.objectId);
                        // A negative ruleId is stored as its number in text, for example "-1", in
                        // place of a guid.
                        command.Parameters.AddWithValue("@rule_guid", x.ruleId < 0 ? x.ruleId.ToString() : x.ruleGuid.ToString());
                        // Names longer than 100 characters are cut to their first 100.
                        command.Parameters.AddWithValue("@rule_name", x.ruleName.Substring(0, Math.Min(100, x.ruleName.Length)));
                        command.Parameters.AddWithValue("@module_id", 1);
                        command.Parameters.AddWithValue("@channel_guid", channelGuid.ToString());
                        command.Parameters.AddWithValue("@snapshot", 
                            e.screenshotPath != null ? e.screenshotPath.Substring(0, Math.Min(200, e.screenshotPath.Length)) : (object) DBNull.Value);
                        // Cut to 80 characters to fit the NVARCHAR(80) column that LegacyActions
                        // adds.
                        command.Parameters.AddWithValue("@video_file_name", 
                            e.videoFileName != null ? e.videoFileName.Substring(0, Math.Min(80, e.videoFileName.Length)) : (object) DBNull.Value);
                        // DateTime.MaxValue marks "no video file time" and is stored as NULL.
                        command.Parameters.AddWithValue("@video_file_time",
                            e.videoFileTime == DateTime.MaxValue ? (object) DBNull.Value : e.videoFileTime);
                        // An empty string is stored as NULL; any other value is stored as given.
                        command.Parameters.AddWithValue("@recording",
                            recordingFile != "" ? recordingFile :(object) DBNull.Value);

                        command.ExecuteNonQuery();
                    }

                    // Runs while the write lock is still held, because the lock is released only
                    // in finally.
                    REST.RestManager.Instance.TriggerNewEvents();
                }
            }
            catch(Exception ex)
            {
                AppLogger.BasicError("Database error! ", ex);
            }
            finally
            {
                if(_lock.IsWriteLockHeld)
                    _lock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Inserts one heatmap row. The date column records the insert moment; filetime is NULL
        /// when no file time is given.
        /// </summary>
        public void SetHeatmap(HeatMap heatmap, DateTime? fileTime, Guid channelGuid)
        {
            try
            {
                using (SqlCeConnection conn = new SqlCeConnection(_connectionStr))
                {
                    conn.Open();

                    using (SqlCeCommand command = new SqlCeCommand(
                        "INSERT INTO Heatmap (date, filetime, data, xcells, ycells, channel_guid)" +
                        " VALUES (@date, @filetime, @data, @xcells, @ycells, @channel_guid)", conn))
                    {
                        _lock.EnterWriteLock();
                        command.Parameters.AddWithValue("@date", DateTime.Now);
                        command.Parameters.AddWithValue("@filetime", fileTime != null ? fileTime.Value : (object)DBNull.Value);
                        string[] strArr = new string[heatmap.Size];
                        for (int i = 0; i < heatmap.Size; i++)
                        {
                            // Positive cells keep two decimals and the rest become "0", joined
                            // with ':'. Cells [0, 1.5, -2, 0.333] give "0:1.50:0:0.33". The
                            // formatting uses the current culture, so the decimal separator
                            // follows the machine's settings.
                            strArr[i] = heatmap.Cells[i] > 0 ? heatmap.Cells[i].ToString("0.00") : "0";
                        }
                        command.Parameters.AddWithValue("@data", string.Join(":", strArr));
                        command.Parameters.AddWithValue("@xcells", heatmap.Width);
                        command.Parameters.AddWithValue("@ycells", heatmap.Height);
                        command.Parameters.AddWithValue("@channel_guid", channelGuid.ToString());
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch(Exception e)
            {
                AppLogger.BasicError("Database error!", e);
            }
            finally
            {
                if(_lock.IsWriteLockHeld)
                    _lock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Inserts one row per call, stamped with the current local time. Both strings are cut to
        /// 200 characters to fit the NVARCHAR(200) columns; a null string throws and the error is
        /// logged.
        /// </summary>
        public void SetHistogram(string lifetimeHistogram, string counterHistogram, Guid ruleGuid)
        {
            try
            {
                using (SqlCeConnection conn = new SqlCeConnection(_connectionStr))
                {
                    conn.Open();
                    using (SqlCeCommand command = new SqlCeCommand(
                        "INSERT INTO Histogram (time, lifetime_histogram, counter_histogram, rule_guid)" +
                        " VALUES (@time, @lifetime_histogram, @counter_histogram, @rule_guid)", conn))
                    {
                        _lock.EnterWriteLock();
                        command.Parameters.AddWithValue("@time", DateTime.Now);
                        command.Parameters.AddWithValue("@lifetime_histogram", lifetimeHistogram.Substring(0, Math.Min(lifetimeHistogram.Length, 200)));
                        command.Parameters.AddWithValue("@counter_histogram", counterHistogram.Substring(0, Math.Min(counterHistogram.Length, 200)));
                        command.Parameters.AddWithValue("@rule_guid", ruleGuid.ToString());
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                AppLogger.BasicError("Database error!", e);
            }
            finally
            {
                if (_lock.IsWriteLockHeld)
                    _lock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Rule guids are inlined as quoted literals, built the same way as in DeleteData. A null
        /// array throws before the lock is taken, so the method logs the error and returns null.
        /// </summary>
        public DataSet GetHistogram(DateTime startTime, DateTime endTime, string[] ruleGuids)
        {
            try
            {
                string ruleIdsString = " rule_guid = '" + String.Join("' OR rule_guid = '", ruleGuids.Select(r => EscapeSqlLiteral(r))) + "'";
                _lock.EnterReadLock();
                using (SqlCeConnection conn = new SqlCeConnection(_connectionStr))
                {
                    using (SqlCeCommand command = new SqlCeCommand("SELECT * FROM Histogram WHERE time >= @startTime AND time <= @endTime AND (" + ruleIdsString + ")", conn))
                    {
                        command.Parameters.AddWithValue("@startTime", startTime);
                        command.Parameters.AddWithValue("@endTime", endTime);
                        SqlCeDataAdapter da = new SqlCeDataAdapter(command);
                        DataSet ds = new DataSet();
                        da.Fill(ds);
                        return ds;
                    }
                }
            }
            catch(Exception e)
            {
                AppLogger.BasicError("Database error!", e);
            }
            finally
            {
                if(_lock.IsReadLockHeld)
                    _lock.ExitReadLock();
            }

            return null;
        }

        /// <summary>
        /// Purges rows older than earliestDate from all three tables for every channel. Heatmap age
        /// is judged by its insertion date, not by filetime. The three deletes share one write lock
        /// but no transaction.
        /// </summary>
        public void RecycleDatabase(DateTime earliestDate)
        {
            try
            {
                using (SqlCeConnection conn = new SqlCeConnection(_connectionStr))
                {
                    conn.Open();

                    _lock.EnterWriteLock();

                    using (SqlCeCommand command = new SqlCeCommand(
                        "DELETE FROM Events WHERE time < @startTime", conn))
                    {
                        command.Parameters.AddWithValue("@startTime", earliestDate);
                        SqlCeDataAdapter da = new SqlCeDataAdapter(command);
                        command.ExecuteNonQuery();
                    }

                    using (SqlCeCommand command = new SqlCeCommand(
                        "DELETE FROM Heatmap WHERE date < @startTime", conn))
                    {
                        command.Parameters.AddWithValue("@startTime", earliestDate);
                        SqlCeDataAdapter da = new SqlCeDataAdapter(command);
                        command.ExecuteNonQuery();
                    }

                    using (SqlCeCommand command = new SqlCeCommand(
                        "DELETE FROM Histogram WHERE time < @startTime", conn))
                    {
                        command.Parameters.AddWithValue("@startTime", earliestDate);
                        SqlCeDataAdapter da = new SqlCeDataAdapter(command);
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                AppLogger.BasicError("Database error!", e);
            }
            finally
            {
                if(_lock.IsWriteLockHeld)
                    _lock.ExitWriteLock();
            }
        }
    }
}
