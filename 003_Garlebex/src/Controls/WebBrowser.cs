using System.Windows.Controls;

namespace Garlebex.Controls
{
    /// <summary>
    /// Shows a web page or HTML text in the browser it holds.
    /// </summary>
    public class WebBrowser : UserControl
    {
        public WebBrowser()
        {
            Content = browser = new System.Windows.Controls.WebBrowser();
        }

        public readonly System.Windows.Controls.WebBrowser browser;
    }
}
