/*
 * Writes each event the add-in host delivers as one CSV row, with one file per day under the
 * user's application-data folder. Init keeps the host's info and creates that folder, so it must
 * run first. Ping and Dispose only log through the stored logger.
 */
using Garlebex.AddIns.EventReceiverAddInViews;
using System;
using System.AddIn;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Garlebex.AddIns.AddInEventReceiverSample
{
    [AddIn("AddInEventReceiverSample", Description = "Sample add-in that writes events to a logger", Version = "1.0.0.0", Publisher = "Lorvetia")]
    public class AddInEventReceiverSample : IEventReceiver, IDisposable
    {
        /// <summary>
        /// Set only by Init, so calling Ping or Dispose before Init throws a
        /// NullReferenceException.
        /// </summary>
        private InitInfo _initInfo;
        private readonly string _eventsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lorvetia", "Events");

        public void Init(InitInfo initInfo)
        {
            _initInfo = initInfo;
            _initInfo.Logger.LogInfo($"{nameof(AddInEventReceiverSample)}::{nameof(Init)}({initInfo})");

            // Create the Events folder
            Directory.CreateDirectory(_eventsPath);
        }

        public void OnEvent(EventInfo eventInfo)
        {
            var row = toCsvRow(eventInfo);

            // Create one events file per day, which gets its own header row
            var path = GetCsvPath();
            if (!File.Exists(path))
            {
                // The header is added only when the day's file does not exist yet, so each daily
                // file starts with exactly one header row.
                File.AppendAllText(path, toCsvHeader());
            }

            File.AppendAllText(path, row);
        }

        private string GetCsvPath()
        { 
            // The clock is read on every call, so events after local midnight go to a new file.
            return Path.Combine(_eventsPath, $"events_{DateTime.Now.ToString("yyyy-MM-dd")}.csv");
        }

        private string toCsvRow(EventInfo eventInfo)
        {
            // The order must match the column order in toCsvHeader.
            var values = new List<string>
            {
                eventInfo.ChannelId,
                eventInfo.ChannelName,
                eventInfo.ObjectId,
                eventInfo.RuleId,
                eventInfo.RuleName,
                eventInfo.SnapshotPath,
                eventInfo.Timestamp.ToLocalTime().ToString(CultureInfo.InvariantCulture),
                eventInfo.Type,
            };

            return $"{string.Join(",", values.Select(EscapeCsvString))}\n";
        }

        private string toCsvHeader()
        {
            return $"Channel ID,Channel name,Object ID,Rule ID,Rule name,Snapshot path,Timestamp,Type\n";
        }

        private string EscapeCsvString(string value)
        {
            // Strip quotes from value, and convert nulls to empty string
            value = value ?? "";
            // Quotes are removed rather than doubled. For example, a"b,c becomes "ab,c", and null
            // becomes "".
            return $"\"{value.Replace("\"", "")}\"";
        }

        public void Ping()
        {
            _initInfo.Logger.LogInfo($"{nameof(AddInEventReceiverSample)}::{nameof(Ping)}()");
        }

        public void Dispose()
        {
            _initInfo.Logger.LogInfo($"{nameof(AddInEventReceiverSample)}::{nameof(Dispose)}()");
        }
    }
}
