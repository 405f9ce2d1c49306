using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Garlebex.Controls;
using Garlebex.Core;
using Garlebex.Helper;
using Telerik.Windows.Controls;

namespace Garlebex
{
    /// <summary>
    /// The main window's shell: puts the top menu, the discovered cameras and the channels panel
    /// into the window, carries out every action the tiles ask for, and tells the tiles when to
    /// stop drawing and when the program closes.
    /// </summary>
    public class CommandManager : IDisposable
    {
        public enum RenderDisableReason { ChannelMaximize, WindowMinimized }

        public delegate void RenderChangedHandler(RenderDisableReason[] reasons);

        public static event RenderChangedHandler OnRenderChanged = delegate { };

        public static event Action OnAppClosing = delegate { };

        private readonly Engine _engine;
        private readonly ChannelsPanel _panel;
        private readonly HashSet<RenderDisableReason> _reasons = new HashSet<RenderDisableReason>();
        /// <summary>The open archive and statistics windows, by tile and by the action that closes them.</summary>
        private readonly Dictionary<Tuple<ChannelControl, ChannelControl.Actions>, RadWindowControl> _viewers =
            new Dictionary<Tuple<ChannelControl, ChannelControl.Actions>, RadWindowControl>();

        public CommandManager(ContentControl content, Engine engine)
        {
            _engine = engine;
            _panel = new ChannelsPanel(engine);
            var topMenu = new TopMenu(engine);
            topMenu.LayoutChanged += _panel.ChangeLayout;
            var cameras = new DiscoveredCameras { Engine = engine };
            DockPanel.SetDock(topMenu, Dock.Top);
            DockPanel.SetDock(cameras, Dock.Left);
            var shell = new DockPanel();
            shell.Children.Add(topMenu);
            shell.Children.Add(cameras);
            shell.Children.Add(_panel);
            content.Content = shell;

            ChannelControl.OnAction += OnChannelAction;
            CameraMapControl.OnAction += OnCameraMapAction;
            HeatMapControl.OnAction += OnHeatMapAction;
        }

        private async void OnChannelAction(ChannelControl ctl, ChannelControl.Actions action)
        {
            var channel = ctl.VideoChannel;
            switch (action)
            {
                case ChannelControl.Actions.Remove:
                    _engine.RemoveVideoChannel(channel);
                    channel.Dispose();
                    break;
                case ChannelControl.Actions.ChannelSettings: _panel.OpenSettings(channel, ChannelSettings.Tabs.Channel); break;
                case ChannelControl.Actions.RecordingSettings: _panel.OpenSettings(channel, ChannelSettings.Tabs.Recording); break;
                case ChannelControl.Actions.VideoAnalytics: _panel.OpenSettings(channel, ChannelSettings.Tabs.VideoAnalytics); break;
                case ChannelControl.Actions.Calibration: _panel.OpenSettings(channel, ChannelSettings.Tabs.Calibration); break;
                case ChannelControl.Actions.Heatmap: _panel.OpenSettings(channel, ChannelSettings.Tabs.Heatmap); break;
                case ChannelControl.Actions.Trackmap: _panel.OpenSettings(channel, ChannelSettings.Tabs.Trackmap); break;
                case ChannelControl.Actions.Statistics:
                    ShowViewer(ctl, ChannelControl.Actions.StatisticsClose, () => new StatisticsViewer(ctl), viewer => viewer.Title);
                    break;
                case ChannelControl.Actions.Archive:
                    ShowViewer(ctl, ChannelControl.Actions.ArchiveClose, () => new ArchiveViewer(ctl, _engine.ArchiveManager), viewer => viewer.Title);
                    break;
                case ChannelControl.Actions.StatisticsClose:
                case ChannelControl.Actions.ArchiveClose:
                    if (_viewers.TryGetValue(Tuple.Create(ctl, action), out var window))
                        window.Close();
                    break;
                case ChannelControl.Actions.Reconnect:
                    await channel.Restart(true);
                    break;
                case ChannelControl.Actions.Maximize:
                case ChannelControl.Actions.Minimize:
                    channel.Maximized = action == ChannelControl.Actions.Maximize;
                    SetReason(RenderDisableReason.ChannelMaximize, channel.Maximized);
                    break;
            }
        }

        /// <summary>Opens a tile's archive or statistics once; closing the window lets the viewer go.</summary>
        private void ShowViewer<T>(ChannelControl ctl, ChannelControl.Actions closeAction, Func<T> create, Func<T, string> title) where T : UserControl, IDisposable
        {
            var key = Tuple.Create(ctl, closeAction);
            if (_viewers.ContainsKey(key))
                return;
            var viewer = create();
            var window = new RadWindowControl(_panel)
            {
                Content = viewer,
                Header = title(viewer),
                Width = 800,
                Height = 600,
                Owner = Helpers.FindAnchestor<RadWindow>(_panel),
            };
            window.Closed += (a, b) =>
            {
                _viewers.Remove(key);
                viewer.Dispose();
            };
            _viewers[key] = window;
            window.Show();
        }

        private void OnCameraMapAction(CameraMapControl ctl, CameraMapControl.Actions action)
        {
            if (action == CameraMapControl.Actions.Settings)
                _panel.OpenCameraMapSettings(ctl);
            else
                _engine.CameraMaps.Remove(ctl.Map);
        }

        private void OnHeatMapAction(HeatMapControl ctl, HeatMapControl.Actions action)
        {
            if (action == HeatMapControl.Actions.Settings)
                _panel.OpenHeatmapPlanSettings(ctl);
            else if (action == HeatMapControl.Actions.Remove)
                _engine.HeatmapPlans.Remove(ctl.HeatmapPlan);
        }

        public void FireWindowStatus(bool minimized)
        {
            SetReason(RenderDisableReason.WindowMinimized, minimized);
        }

        private void SetReason(RenderDisableReason reason, bool on)
        {
            if (on)
                _reasons.Add(reason);
            else
                _reasons.Remove(reason);
            OnRenderChanged(_reasons.ToArray());
        }

        public void Dispose()
        {
            ChannelControl.OnAction -= OnChannelAction;
            CameraMapControl.OnAction -= OnCameraMapAction;
            HeatMapControl.OnAction -= OnHeatMapAction;
            foreach (var window in _viewers.Values.ToList())
                window.Close();
            OnAppClosing();
        }
    }
}
