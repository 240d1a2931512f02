/*
 * Reads and writes monitoring data for a group through stored procedures: agents that report
 * values, the commands they run, the latest value per agent and command, history, warning and
 * error limits, user notifications, agent resources and agent groups. Each database call follows
 * the same order on the instance: name the procedure, add its parameters, then execute, so the
 * pending command is held by the instance between those calls. Most methods log SqlException and
 * other exceptions and then swallow them, so a caller gets an empty list, null or a default object
 * instead of an error. Upserts first read a list or a single record and then choose the insert or
 * the update procedure. UpsertMonitorValue stores the newest value and then InsertMonitorHistory
 * appends a minute sample plus, once per hour and once per day bucket, an averaged rollup, which
 * GetChart and CreateMonitorDataSet later shape for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using LorriLia.BusinessLayer.Monitor;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Monitor.Constants;

namespace LorriLia.DBLayer.Monitor
{
    /// <summary>
    /// Monitoring data access built on the LorriLiaDB helpers (SetSPCommand or SetSPDataAdapter,
    /// AddParameter, ExecuteReader, ExecuteNonQuery, Fill). The only state of its own is the static
    /// IdleList.
    /// </summary>
    public class MonitorDB : LorriLiaDB
    {
        /// <summary>
        /// Passes the connection string to the base class, which runs every stored procedure called
        /// here.
        /// </summary>
        public MonitorDB(String connectionString) : base(connectionString) { }
        public MonitorDB() { }


        /// <summary>
        /// Loads agents as MonitorAgent objects. A nonzero agentId fetches that one agent and
        /// ignores groupId; zero fetches every agent of the group. GetAgentByGuid, UpdateAlias,
        /// GetChart and GetEnabledAgents all depend on this choice.
        /// </summary>
        public List<MonitorAgent> GetAgents(int groupId, int agentId = 0)
        {
            OCLogger.Debug("*** GetAgents(---) ***");

            // For example, GetAgents(5, 12) runs GetMonitorAgentSP with @agentId 12 only, while
            // GetAgents(5) runs GetMonitorAgentsByGroupIdSP with @groupId 5.
            if (agentId != 0)
            {
                SetSPCommand("GetMonitorAgentSP");
                AddParameter("@agentId", agentId);
            }
            else
            {
                SetSPCommand("GetMonitorAgentsByGroupIdSP");
                AddParameter("@groupId", groupId);
            }
            // The reader is opened outside the try block, so an exception raised while executing
            // the procedure reaches the caller rather than being logged here.
            SqlDataReader sqlDataReader = ExecuteReader();

            OCLogger.Debug("--------GetAgents-------");

            List<MonitorAgent> agents = new List<MonitorAgent>();

            try
            {
                // ExtractAgents reads the reader to the end and closes it. If it throws, the list
                // stays empty.
                agents = ExtractAgents(sqlDataReader);
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }

            return agents;
        }
        /// <summary>
        /// Filters GetAgents for the whole group down to agents whose Enabled flag is true. OfType
        /// also removes any null entries before the Enabled check.
        /// </summary>
        public List<MonitorAgent> GetEnabledAgents(int groupId)
        {
            return GetAgents(groupId).OfType<MonitorAgent>().Where(s => s.Enabled).ToList();
        }

        /// <summary>
        /// Loads the agents that belong to one agent group, which is not the same as the group id
        /// used by GetAgents. Rows are mapped the same way as in GetAgents.
        /// </summary>
        public List<MonitorAgent> GetSelectedAgents(int agentGroupId)
        {
            OCLogger.Debug("*** GetSelectedAgents(---) ***");

            SetSPCommand("GetMonitorSelectedMonitorAgentsSP");
            AddParameter("@agentGroupId", agentGroupId);
            SqlDataReader sqlDataReader = ExecuteReader();

            List<MonitorAgent> monitorAgents = new List<MonitorAgent>();

            try
            {
                monitorAgents = ExtractAgents(sqlDataReader);
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }

            return monitorAgents;
        }

        /// <summary>
        /// Maps every row of an open reader, enabled or not, and closes the reader once Read
        /// returns false. Per-row mapping errors are caught in GetEnabledAgent, so one bad row does
        /// not stop the loop.
        /// </summary>
        private List<MonitorAgent> ExtractAgents(SqlDataReader sqlDataReader)
        {
            List<MonitorAgent> enabledAgents = new List<MonitorAgent>();
            {
                while (sqlDataReader.Read())
                {
                    // The name says "enabled", but no filtering happens here. Rows with enabled =
                    // false are kept, and GetEnabledAgents does the filtering.
                    MonitorAgent enabledAgent = GetEnabledAgent(sqlDataReader);
                    enabledAgents.Add(enabledAgent);
                }
            }
            sqlDataReader.Close();
            return enabledAgents;
        }
        /// <summary>
        /// Builds one MonitorAgent from the current row. If any column is missing or cannot be
        /// converted, the error is logged and a default-constructed MonitorAgent is returned, so
        /// the list still gains an entry for that row.
        /// </summary>
        private MonitorAgent GetEnabledAgent(SqlDataReader sqlDatareader)
        {
            MonitorAgent enabledAgent = new MonitorAgent();

            try
            {
                // If any conversion fails, none of the initializer assignments are kept, because
                // enabledAgent is only replaced after the whole object has been built.
                enabledAgent = new MonitorAgent
                {
                    AgentId = Convert.ToInt32(sqlDatareader["agent_id"]),
                    Guid = sqlDatareader["guid"].ToString(),
                    MachineName = sqlDatareader["machine_name"].ToString(),
                    Alias = sqlDatareader["alias"] == DBNull.Value? string.Empty:sqlDatareader["alias"].ToString(),
                    Enabled = Convert.ToBoolean(sqlDatareader["enabled"]),
                    RegistrationDate = ConvertToDateTime(sqlDatareader["registration_date"]),
                    LastQueried = ConvertToDateTime(sqlDatareader["last_queried"]),
                    LastReplyReceived = ConvertToDateTime(sqlDatareader["last_reply_received"]),
                    ClientIpAddress = Convert.ToString(sqlDatareader["ip_address"]),
                    ClientCity = Convert.ToString(sqlDatareader["city"]),
                    ClientCountry = Convert.ToString(sqlDatareader["country"]),
                    ProductVersion = Convert.ToString(sqlDatareader["version"])
                };
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
            return enabledAgent;
        }
        /// <summary>
        /// Returns the agent ids of an agent group, in the order GetSelectedAgents returns them. A
        /// failed read gives an empty list.
        /// </summary>
        public List<int> GetAgentIdByAgentGroup(int agentGroupId)
        {
            OCLogger.Debug("*** GetAgentIdByAgentGroup(---) ***");

            List<int> agentIdByGroup = new List<int>();
            List<MonitorAgent> monitorAgents = GetSelectedAgents(agentGroupId);
            foreach (MonitorAgent monitorAgent in monitorAgents)
            {
                agentIdByGroup.Add(monitorAgent.AgentId);
            }
            return agentIdByGroup;
        }

        /// <summary>
        /// Loads the warning and error limits configured for a group, one MonitorCommandLimit per
        /// row. UpsertMonitorCommandLimit matches these by Type.
        /// </summary>
        public List<MonitorCommandLimit> GetMonitorCommandLimits(int groupId)
        {
            OCLogger.Debug("*** GetMonitorCommandLimits(---) ***");

            SetSPCommand("GetMonitorCommandLimitsSP");
            AddParameter("@groupId", groupId);
            SqlDataReader sqlDataReader = ExecuteReader();
            List<MonitorCommandLimit> monitorCommandLimits = new List<MonitorCommandLimit>();
            try
            {
                while (sqlDataReader.Read())
                {
                    MonitorCommandLimit monitorCommandLimit = new MonitorCommandLimit
                    {
                        Type = sqlDataReader["type"].ToString(),
                        WarningLimit = ConvertDbToNullableInt(sqlDataReader["warning_limit"]),
                        ErrorLimit = ConvertDbToNullableInt(sqlDataReader["error_limit"]),
                        IsLowLimit = Convert.ToBoolean(sqlDataReader["is_low_limit"])
                    };
                    monitorCommandLimits.Add(monitorCommandLimit);
                }
                sqlDataReader.Close();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
            return monitorCommandLimits;
        }
        /// <summary>
        /// Maps DBNull to null and anything else through Convert.ToInt32. A stored 7 gives 7, and a
        /// non-numeric value throws, which the caller's catch logs.
        /// </summary>
        private int? ConvertDbToNullableInt(object dataReaderObject)
        {
            if (dataReaderObject == DBNull.Value)
            {
                return null;
            }
            return Convert.ToInt32(dataReaderObject);
        }

        /// <summary>
        /// Loads the whole group and returns the first agent whose Guid matches, ignoring letter
        /// case, or null when none matches. A null guid argument throws NullReferenceException from
        /// ToLower, and this method does not catch it.
        /// </summary>
        public MonitorAgent GetAgentByGuid(int groupId, string guid)
        {
            OCLogger.Debug("GetAgentByGuid(...)");
            List<MonitorAgent> monitorAgents = GetAgents(groupId);
            return monitorAgents.Find(x => x.Guid.ToLower() == guid.ToLower());
        }

        /// <summary>
        /// Loads the command definitions of a group. UpsertMonitorCommand uses this list to decide
        /// between insert and update, and CreateMonitorDataSet uses its order for column positions.
        /// </summary>
        public List<MonitorCommand> GetMonitorCommands(int groupId)
        {
            OCLogger.Debug("*** GetMonitorCommands(---) ***");
            SetSPCommand("GetMonitorCommandsSP");
            AddParameter("@groupId", groupId);
            SqlDataReader sqlDataReader = ExecuteReader();
            List<MonitorCommand> monitorCommands = new List<MonitorCommand>();
            try
            {
                while (sqlDataReader.Read())
                {
                    // Text columns use ToString, so a NULL arg1, arg2 or unit becomes an empty
                    // string rather than null.
                    MonitorCommand monitorCommand = new MonitorCommand
                    {
                        MonitorCommandId = Convert.ToInt32(sqlDataReader["monitor_command_id"]),
                        Name = sqlDataReader["name"].ToString(),
                        Type = sqlDataReader["type"].ToString(),
                        Arg1 = sqlDataReader["arg1"].ToString(),
                        Arg2 = sqlDataReader["arg2"].ToString(),
                        Unit = sqlDataReader["unit"].ToString()
                    };
                    monitorCommands.Add(monitorCommand);
                }
                sqlDataReader.Close();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
            return monitorCommands;
        }
        /// <summary>
        /// Loads the current value of every agent and command pair in a group, the input that
        /// CreateMonitorDataSet lays out as a grid.
        /// </summary>
        public List<MonitorValue> GetMonitorValues(int groupId)
        {
            OCLogger.Debug("*** GetMonitorValues(---) ***");
            SetSPCommand("GetMonitorValuesForGroupSP");
            AddParameter("@groupId", groupId);
            SqlDataReader sqlDataReader = ExecuteReader();
            List<MonitorValue> monitorValues = new List<MonitorValue>();
            try
            {
                while (sqlDataReader.Read())
                {
                    // The ordinal is looked up so that IsDBNull can test the value column before
                    // it is converted.
                    int ordinal = sqlDataReader.GetOrdinal("value");
                    MonitorValue monitorValue = new MonitorValue
                    {
                        AgentId = Convert.ToInt32(sqlDataReader["agent_id"]),
                        MonitorCommandId = Convert.ToInt32(sqlDataReader["monitor_command_id"]),
                        Value = sqlDataReader.IsDBNull(ordinal) ? 0 : Math.Round(Convert.ToDouble(sqlDataReader["value"]), 2),
                        ReturnCode = Convert.ToInt32(sqlDataReader["return_code"]),
                        ErrorMessage = sqlDataReader["error_message"].ToString()
                    };
                    monitorValues.Add(monitorValue);
                }
                sqlDataReader.Close();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }

            return monitorValues;
        }

        /// <summary>
        /// Rewrites an existing command, matched by MonitorCommandId. The group is not sent, so a
        /// command cannot move between groups through this method.
        /// </summary>
        public void UpdateMonitorCommand(MonitorCommand monitorCommand)
        {
            string arg1 = monitorCommand.Arg1;
            string arg2 = monitorCommand.Arg2;

            SetSPCommand("UpdMonitorCommandsSP");
            AddParameter("@commandName", monitorCommand.Name);
            AddParameter("@commandType", monitorCommand.Type);
            AddParameter("@arg1", arg1);
            AddParameter("@arg2", arg2);
            AddParameter("@unit", monitorCommand.Unit);
            AddParameter("@monitorCommandId", monitorCommand.MonitorCommandId);
            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
        }
        /// <summary>
        /// Inserts when the command's id is not among the group's current commands, for example a
        /// new command whose id is still 0; otherwise updates by id. If GetMonitorCommands fails
        /// and returns an empty list, this path always inserts.
        /// </summary>
        public void UpsertMonitorCommand(int groupId, MonitorCommand monitorCommand)
        {
            OCLogger.Debug("*** UpsertMonitorCommand(---) ***");

            List<MonitorCommand> monitorCommands = GetMonitorCommands(groupId);
            MonitorCommand existentCommand = monitorCommands.Find(x => x.MonitorCommandId == monitorCommand.MonitorCommandId);

            if (existentCommand == null)
            {
                InsertMonitorCommand(groupId, monitorCommand);
            }
            else
            {
                UpdateMonitorCommand(monitorCommand);
            }
        }
        /// <summary>
        /// Trims history for each of the three integer frequency codes 0, 1 and 2, each with its
        /// own retention span taken from ConvertFrequencyToHour.
        /// </summary>
        public void DeleteOldHistory(DateTime dateTime, int groupId)
        {
            OCLogger.Debug("*** DeleteOldHistory(---) ***");

            DeleteOldHistory(dateTime, 0, groupId);
            DeleteOldHistory(dateTime, 1, groupId);
            DeleteOldHistory(dateTime, 2, groupId);
        }
        /// <summary>
        /// Despite its name, returns a retention span in hours rather than converting a time:
        /// minutes keeps 1 hour, hours keeps 24, and day keeps 24 * 30 = 720. Any other member
        /// throws.
        /// </summary>
        private int ConvertFrequencyToHour(LorriLia.BusinessLayer.Monitor.Constants.FrequencyTypes frequency)
        {
            OCLogger.Debug("*** ConvertFrequencyToHour(---) ***");
            int hour;
            switch (frequency)
            {
                case LorriLia.BusinessLayer.Monitor.Constants.FrequencyTypes.minutes:
                    hour = 1;
                    break;
                case LorriLia.BusinessLayer.Monitor.Constants.FrequencyTypes.hours:
                    hour = 24;
                    break;
                case LorriLia.BusinessLayer.Monitor.Constants.FrequencyTypes.day:
                    hour = 24 * 30;
                    break;
                default:
                    throw new Exception("Frequency not supported");
            }
            return hour;
        }

        public void DeleteOldHistory(DateTime dateTime, int frequency, int groupId)
        {
            // The integer code is cast to FrequencyTypes. A code that maps to none of the three
            // handled members throws from ConvertFrequencyToHour, and that exception is not caught
            // here.
            int hrsSpan = this.ConvertFrequencyToHour((Constants.FrequencyTypes)frequency);
            TimeSpan timeSpan = new TimeSpan(hrsSpan, 0, 0);
            // For example, hours gives a 24-hour span, so with dateTime at 10:00 the cutoff is
            // 10:00 the day before. That cutoff goes to DeleteHistory together with the same
            // frequency code.
            DateTime beforeDateTime = dateTime.Subtract(timeSpan);
            DeleteHistory(beforeDateTime, frequency, groupId);
        }
        /// <summary>
        /// Runs DelMonitorHistoryUpToSP with the given cutoff, frequency code and group. Errors are
        /// logged and swallowed.
        /// </summary>
        public void DeleteHistory(DateTime dateTime, int frequency, int groupId)
        {
            OCLogger.Debug("--DeleteHistory--");

            SetSPCommand("DelMonitorHistoryUpToSP");
            AddParameter("@strDateTime", dateTime);
            AddParameter("@frequency", frequency);
            AddParameter("@groupId", groupId);

            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
        }
        /// <summary>
        /// Runs DelMonitorHistoryForGroupSP for the group. Unlike DeleteHistory, it passes no
        /// cutoff or frequency.
        /// </summary>
        public void DeleteAllHistory(int groupId)
        {
            OCLogger.Debug("--DeleteAllHistory--");

            SetSPCommand("DelMonitorHistoryForGroupSP");
            AddParameter("@groupId", groupId);

            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
        }
        /// <summary>
        /// Appends the raw sample at minute frequency with the exact timestamp, then tries the
        /// hourly and daily rollups. The hourly rollup runs before the daily one, and each may
        /// overwrite monitorValue.Value.
        /// </summary>
        public void InsertMonitorHistory(MonitorValue monitorValue, DateTime dateTime)
        {
            OCLogger.Debug("Method InsertMonitorHistory(...)");
            OCLogger.Debug(ObjectDumper.Dump(monitorValue));

            InsertHistory(monitorValue, dateTime, Constants.FrequencyTypes.minutes);
            ProcessHistoryByFrequency(monitorValue, dateTime, Constants.FrequencyTypes.hours);
            ProcessHistoryByFrequency(monitorValue, dateTime, Constants.FrequencyTypes.day);
        }
        /// <summary>
        /// Inserts one history row for the given frequency, agent, command and timestamp. The
        /// frequency is passed to the procedure as its integer value.
        /// </summary>
        public void InsertHistory(MonitorValue monitorValue, DateTime dateTime, Constants.FrequencyTypes frequency)
        {
            OCLogger.Debug(String.Format("--InsertHistory with frequency {0}--", (int)frequency));

            SetSPCommand("InsMonitorHistorySP");
            AddParameter("@frequency", (int)frequency);
            AddParameter("@agentId", monitorValue.AgentId);
            AddParameter("@monitorCommandId", monitorValue.MonitorCommandId);
            AddParameter("@date", dateTime);
            AddParameter("@value", monitorValue.Value, 4, 8, 2);

            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
        }
        /// <summary>
        /// Writes a rollup row at most once per bucket. The timestamp is truncated to the start of
        /// its hour or day; if no row exists yet for that bucket, an average is read from the next
        /// finer frequency and inserted at the bucket start.
        /// </summary>
        public void ProcessHistoryByFrequency(MonitorValue monitorValue, DateTime dateTime, Constants.FrequencyTypes frequency)
        {
            OCLogger.Debug("*** ProcessHistoryByFrequency(...) ***");

            DateTime dateStartOfHour;
            ConvertFrequencyToSubtractHrs(dateTime, frequency, out dateStartOfHour);
            // Because of this check, only the first sample that arrives in a new hour or day
            // triggers the rollup; later samples in the same bucket do nothing here.
            bool entryIsPresent = this.isEntryPresent(monitorValue, dateStartOfHour, frequency);

            if (!entryIsPresent)
            {
                int avgSumFrequency;

                // The hourly rollup averages minute history and the daily rollup averages hourly
                // history. Any other frequency throws, and that exception is not caught here.
                switch (frequency)
                {
                    case Constants.FrequencyTypes.hours:
                        avgSumFrequency = (int)Constants.FrequencyTypes.minutes;
                        // The average replaces Value on the caller's MonitorValue object, so after
                        // UpsertMonitorValue returns, that object may hold the rolled-up average
                        // instead of the raw reading.
                        monitorValue.Value = GetAverageValue(monitorValue, avgSumFrequency);
                        break;
                    case Constants.FrequencyTypes.day:
                        avgSumFrequency = (int)Constants.FrequencyTypes.hours;
                        monitorValue.Value = GetAverageValue(monitorValue, avgSumFrequency);
                        break;
                    default:
                        throw new Exception("frequency is not supported");
                }

                // The row is stored at the bucket start, not the sample time. A sample at 14:37:12
                // creates an hourly row at 14:00:00.
                InsertHistory(monitorValue, dateStartOfHour, frequency);
            }
        }

        /// <summary>
        /// Truncates a timestamp to the start of its bucket: hours keeps year, month, day and hour,
        /// so 14:37:12 becomes 14:00:00, and day also zeroes the hour, giving 00:00:00 of the same
        /// day. The new DateTime has Kind Unspecified. Other frequencies throw.
        /// </summary>
        public void ConvertFrequencyToSubtractHrs(DateTime dateTime, Constants.FrequencyTypes frequency, out DateTime dateStart)
        {
            switch (frequency)
            {
                case Constants.FrequencyTypes.hours:
                    dateStart = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 0, 0);
                    break;
                case Constants.FrequencyTypes.day:
                    dateStart = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0);
                    break;
                default:
                    throw new Exception("frequency is not supported");
            }
        }

        /// <summary>
        /// Reads average_value from GetMonitorHistoryAverageValueSP for one agent and command at
        /// the given integer frequency code. No date is passed, so the period that is averaged is
        /// decided by the procedure. Returns 0 when there is no row or an error occurs.
        /// </summary>
        public int GetAverageValue(MonitorValue monitorValue, int frequency)
        {
            OCLogger.Debug("*** GetAverageValue(...) ***");
            int averageValue = 0;
            OCLogger.Debug("---- GetAverageValue(...)----");

            SetSPDataAdapter("GetMonitorHistoryAverageValueSP");
            AddParameter("@frequency", frequency);
            AddParameter("@agentId", monitorValue.AgentId);
            AddParameter("@monitorCommandId", monitorValue.MonitorCommandId);

            SqlDataReader sqlDataReader = ExecuteReader();
            try
            {
                while (sqlDataReader.Read())
                {
                    // If several rows come back, the last one wins. Convert.ToInt32 rounds, so an
                    // average of 12.6 is stored as 13 and the fraction is lost.
                    averageValue = Convert.ToInt32(sqlDataReader["average_value"]);
                }
                sqlDataReader.Close();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("Database Error: " + exc.Message);
            }
            return averageValue;
        }

        /// <summary>
        /// Reports whether history already has an entry for this agent, command, frequency and
        /// bucket start, using the entries_count column.
        /// </summary>
        public bool isEntryPresent(MonitorValue monitorValue, DateTime dateStartOfHour, Constants.FrequencyTypes frequency)
        {
            OCLogger.Debug("*** isEntryPresent(...) ***");
            // Starts at -1, so an empty result or a failed read gives false, which makes
            // ProcessHistoryByFrequency insert a rollup.
            int count = -1;

            SetSPDataAdapter("GetMonitorHistoryIsEntryPresentSP");
            AddParameter("@frequency", (int)frequency);
            AddParameter("@agentId", monitorValue.AgentId);
            AddParameter("@monitorCommandId", monitorValue.MonitorCommandId);
            AddParameter("@selectedDate", dateStartOfHour);

            SqlDataReader sqlDataReader = ExecuteReader();
            try
            {
                while (sqlDataReader.Read())
                {
                    count = Convert.ToInt32(sqlDataReader["entries_count"]);
                }
                sqlDataReader.Close();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("Database Error: " + exc.Message);
            }
            // Only a positive count means present; a count of 0 or the initial -1 gives false.
            return count > 0 ? true : false;
        }

        /// <summary>
        /// Inserts the first stored value for an agent and command pair. UpsertMonitorValue calls
        /// this only when GetMonitorValue found nothing.
        /// </summary>
        public void InsertMonitorValue(MonitorValue monitorValue)
        {
            OCLogger.Debug("Method InsertMonitorValue(...)");
            OCLogger.Debug(ObjectDumper.Dump(monitorValue));

            SetSPCommand("InsMonitorValuesSP");

            AddParameter("@agentId", monitorValue.AgentId);
            AddParameter("@monitorCommandId", monitorValue.MonitorCommandId);
            // A null error message is sent as an empty string.
            AddParameter("@errorMessage", monitorValue.ErrorMessage ?? string.Empty);
            AddParameter("@returnCode", monitorValue.ReturnCode);
            AddParameter("@value", monitorValue.Value, 4, 8, 2);

            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
        }

        /// <summary>
        /// Per-agent idle tracking kept in a static list, so every MonitorDB instance in the
        /// process shares it.
        /// </summary>
        private static readonly List<MonitorIdle> IdleList = new List<MonitorIdle>();
        /// <summary>
        /// Tracks idle reports per agent. An idle report while the count is 0 starts an idle
        /// routine with count 1. A non-idle report ends the routine and resets the count to 0,
        /// first calling ResetMonitorIdles when the routine was active and the count had reached
        /// idleLimit, which defaults to 4.
        /// </summary>
        private void DoIdleCorrection(int agentId, bool isIdle, int idleLimit = 4)
        {
            // When the agent has no entry yet, a fresh MonitorIdle with count 0 and no routine is
            // used for this call.
            MonitorIdle monitorIdle = IdleList.Find(x => x.AgentId == agentId);
            if (monitorIdle == null)
            {
                monitorIdle = new MonitorIdle { AgentId = agentId, IsIdleRoutine = false, IdleCount = 0 };
            }

            if (isIdle)
            {
                if (monitorIdle.IdleCount == 0)
                {
                    monitorIdle.IsIdleRoutine = true;
                    monitorIdle.IdleCount++;
                }
            }
            else
            {
                // The reset procedure runs only when both conditions hold. For example, with the
                // default limit it needs IsIdleRoutine true and IdleCount exactly 4.
                if (monitorIdle.IsIdleRoutine && monitorIdle.IdleCount == idleLimit)
                {
                    ResetMonitorIdles(agentId, idleLimit);
                }
                monitorIdle.IsIdleRoutine = false;
                monitorIdle.IdleCount = 0;
            }
        }
        /// <summary>
        /// Runs ResetMonitorIdlesSP for one agent with the idle limit that triggered it. Errors are
        /// logged and swallowed.
        /// </summary>
        private void ResetMonitorIdles(int agentId, int idleLimit)
        {
            OCLogger.Debug("---ResetMonitorIdlesSP---");
            OCLogger.Debug("--------Sql Command-------");

            SetSPCommand("ResetMonitorIdlesSP");
            AddParameter("@agentId", agentId);
            AddParameter("@idleLimit", idleLimit);

            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
        }
        /// <summary>
        /// Writes alias and enabled for one agent, looked up through the single-agent branch of
        /// GetAgents. Nothing is written if the agent is not found.
        /// </summary>
        public void UpdateAlias(int agentId, string alias, bool enabled, int groupId)
        {
            List<MonitorAgent> monitorAgents = GetAgents(groupId, agentId);
            MonitorAgent monitorAgent = monitorAgents.Find(x => x.AgentId == agentId);
            if (monitorAgent != null)
            {
                // The alias is compared with MachineName, not with the current Alias. When the
                // requested alias equals the machine name, neither the alias nor the enabled flag
                // is written.
                if (monitorAgent.MachineName != alias)
                {
                    OCLogger.Debug("---UpdateAlias---");
                    OCLogger.Debug("--------Sql Command-------");

                    SetSPCommand("UpdMonitorAgentAliasSP");
                    AddParameter("@agentId", agentId);
                    AddParameter("@alias", alias);
                    AddParameter("@enabled", enabled);

                    try
                    {
                        ExecuteNonQuery();
                    }
                    catch (SqlException sqlExc)
                    {
                        OCLogger.WriteError("Database Error: " + sqlExc.Message);
                    }
                    catch (Exception exc)
                    {
                        OCLogger.WriteError("General Error: " + exc.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Stamps the agent's last-reply time with the current UTC time taken on this machine, not
        /// a time supplied by the agent.
        /// </summary>
        public void UpdateLastReceivedReply(int agentId)
        {
            OCLogger.Debug("---UpdateLastReceivedReply---");

            SetSPCommand("UpdMonitorAgentLastUpdateDateSP");
            AddParameter("@agentId", agentId);
            AddParameter("@lastModifiedDate", DateTime.UtcNow);

            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
        }

        /// <summary>
        /// Overwrites the stored value, return code and error message for an existing agent and
        /// command pair. It is chosen by UpsertMonitorValue when GetMonitorValue returned a record.
        /// </summary>
        public void UpdateMonitorValue(MonitorValue monitorValue)
        {
            OCLogger.Debug("Method UpDateMonitorValue(...)");
            OCLogger.Debug(ObjectDumper.Dump(monitorValue));
            SetSPCommand("UpdMonitorValuesSP");

            AddParameter("@agentId", monitorValue.AgentId);
            AddParameter("@errorMessage", monitorValue.ErrorMessage);
            AddParameter("@returnCode", monitorValue.ReturnCode);
            AddParameter("@value", monitorValue.Value, 4, 8, 2);
            AddParameter("@monitorCommandId", monitorValue.MonitorCommandId);

            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
        }

        /// <summary>
        /// Returns the stored value for one agent and command, or null when no row exists. The
        /// returned object carries only Value, ReturnCode and ErrorMessage; its AgentId and
        /// MonitorCommandId are not set.
        /// </summary>
        public MonitorValue GetMonitorValue(int agentId, int monitorCommandId)
        {
            OCLogger.Debug("--GetMonitorValue--");

            SetSPDataAdapter("GetMonitorValuesSP");
            AddParameter("@agentId", agentId);
            AddParameter("@monitorCommandId", monitorCommandId);

            SqlDataReader sqlDataReader = ExecuteReader();
            MonitorValue monitorValue = null;
            try
            {
                try
                {
                    // With several rows, the last row read is returned.
                    while (sqlDataReader.Read())
                    {
                        monitorValue = new MonitorValue
                        {
                            Value = Convert.ToDouble(sqlDataReader["value"]),
                            ReturnCode = Convert.ToInt32(sqlDataReader["return_code"]),
                            ErrorMessage = sqlDataReader["error_message"].ToString()
                        };
                    }
                    sqlDataReader.Close();
                }
                catch (SqlException sqlExc)
                {
                    OCLogger.WriteError("Database Error: " + sqlExc.Message);
                }
                catch (Exception exc)
                {
                    OCLogger.WriteError("General Error: " + exc.Message);
                }
            }
            finally
            {
            }

            return monitorValue;
        }
        /// <summary>
        /// Reads the existing value to choose insert or update, then records history with the
        /// current UTC time. A read error makes GetMonitorValue return null, so the insert path is
        /// taken.
        /// </summary>
        public void UpsertMonitorValue(MonitorValue monitorValue)
        {
            OCLogger.Debug("Method UpsertMonitorValue(...)");
            OCLogger.Debug(ObjectDumper.Dump(monitorValue));

            MonitorValue existentMonitorValue = GetMonitorValue(monitorValue.AgentId, monitorValue.MonitorCommandId);
            if (existentMonitorValue == null)
            {
                InsertMonitorValue(monitorValue);
            }
            else
            {
                UpdateMonitorValue(monitorValue);
            }
            // History is written on both paths, and it may replace monitorValue.Value with a
            // rolled-up average (see ProcessHistoryByFrequency).
            InsertMonitorHistory(monitorValue, DateTime.UtcNow);
        }

        /// <summary>
        /// Doubles every single quote, as SQL string literals require, so O'Brien becomes O''Brien.
        /// A null argument throws.
        /// </summary>
        string EscapeQuote(string var)
        {
            return var.Replace("'", "''");
        }
        public void InsertMonitorCommand(int groupId, MonitorCommand monitorCommand)
        {
            OCLogger.Debug("*** InsertMonitorCommand(...) ***");
            string arg1 = monitorCommand.Arg1;
            string arg2 = monitorCommand.Arg2;

            SetSPCommand("InsMonitorCommandSP");
            AddParameter("@commandName", monitorCommand.Name);
            AddParameter("@commandType", monitorCommand.Type);
            AddParameter("@arg1", arg1);
            AddParameter("@arg2", arg2);
            AddParameter("@commandUnit", monitorCommand.Unit);
            AddParameter("@groupId", groupId);
            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("Normal Error: " + exc.Message);
                OCLogger.WriteError("Normal Error: " + exc.Message);
            }
        }
        /// <summary>
        /// Runs DelMonitorAgentSP for one agent id. Errors are logged and swallowed.
        /// </summary>
        public void DeleteAgent(int agentId)
        {
            OCLogger.Debug("--Sql Command--");

            SetSPCommand("DelMonitorAgentSP");
            AddParameter("@agentId", agentId);

            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
        }
        /// <summary>
        /// Runs DelMonitorCommandSP for one command id. Errors are logged and swallowed.
        /// </summary>
        public void DeleteMonitorCommand(int id)
        {
            OCLogger.Debug("*** DeleteMonitorCommand(...) ***");

            SetSPCommand("DelMonitorCommandSP");
            AddParameter("@commandId", id);

            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
        }
        public void DeleteAgentGroup(int agenGrpId)
        {
            OCLogger.Debug("*** DeleteAgentGroup(...) ***");

            SetSPCommand("DelMonitorAgentGroupSP");
            AddParameter("@agenGroupId", agenGrpId);

            try
            {
                ExecuteNonQuery();
            }

            catch(SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exe)
            {
                OCLogger.WriteError("General Error: " + exe.Message);
            }
        }

        /// <summary>
        /// Hands the agent's device JSON and its update time to UpsertMonitorResourceSP. There is
        /// no read first, so the choice between insert and update is left to that procedure.
        /// </summary>
        public void UpsertAgentResource(MonitorAgentResource agentResource)
        {
            OCLogger.Debug("*** UpsertAgentResource(...) ***");

            SetSPCommand("UpsertMonitorResourceSP");
            
            AddParameter("@agentId", agentResource.AgentId);
            AddParameter("@stableDeviceJson", agentResource.StableDeviceJson);
            AddParameter("@lastUpdatedDate", agentResource.LastUpdatedDate);

            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
        }
        /// <summary>
        /// Returns the resource row for an agent, the last one if several come back, or null when
        /// there is none or the read fails.
        /// </summary>
        public MonitorAgentResource GetAgentResource(int agentId)
        {
            OCLogger.Debug("*** GetAgentResource(...) ***");
            SetSPDataAdapter("GetMonitorAgentResourceSP");
            AddParameter("@agentId", agentId);
            SqlDataReader sqlDataReader = ExecuteReader();
            MonitorAgentResource monitorAgentResource = null;
            try
            {
                while (sqlDataReader.Read())
                {
                    monitorAgentResource = new MonitorAgentResource
                    {
                        AgentId = Convert.ToInt32(sqlDataReader["agent_id"]),
                        StableDeviceJson = sqlDataReader["stable_device_json"].ToString()
                    };
                    // An unparsable or NULL last_updated_date becomes DateTime.MinValue.
                    monitorAgentResource.LastUpdatedDate = ConvertToDateTime(sqlDataReader["last_updated_date"]);
                }
                sqlDataReader.Close();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
            return monitorAgentResource;
        }
        /// <summary>
        /// Sends an agent's identity and client details to UpsertMonitorAgentSP for a group. Alias
        /// and enabled are not sent; UpdateAlias writes those.
        /// </summary>
        public void UpsertAgent(MonitorAgent agent, int groupId)
        {
            OCLogger.Debug("*** UpsertAgent(...) ***");

            SetSPCommand("UpsertMonitorAgentSP");

            AddParameter("@machineName", agent.MachineName);
            AddParameter("@lastQueried", agent.LastQueried);
            AddParameter("@clientIpAddress", agent.ClientIpAddress);
            AddParameter("@clientCity", agent.ClientCity);
            AddParameter("@clientCountry", agent.ClientCountry);
            AddParameter("@productVersion", agent.ProductVersion);
            AddParameter("@guid", agent.Guid);
            AddParameter("@groupId", groupId);

            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
        }
        /// <summary>
        /// Runs GetMonitorGroupSP and returns the group GUID from its output parameter as a string.
        /// This call has no try block, so database errors reach the caller.
        /// </summary>
        public string GetServerGuid(int groupId, bool isInsert = false)
        {
            OCLogger.Debug("*** GetServerGuid(...) ***");

            SetSPDataAdapter("GetMonitorGroupSP");
            AddParameter("@groupId", groupId);
            // The output parameter is declared as UniqueIdentifier with size 36, the length of a
            // GUID's text form with hyphens.
            AddOutputParameter("@groupGUID", SqlDbType.UniqueIdentifier, 36);
            ExecuteNonQuery();
            return GetParameterValue("@groupGUID").ToString();
        }
        /// <summary>
        /// Checks a GUID supplied by a client against the stored groups. On a match it writes the
        /// matching group_id into groupId and returns true; otherwise groupId keeps the value the
        /// caller passed.
        /// </summary>
        public bool IsServerGuidValid(string serverGuid, ref int groupId)
        {
            OCLogger.Debug("*** UpsertAgent(...) ***");

            SetSPDataAdapter("GetIsMonitorGroupGuidPresentSP");
            AddParameter("@groupGUID", serverGuid);

            DataSet dataSet = Fill();
            if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
            {
                // Only the first row is used if several groups match.
                groupId = Convert.ToInt32(dataSet.Tables[0].Rows[0]["group_id"]);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the notification record for a user, agent and command, or null when none exists.
        /// UpsertUserNotification uses that null to choose insert.
        /// </summary>
        public MonitorUserNotification GetUserNotification(int userId, int agentId, int monitorCommandId)
        {
            OCLogger.Debug("*** GetUserNotification(...) ***");

            SetSPDataAdapter("GetMonitorUserNotificationsSP");
            AddParameter("@userId", userId);
            AddParameter("@agentId", agentId);
            AddParameter("@monitorCommandId", monitorCommandId);

            SqlDataReader sqlDataReader = ExecuteReader();
            MonitorUserNotification monitorUserNotification = null;
            try
            {
                while (sqlDataReader.Read())
                {
                    monitorUserNotification = new MonitorUserNotification
                    {
                        UserId = userId,
                        EmailAddress = sqlDataReader["email_address"].ToString(),
                        AgentId = agentId,
                        MonitorCommandId = monitorCommandId
                    };
                    monitorUserNotification.LastNotified = ConvertToDateTime(sqlDataReader["last_notified"]);
                }
                sqlDataReader.Close();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
            return monitorUserNotification;
        }
        /// <summary>
        /// Turns a column value into a DateTime by formatting it as text and parsing it back as a
        /// DateTimeOffset. Returns DateTime.MinValue when parsing fails, which includes DBNull
        /// because its text is empty.
        /// </summary>
        private DateTime ConvertToDateTime(object dataReaderObject)
        {
            OCLogger.Debug("*** ConvertToDateTime(...) ***");
            DateTimeOffset result;
            // The DateTime property keeps the clock time and drops any offset, so a value written
            // with +02:00 keeps its local clock reading. Later code such as GetTimeUnits compares
            // it against UtcNow as if it were UTC.
            return DateTimeOffset.TryParse(dataReaderObject.ToString(), out result)? result.DateTime: DateTime.MinValue;
            
        }
        /// <summary>
        /// Inserts the time a user was last notified about an agent and command.
        /// </summary>
        public void InsertUserNotification(MonitorUserNotification userNotification)
        {
            OCLogger.Debug("*** InsertUserNotification(...) ***");

            SetSPCommand("InsMonitorUserNotificationsSP");
            AddParameter("@userId", userNotification.UserId);
            AddParameter("@agentId", userNotification.AgentId);
            AddParameter("@monitorCommandId", userNotification.MonitorCommandId);
            AddParameter("@lastNotified", userNotification.LastNotified);

            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
        }
        /// <summary>
        /// Overwrites the last-notified time for an existing user, agent and command record.
        /// </summary>
        public void UpdateUserNotification(MonitorUserNotification userNotification)
        {
            OCLogger.Debug("*** UpdateUserNotification(...) ***");

            SetSPCommand("UpdMonitorUserNotificationsSP");
            AddParameter("@userId", userNotification.UserId);
            AddParameter("@agentId", userNotification.AgentId);
            AddParameter("@monitorCommandId", userNotification.MonitorCommandId);
            AddParameter("@lastNotified", userNotification.LastNotified);

            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
        }
        /// <summary>
        /// Reads the record first: null leads to insert, anything else to update. The key is user,
        /// agent and command.
        /// </summary>
        public void UpsertUserNotification(MonitorUserNotification userNotification)
        {
            OCLogger.Debug("*** UpsertUserNotification(...) ***");

            MonitorUserNotification alreadyGotNotification = this.GetUserNotification(userNotification.UserId, userNotification.AgentId, userNotification.MonitorCommandId);
            if (alreadyGotNotification == null)
            {
                InsertUserNotification(userNotification);
            }
            else
            {
                this.UpdateUserNotification(userNotification);
            }
        }
        /// <summary>
        /// Removes the notification record for one user, agent and command. Errors are logged and
        /// swallowed.
        /// </summary>
        public void DeleteUserNotification(int userId, int agentId, int monitorCommandId)
        {
            OCLogger.Debug("*** DeleteUserNotification(...) ***");
            OCLogger.Debug(String.Format("DeleteNotification ({0}, {1}, {2})", userId, agentId, monitorCommandId));

            SetSPCommand("DelMonitorUserNotificationsSP");
            AddParameter("@userId", userId);
            AddParameter("@agentId", agentId);
            AddParameter("@monitorCommandId", monitorCommandId);

            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
        }

        /// <summary>
        /// Inserts a limit for a command type in a group. Null limits are passed through unchanged,
        /// so how they are stored depends on the AddParameter helper.
        /// </summary>
        public void InsertMonitorCommandLimit(int groupId, MonitorCommandLimit monitorCommandLimit)
        {
            OCLogger.Debug("Method InsertMonitorCommandLimit(...)");
            OCLogger.Debug(ObjectDumper.Dump(monitorCommandLimit));
            OCLogger.Debug("Sql command");

            SetSPCommand("InsMonitorCommandLimitSP");

            AddParameter("@type", monitorCommandLimit.Type);
            AddParameter("@groupId", groupId);
            AddParameter("@warningLimit", monitorCommandLimit.WarningLimit);
            AddParameter("@errorLimit", monitorCommandLimit.ErrorLimit);
            AddParameter("@isLowLimit", monitorCommandLimit.IsLowLimit);

            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
        }

        /// <summary>
        /// Updates the warning and error limits matched by type and group. IsLowLimit is not sent,
        /// so once a limit is inserted its direction cannot be changed through this method.
        /// </summary>
        public void UpdateMonitorCommandLimit(int groupId, MonitorCommandLimit monitorCommandLimit)
        {
            OCLogger.Debug("Method UpdateMonitorCommandLimit(...)");
            OCLogger.Debug(ObjectDumper.Dump(monitorCommandLimit));

            SetSPCommand("UpdMonitorCommandLimitSP");

            AddParameter("@type", monitorCommandLimit.Type);
            AddParameter("@groupId", groupId);
            AddParameter("@warningLimit", monitorCommandLimit.WarningLimit);
            AddParameter("@errorLimit", monitorCommandLimit.ErrorLimit);
            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
        }

        /// <summary>
        /// Chooses insert or update by comparing Type against the group's existing limits.
        /// </summary>
        public void UpsertMonitorCommandLimit(int groupId, MonitorCommandLimit monitorCommandLimit)
        {
            OCLogger.Debug("Method UpsertMonitorCommandLimit(...)");

            List<MonitorCommandLimit> monitorCommandLimits = GetMonitorCommandLimits(groupId);
            // The match is exact and case-sensitive, so "CPU" and "cpu" count as different types
            // and would lead to an insert.
            MonitorCommandLimit existentLimit = monitorCommandLimits.Find(x => x.Type == monitorCommandLimit.Type);

            if (existentLimit == null)
            {
                InsertMonitorCommandLimit(groupId, monitorCommandLimit);
            }
            else
            {
                UpdateMonitorCommandLimit(groupId, monitorCommandLimit);
            }
        }

        /// <summary>
        /// Builds one chart line per agent from history rows at the given frequency. Each row is
        /// placed in a slot counted back from now: minutes, hours or days ago. Each line is then
        /// passed to FixChart. Errors are logged and whatever lines were built so far are returned.
        /// </summary>
        public List<ChartLine> GetChart(int monitorCommandId, Constants.FrequencyTypes frequency, int agentGrpId, int groupId)
        {
            OCLogger.Debug("Method GetChart(...)");

            SetSPDataAdapter("GetMonitorChartDataSP");
            AddParameter("@agentGrpId", agentGrpId);
            AddParameter("@monitorCommandId", monitorCommandId);
            AddParameter("@frequency", (int)frequency);
            AddParameter("@groupId", groupId);

            // Fill loads every row into a DataSet up front, so the GetAgents calls inside the loop
            // do not overlap with an open reader from this query.
            DataSet dataSet = Fill();
            List<ChartLine> chartLines = new List<ChartLine>();
            ChartLine chartLine = null;
            try
            {
                if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                    {
                        int agentId = Convert.ToInt32(dataRow["agent_id"]);
                        // Runs one more GetAgents query for every row. If the agent is not found,
                        // indexing [0] throws, which the general catch logs, and processing stops
                        // at that row.
                        string agentScreenName = GetAgents(groupId, agentId)[0].ScreenName;
                        DateTime date = ConvertToDateTime(dataRow["date"]);
                        // For example, with minutes frequency a row dated 90 seconds ago gives
                        // TotalMinutes 1.5, which Convert.ToInt32 rounds to the even value 2, so
                        // the value goes into slot 2.
                        int timeUnits = GetTimeUnits(frequency, date);
                        // The value is rounded to an int here, so fractional history values lose
                        // their decimals on the chart.
                        int value = Convert.ToInt32(dataRow["value"]);
                        int maxValue = GetMaxValue(frequency);
                        // Rows are grouped by agent: the first row for an agent creates its line
                        // with maxValue slots, and later rows fill slots in that same line.
                        chartLine = chartLines.Find(x => x.AgentId == agentId);

                        if (chartLine == null)
                        {
                            chartLine = new ChartLine(agentId, agentScreenName, maxValue);
                            chartLines.Add(chartLine);
                        }

                        // Rows older than the window are dropped: 60 slots for minutes, 24 for
                        // hours, 30 for days. A DateTime.MinValue date from a failed parse gives a
                        // slot count far above the window, so it is skipped as well.
                        if (timeUnits < maxValue)
                        {
                            chartLine.ChartPoints[timeUnits].Value = value;
                        }
                    }
                }

                // Every line gets FixChart after all rows are placed, including lines whose slots
                // were never written.
                foreach (ChartLine element in chartLines)
                {
                    element.FixChart();
                }
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
            return chartLines;
        }

        /// <summary>
        /// Returns the number of chart slots for a frequency: 60 minutes, 24 hours or 30 days. Any
        /// other value gives 0, which leaves a new line with no slots.
        /// </summary>
        private static int GetMaxValue(Constants.FrequencyTypes frequency)
        {
            OCLogger.Debug("Method GetMaxValue(...)");
            int maxValue = 0;
            switch (frequency)
            {
                case LorriLia.BusinessLayer.Monitor.Constants.FrequencyTypes.minutes:
                    maxValue = 60;
                    break;
                case LorriLia.BusinessLayer.Monitor.Constants.FrequencyTypes.hours:
                    maxValue = 24;
                    break;
                case LorriLia.BusinessLayer.Monitor.Constants.FrequencyTypes.day:
                    maxValue = 30;
                    break;
            }
            return maxValue;
        }
        /// <summary>
        /// Counts how many whole units, rounded, have passed between date and the current UTC time.
        /// A future date gives a negative count. Any other frequency gives 0.
        /// </summary>
        private int GetTimeUnits(Constants.FrequencyTypes frequency, DateTime date)
        {
            OCLogger.Debug("Method GetTimeUnits(...)");
            int timeUnits = 0;
            TimeSpan dateInterval = DateTime.UtcNow.Subtract(date);
            switch (frequency)
            {
                case Constants.FrequencyTypes.minutes:
                    // Convert.ToInt32 rounds halves to the even number, so 2.5 minutes becomes 2
                    // and 3.5 becomes 4.
                    timeUnits = Convert.ToInt32(dateInterval.TotalMinutes);
                    break;
                case Constants.FrequencyTypes.hours:
                    timeUnits = Convert.ToInt32(dateInterval.TotalHours);
                    break;
                case Constants.FrequencyTypes.day:
                    timeUnits = Convert.ToInt32(dateInterval.TotalDays);
                    break;
            }
            return timeUnits;
        }
        /// <summary>
        /// Returns the alias when it is non-empty and the machine name otherwise, reading the same
        /// columns as GetEnabledAgent.
        /// </summary>
        private static string GetAgentName(SqlDataReader sqlite_datareader)
        {
            OCLogger.Debug("Method GetAgentName(...)");
            string machineName = sqlite_datareader["machine_name"].ToString();
            string alias = sqlite_datareader["alias"] == DBNull.Value? string.Empty:sqlite_datareader["alias"].ToString();
            return (alias == string.Empty) ? machineName : alias;
        }
        /// <summary>
        /// Inserts an agent group with the given name under the given group id.
        /// </summary>
        public void InsertAgentGroup(int groupId, string groupName)
        {
            OCLogger.Debug("Method InsertAgentGroup(...)");

            SetSPCommand("InsMonitorAgentGroupsSP");
            AddParameter("@groupName", groupName);
            AddParameter("@groupId", groupId);

            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
        }
        /// <summary>
        /// Adds one agent to an agent group. Adding several agents takes one call per agent.
        /// </summary>
        public void AddAgentsIntoAgentGroup(int grpId, int agentId)
        {
            OCLogger.Debug("Method AddAgentsIntoAgentGroup(...)");

            SetSPCommand("InsMonitorAgentGroupAgentSP");

            AddParameter("@agentId", agentId);
            AddParameter("@agentGroupId", grpId);

            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
        }
        /// <summary>
        /// Removes the agent memberships of an agent group through DelMonitorAgentGroupAgentSP. The
        /// debug line reuses the AddAgentsIntoAgentGroup label.
        /// </summary>
        public void DeleteAgentsGroupsByGroupId(int grpId)
        {
            OCLogger.Debug("Method AddAgentsIntoAgentGroup(...)");
            SetSPCommand("DelMonitorAgentGroupAgentSP");
            AddParameter("@agentGroupId", grpId);
            try
            {
                ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }
        }
        public List<MonitorAgentGroups> GetAgentGroups(int orgId)
        {
            OCLogger.Debug("Method GetAgentGroups(...)");

            SetSPDataAdapter("GetMonitorAgentGroupsSP");
            AddParameter("@groupId", orgId);

            List<MonitorAgentGroups> agentGroups = new List<MonitorAgentGroups>();
            SqlDataReader sqlDataReader = ExecuteReader();
            try
            {
                while (sqlDataReader.Read())
                {
                    MonitorAgentGroups monitorAgentGroup = new MonitorAgentGroups
                    {
                        AgentGroupId = Convert.ToInt32(sqlDataReader["agent_group_id"]),
                        OrgId = Convert.ToInt32(sqlDataReader["org_id"]),
                        AgentGroupName = sqlDataReader["agent_group_name"].ToString()
                    };
                    agentGroups.Add(monitorAgentGroup);
                }
                sqlDataReader.Close();
            }
            catch (SqlException sqlExc)
            {
                OCLogger.WriteError("Database Error: " + sqlExc.Message);
            }
            catch (Exception exc)
            {
                OCLogger.WriteError("General Error: " + exc.Message);
            }

            return agentGroups;
        }
        /// <summary>
        /// Renames an agent group by id. There is no try block, so a database error reaches the
        /// caller instead of being logged.
        /// </summary>
        public void UpdateAgentGroup(MonitorAgentGroups agent)
        {
            OCLogger.Debug("Method UpdateAgentGroup(...)");

            SetSPCommand("UpdMonitorAgentGroupsSP");
            AddParameter("@agentGroupId", agent.AgentGroupId);
            AddParameter("@agentGroupName", agent.AgentGroupName);
            ExecuteNonQuery();

        }


        /// <summary>
        /// Lays out current values as a table with one row per agent, in the order of the agents
        /// list, and one string column per command, in the order of monitorCommands. Each filled
        /// cell holds the value and the command's unit, for example "12.5 %"; cells without a value
        /// stay DBNull. The DataSet created first is not used for the result.
        /// </summary>
        public static DataTable CreateMonitorDataSet(List<MonitorAgent> agents, List<MonitorCommand> monitorCommands, List<MonitorValue> monitorValues, List<MonitorCommandLimit> monitorCommandLimits)
        {
            DataSet dataSet = new DataSet();

            var monitorDataTable = new DataTable("MonitorValue");
            {
                // Columns are named "0", "1" and so on, so a column name is simply the command's
                // index in monitorCommands.
                for (int i = 0; i < monitorCommands.Count; i++)
                {
                    var dataColumn = new DataColumn(i.ToString(), typeof(string));
                    monitorDataTable.Columns.Add(dataColumn);
                }

                DataRow monitorRow;
                // Rows are added empty first, so a row index equals the agent's index in the
                // agents list.
                foreach (MonitorAgent agent in agents)
                {
                    monitorRow = monitorDataTable.NewRow();
                    monitorDataTable.Rows.Add(monitorRow);
                }
            }

            foreach (MonitorValue monitorValue in monitorValues)
            {
                int monitorRowIndex, monitorColumnIndex;

                // FindIndex returns the first match, so with duplicate ids only the first agent or
                // command receives values.
                monitorRowIndex = agents.FindIndex(a => a.AgentId == monitorValue.AgentId);
                monitorColumnIndex = monitorCommands.FindIndex(a => a.MonitorCommandId == monitorValue.MonitorCommandId);


                // Values for agents or commands missing from the given lists are skipped rather
                // than raising an error.
                if (monitorRowIndex < 0 || monitorColumnIndex < 0)
                {
                    continue;
                }
                // When several values map to the same agent and command, the last one in
                // monitorValues overwrites the earlier ones.
                monitorDataTable.Rows[monitorRowIndex][monitorColumnIndex] = String.Format("{0} {1}", monitorValue.Value, monitorCommands[monitorColumnIndex].Unit);
            }

            return monitorDataTable;
        }
    }
}
