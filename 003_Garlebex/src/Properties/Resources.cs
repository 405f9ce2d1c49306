using System.Drawing;

namespace Garlebex.Properties
{
    /// <summary>The program's embedded images that Windows Forms code uses.</summary>
    internal static class Resources
    {
        /// <summary>The notification-area icon.</summary>
        internal static Icon tray_icon => new Icon(typeof(Resources).Assembly.GetManifestResourceStream("Garlebex.Resources.tray_icon.ico"));
    }
}
