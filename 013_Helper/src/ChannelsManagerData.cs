/*
 * Carries the licence channel limit that PermissionManager.Start reads; 0 means no limit.
 */
namespace Helper
{
    public class ChannelsManagerData
    {
        public int count;
    }
}
