/*
 * Defines the types shared by an add-in host and an event-receiving add-in under System.AddIn:
 * setup data travels as InitInfo, each event as EventInfo, through the IEventReceiverContract
 * methods, and the add-in can report through the IAddInLogger passed to it.
 */
using System;
using System.AddIn.Pipeline;
using System.AddIn.Contract;
namespace Garlebex.AddIns.EventReceiverContracts
{
    /// <summary>
    /// Serializable, so it is copied by value across the add-in boundary, and its readonly fields
    /// keep that copy unchanged after construction.
    /// </summary>
    [Serializable]
    public class InitInfo
    {
        public readonly string Version;
        public readonly string UserId;
        /// <summary>
        /// For InitInfo to be serialized, the object given here must itself be serializable or
        /// derive from MarshalByRefObject.
        /// </summary>
        public readonly IAddInLogger Logger;

        public InitInfo(string version, string userId, IAddInLogger logger)
        {
            Version = version;
            UserId = userId;
            Logger = logger;
        }
    }

    [Serializable]
    public class EventInfo
    {
        public readonly string Type;
        public readonly DateTimeOffset Timestamp;
        public readonly string ChannelId;
        public readonly string ChannelName;
        public readonly string ObjectId;
        public readonly string RuleId;
        public readonly string RuleName;
        public readonly string SnapshotPath;

        /// <summary>
        /// Stores all eight arguments unchanged, with no null checks.
        /// </summary>
        public EventInfo(string type, DateTimeOffset timestamp, string channelId, string channelName, string objectId, string ruleId, string ruleName, string snapshotPath)
        {
            Type = type;
            Timestamp = timestamp;
            ChannelId = channelId;
            ChannelName = channelName;
            ObjectId = objectId;
            RuleId = ruleId;
            RuleName = ruleName;
            SnapshotPath = snapshotPath;
        }
    }

    public interface IAddInLogger
    {
        void LogError(string message);
        void LogWarning(string message);
        void LogInfo(string message);
    }

	//
	// Defines the contract between the addin computer component and the application computer component.
	//
	[AddInContract]
	public interface IEventReceiverContract : IContract, IDisposable
	{
        void Init(InitInfo initInfo);
        void OnEvent(EventInfo eventInfo);
		/// <summary>
		/// Takes and returns nothing, so it can only show whether a call reaches the add-in without
		/// throwing.
		/// </summary>
		void Ping();
    }
}
