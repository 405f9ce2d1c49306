/*
 * Declares a logging sink with error, warning and info levels, each taking a plain string message.
 */
namespace Garlebex.AddIns.EventReceiverHVAs
{
	public interface IAddInLogger

    {

        void LogError(string message);

        void LogWarning(string message);

        void LogInfo(string message);

    }

}
