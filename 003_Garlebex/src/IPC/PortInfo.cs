/*
 * Two fixed port numbers for IPC, 9010 and 9011.
 */
namespace Garlebex.IPC
{
    public static class PortInfo
    {
        public const int Port1 = 9010;
        public const int Port2 = 9011;
    }
}
