/*
 * Signature for handlers taking a sender and NodeChangedEventArgs.
 */
namespace Garlebex.Core.Discovery
{
    public delegate void NodeChangedEventHandler(object sender, NodeChangedEventArgs e);
}
