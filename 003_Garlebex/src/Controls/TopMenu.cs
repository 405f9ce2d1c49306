using System;
using System.Windows.Controls;
using Garlebex.Controls.License;
using Garlebex.Core;
using Garlebex.Helper;
using Telerik.Windows.Controls;

namespace Garlebex.Controls
{
    /// <summary>The main window's menu: program settings, panel layouts, licence activation and help.</summary>
    public class TopMenu : UserControl
    {
        public enum LayoutTypes { Sixtyfour, Sixteen, Nine, Four, Vertical }

        public event Action<LayoutTypes> LayoutChanged = delegate { };

        private readonly Engine _engine;

        public TopMenu(Engine engine)
        {
            _engine = engine;
            var layouts = Item("Layout", null);
            foreach (var layout in new[] { Tuple.Create("1x2", LayoutTypes.Vertical), Tuple.Create("2x2", LayoutTypes.Four),
                         Tuple.Create("3x3", LayoutTypes.Nine), Tuple.Create("4x4", LayoutTypes.Sixteen), Tuple.Create("8x8", LayoutTypes.Sixtyfour) })
            {
                var item = new MenuItem { Header = layout.Item1 };
                item.Click += (s, e) => LayoutChanged(layout.Item2);
                layouts.Items.Add(item);
            }
            var menu = new Menu();
            menu.Items.Add(Item("Settings", () => Open(new GlobalSettings(_engine.Config), "Settings")));
            menu.Items.Add(layouts);
            menu.Items.Add(Item("Activate licence", () => Open(new ActivateLicense(), "UpgradeLicense")));
            menu.Items.Add(Item("Help", () => Helpers.OpenHelpLink()));
            Content = menu;
        }

        private static MenuItem Item(string header, Action click)
        {
            var item = new MenuItem { Header = header };
            if (click != null)
                item.Click += (s, e) => click();
            return item;
        }

        private void Open(object content, string headerKey)
        {
            var window = new RadWindowControl(this)
            {
                Content = content,
                Header = (string)FindResource(headerKey),
                Owner = Helpers.FindAnchestor<RadWindow>(this),
            };
            Helpers.TelerikCloseHack(window);
            window.ShowDialog();
        }
    }
}
