/*
 * Bundles a version, a user id and a logger, set once by the constructor into readonly fields.
 */
namespace Garlebex.AddIns.EventReceiverHVAs
{
    public class InitInfo

    {

        public readonly string Version;

        public readonly string UserId;

        public readonly IAddInLogger Logger;

        /// <summary>
        /// Arguments are stored unchecked, so Logger may be null.
        /// </summary>
        public InitInfo(string version, string userId, IAddInLogger logger)

        {

            Version = version;

            UserId = userId;

            Logger = logger;

        }

    }

}
