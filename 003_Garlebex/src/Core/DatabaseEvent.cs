/*
 * Carries one event record read from the database, adding its id, time, rule guid and channel to
 * Event; the full constructor passes type, object id, origin and rule name to the base with -1 as
 * its third argument.
 */
using System;
using TelleVel.VaCommon.Flow;

namespace Garlebex.Core
{
	public class DatabaseEvent:Event
	{
		public int id;
		public Modules module;
		public System.DateTime time;
		public string ruleGuid;
		public Guid channelGuid;

		public DatabaseEvent(int id, Guid channelGuid, System.DateTime time, double timestamp, int type,
			int objectId, int origin, string ruleGuid, string ruleName,
			string snapshotPath, string videoFileName, System.DateTime videoFileTime, string recording):base(type,objectId,-1,origin,ruleName)
		{
			this.id = id;
			this.time = time;
			this.timestamp = timestamp;
			this.ruleGuid = ruleGuid;
			this.channelGuid = channelGuid;
			this.screenshotPath = snapshotPath;
			this.videoFileName = videoFileName;
			this.videoFileTime = videoFileTime;
			this.recordingPath = recording;
		}

		/// <summary>
		/// Builds a bare record holding only id and time, with -1 and an empty name for every base
		/// argument.
		/// </summary>
		public DatabaseEvent(int id, System.DateTime time) : base(-1, -1, -1, -1, "")
		{
			this.id = id;
			this.time = time;
		}

		public enum Modules
		{
			MVA=1
		}
	}
}
