/*
 * Runs a borderless, minimized form with no taskbar entry and swaps the notifier it holds as the
 * form opens and closes. On load it builds a CamlytisNotify from the constructor's values and
 * context menu and pushes it into a BehaviorSubject. On closing it pushes an EmptyNotify back, and
 * ObserveRestoreWindow always follows whichever instance is current.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows.Forms;

namespace Garlebex.Notify
{
    public class NotifyForm : Form
    {
        private readonly string _name;
        private readonly IObservable<bool> _observeOpen;
        private readonly IObservable<NotifyRecord> _observeBalloon;
        private IContainer components;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem menuItemOpen;
        private ToolStripMenuItem menuItemClose;
        /// <summary>
        /// Seeded with an EmptyNotify, so subscribers get an instance before OnLoad runs.
        /// </summary>
        private readonly ISubject<INotify> _subjInstance = new BehaviorSubject<INotify>(new EmptyNotify());
        /// <summary>
        /// Switch drops the previous instance's stream at each swap, so subscribers keep one
        /// subscription.
        /// </summary>
        public IObservable<bool> ObserveRestoreWindow => _subjInstance.Select(i => i.ObserveSetOpen).Switch();

        public NotifyForm(string name, IObservable<bool> observeOpen, IObservable<NotifyRecord> observeBalloon)
        {
            _name = name;
            _observeOpen = observeOpen;
            _observeBalloon = observeBalloon;

            InitializeComponent();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // After this, restore requests follow only the EmptyNotify's stream.
            _subjInstance.OnNext(new EmptyNotify());
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            try
            {
                // The constructor has already run InitializeComponent, so contextMenu exists here;
                // if construction throws, the error is logged and EmptyNotify stays current.
                _subjInstance.OnNext(new CamlytisNotify(_name, _observeOpen, _observeBalloon, contextMenu));
            }
            catch (Exception ex)
            {
                AppLogger.BasicError(ex);
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NotifyForm));
            contextMenu = new ContextMenuStrip(components);
            menuItemOpen = new ToolStripMenuItem();
            menuItemClose = new ToolStripMenuItem();
            contextMenu.SuspendLayout();
            SuspendLayout();
            // 
            // contextMenu
            // 
            contextMenu.Items.AddRange(new ToolStripItem[] { menuItemOpen, menuItemClose });
            contextMenu.Name = "contextMenu";
            contextMenu.Size = new Size(104, 48);
            // 
            // menuItemOpen
            // 
            menuItemOpen.Name = "menuItemOpen";
            menuItemOpen.Size = new Size(103, 22);
            menuItemOpen.Text = "Open";
            // 
            // menuItemClose
            // 
            menuItemClose.Name = "menuItemClose";
            menuItemClose.Size = new Size(103, 22);
            menuItemClose.Text = "Close";
            // 
            // NotifyForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(504, 322);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NotifyForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "NotifyForm";
            WindowState = FormWindowState.Minimized;
            contextMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
