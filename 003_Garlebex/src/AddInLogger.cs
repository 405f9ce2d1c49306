using Garlebex.AddIns.EventReceiverHVAs;

namespace Garlebex
{
    /// <summary>Hands the add-ins' log lines to the program's basic log.</summary>
    public class AddInLogger : IAddInLogger
    {
        public void LogError(string message) => AppLogger.BasicError("Add-in: " + message);

        public void LogWarning(string message) => AppLogger.BasicWarn("Add-in: " + message, null);

        public void LogInfo(string message) => AppLogger.BasicInfo("Add-in: " + message);
    }
}
