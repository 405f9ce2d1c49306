/*
 * User control that appears only when the license is TrlExp and opens the configured purchase link
 * when clicked.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using Garlebex.Core.License;
using Garlebex.Properties;

namespace Garlebex.Controls
{
	public partial class NotAvailableControl : UserControl
	{
		public Visibility Visible
		{
			get
			{
				// Every other license value collapses the control, so it takes no layout space.
				if (LicenseManager.Instance.License == LicenseManager.LiTypes.TrlExp)
					return Visibility.Visible;
				return Visibility.Collapsed;
			}
		}

		public NotAvailableControl()
		{
			InitializeComponent();
		}

		private void BuyPremium_Click(object sender, RoutedEventArgs e)
		{
			Process.Start(Properties.Settings.Default.BuyPremiumLink);
		}
	}
}
