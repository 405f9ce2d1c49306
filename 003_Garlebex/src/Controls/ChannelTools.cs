using System.Windows.Controls;

namespace Garlebex.Controls
{
    /// <summary>The place for a tile's tools, shown over its top right corner while the pointer is on it.</summary>
    public class ChannelTools : UserControl
    {
    }
}
