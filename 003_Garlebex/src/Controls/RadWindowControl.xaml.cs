/*
 * A Telerik RadWindow whose constructor loads its XAML content and sets the given ContentControl
 * as its Owner.
 */
using System.Windows.Controls;

namespace Garlebex.Controls
{
    /// <summary>
    /// Interaction logic for RadWindowControl.xaml
    /// </summary>
    public partial class RadWindowControl : Telerik.Windows.Controls.RadWindow
    {
        public RadWindowControl(ContentControl owner)
        {
            this.InitializeComponent();
            this.Owner = owner;
        }
    }
}
