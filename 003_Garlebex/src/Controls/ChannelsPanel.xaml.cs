/*
 * Lets the user place video channels, camera maps and heatmap plans on a canvas panel, and opens
 * their settings windows. A camera dropped onto the panel or clicked in the discovery list becomes
 * a new channel. The panel first searches for a free spot that Engine.ValidateChannelPosition
 * accepts. If none is found, it packs everything into a 4x4 grid and places the new item after the
 * bottom-right item. Positions and sizes are stored as fractions of the panel size. Pixel values
 * are converted with ConvertToRelative, and SizeChangedHlr reapplies sizes when the panel is
 * resized.
 */
using Garlebex.Core;
using Garlebex.Core.License;
using Garlebex.Helper;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Telerik.Windows.Controls;
using UserControl = System.Windows.Controls.UserControl;
using WinForms = System.Windows.Forms;

namespace Garlebex.Controls
{
	/// <summary>
	/// Interaction logic for ChannelsPanel.xaml
	/// </summary>
	public partial class ChannelsPanel : UserControl
	{
		/// <summary>
		/// Last panel size seen by SizeChangedHlr; being static, it is shared by every
		/// ChannelsPanel instance.
		/// </summary>
		public static Size ActualSize;
		/// <summary>
		/// Raised by AddCamera_Click with null sender and null args.
		/// </summary>
		public static event EventHandler OnChannelAddManual = null;
		public static readonly DependencyProperty EngineProperty = DependencyProperty.Register("Engine", typeof(Engine), typeof(ChannelsPanel), new PropertyMetadata(null));
		public Engine Engine
		{
			get { return (Engine)GetValue(EngineProperty); }
			set { SetValue(EngineProperty, value); }
		}

		public ChannelsPanel(Engine engine)
		{
			// Engine is assigned before InitializeComponent, so anything built by
			// InitializeComponent that reads Engine already finds it set.
			Engine = engine;
			InitializeComponent();

			DiscoveryPreviewItem.OnVideoDeviceClick += (v) =>
			{
				//Reset position to 0
				Canvas.SetLeft(positionRect, 0);
				// Putting positionRect at the top-left makes FindOptimalChannelPos start its scan
				// from the panel origin rather than from a stale drag position.
				Canvas.SetTop(positionRect, 0);
				// The device is cloned, so the new channel does not share its VideoDevice with the
				// discovery list item.
				CreateChannel((VideoDevice)v.Clone());
			};
			var width = Properties.Settings.Default.RecentWidth;
			RecentColumn.Width = new GridLength(width);
			splitter.DragDelta += Splitter_DragDelta;
		}

		private void Splitter_DragDelta(object sender, DragDeltaEventArgs e)
		{
			// Dragging the splitter to the right (positive HorizontalChange) narrows the recent
			// column, and dragging left widens it. The result is clamped to the range 0 to
			// ActualWidth and saved to settings on every drag step.
			var newwidth = RecentControl.ActualWidth - e.HorizontalChange;
			newwidth = Math.Min(ActualWidth, Math.Max(0, newwidth));
			RecentColumn.Width = new GridLength(newwidth);
			Properties.Settings.Default.RecentWidth = newwidth;
			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Result of FindOptimalChannelPos; Resized is true when the panel had to be reorganized
		/// into a grid to make room.
		/// </summary>
		private class PointPosition
		{
			public System.Windows.Point Position { get; }
			public bool Resized { get; }
			public PointPosition(System.Windows.Point point, bool resized)
			{
				Position = point;
				Resized = resized;
			}
		}


		/// <summary>
		/// Uses positionRect's canvas location as the starting rectangle and the default size
		/// scaled to pixels as the footprint. It then scans for free space in 3-pixel steps. If
		/// nothing fits, the fallback reorganizes into 4x4 and returns a point of (int.MinValue,
		/// int.MinValue) when still no place exists; callers test for exactly that point.
		/// </summary>
		private PointPosition FindOptimalChannelPos()
		{
			var sz = VideoPanelObjectPositioning.GetDefaultSize();
			var singlewidth = sz.Width * ActualWidth;
			var singleheight = sz.Height * ActualHeight;
			var pos = new System.Windows.Point(Canvas.GetLeft(positionRect), Canvas.GetTop(positionRect));
			var rect = new Rect(pos.ConvertToRelative(true), new Size(singlewidth, singleheight).ConvertToRelative(true));

			Func<PointPosition> reorganizePanel = () =>
			{
				Reorganize(4, 4);
				var pos2 = FindPosition(4, 4);
				if (pos2 == null)
				{
					Helpers.ShowErrorPopup((string)FindResource("NowherePlaceChannel"), Helpers.FindAnchestor<RadWindow>(this));
				}
				return new PointPosition(pos2 ?? new System.Windows.Point(int.MinValue, int.MinValue), true);
			};
			//First iteration on small step
			var position = FindPosition(singlewidth, singleheight, 3, rect);
			if (position != null) { return new PointPosition(position.Value, false); }
			else
				return reorganizePanel();
		}

		/// <summary>
		/// Scans column by column from the top-left, with x in the outer loop, and returns the
		/// first relative location the engine validates with both flags true. Each probe uses a
		/// newly generated Guid as the id. Rect is a struct, so moving pos.Location here does not
		/// change the caller's rectangle. Loop bounds are in pixels, while the returned location is
		/// relative.
		/// </summary>
		private System.Windows.Point? FindPosition(double width, double height, int step, Rect pos)
		{
			//Scan free space in panel
			for (var x = 0; x < ActualWidth - width; x += step)
			{
				for (var y = 0; y < ActualHeight - height; y += step)
				{
					pos.Location = new System.Windows.Point(x, y).ConvertToRelative(true);
					var ad = Engine.ValidateChannelPosition(pos, Guid.NewGuid());
					if (ad.Item1 && ad.Item2)
					{
						return pos.Location;
					}
				}
			}
			return null;
		}
		/// <summary>
		/// Picks the item whose top-left pixel coordinates have the largest product x*y, taken as
		/// the last after an ascending sort. It returns a relative point next to that item. With no
		/// channels it returns null.
		/// </summary>
		private System.Windows.Point? FindPosition(int xcount, int ycount)
		{
			double singlewidth = Math.Round(ActualWidth / xcount - 1);
			double singleheight = Math.Round(ActualHeight / ycount - 1);
			var size = new System.Windows.Point(singlewidth, singleheight).ConvertToRelative(true);
			var guid = Guid.NewGuid();
			//Start from farest point
			// Find ending point
			var last = (from i in Engine.VideoChannels
						orderby new System.Windows.Point(i.Positioning.Position.X * ActualWidth, i.Positioning.Position.Y * ActualHeight).X * new System.Windows.Point(i.Positioning.Position.X * ActualWidth, i.Positioning.Position.Y * ActualHeight).Y
						select i).LastOrDefault();
			if (last == null)
			{
				return null;
			}
			var x1 = last.Positioning.Position.X;
			var x2 = last.Positioning.Position.X + last.Positioning.Size.X;

			var y1 = last.Positioning.Position.Y;
			var y2 = last.Positioning.Position.Y + last.Positioning.Size.Y;
			var bottomrightnn = new System.Windows.Point(x2 * ActualWidth, y2 * ActualHeight);
			var rightspace = ActualWidth - bottomrightnn.X;
			// Example on an 800x600 panel: the last item is at (0.5, 0.5) with size (0.25, 0.25).
			// Its corner is at (600, 450), giving rightspace 200 and bottomspace 150. Since
			// rightspace is larger, the result is (0.75, 0.5).
			var bottomspace = ActualHeight - bottomrightnn.Y;
			//Free place near
			if (rightspace < 100 && bottomspace < 50)
			{
				return null;
			}
			else
			{
				// With more room to the right, the item goes beside the last one at the same top;
				// otherwise it starts a new line at the left edge, just below the last item.
				return rightspace > bottomspace ? new System.Windows.Point(x2, y1) : new System.Windows.Point(0, y2);
			}
		}
		private void Panel_Drop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent("Camera"))
			{
				// The "Camera" drag format carries the DiscoveryPreviewItem being dragged.
				var item = e.Data.GetData("Camera") as DiscoveryPreviewItem;

				//When drop camera create video channel
				CreateChannel((VideoDevice)item.VideoDevice.Clone());
			}
			//When drop then hide rectangle
			positionRect.Visibility = Visibility.Hidden;
		}

		/// <summary>
		/// Steps run in a fixed order: analytics, the password prompt, and the premium check for
		/// folders. Next come the position search and the file or folder selection, where a cancel
		/// returns before the channel is added. Then the channel is added, the webcam is removed
		/// from the discovered devices, and the config wizard is shown.
		/// </summary>
		private void CreateChannel(VideoDevice device)
		{
			UsageAnalyticsExtensions.UsageAnalyticsSessionEvent(this, new Dictionary<string, string>() { { "DeviceType", device.type.ToString() } }, "CreateChannel");

			if (!Helpers.ShowSettingsPasswordPrompt(this))
			{
				return;
			}
			if (device.type == VideoDevice.Type.Folder && LicenseManager.Instance.License != LicenseManager.LiTypes.Prm)
			{
				Helpers.PremiumFeature(this);
				return;
			}
			var ad = FindOptimalChannelPos();
			if (ad.Position != new System.Windows.Point(int.MinValue, int.MinValue))
			{

				var videoChannel = new VideoChannel(device, Engine.EventNotifier);
				videoChannel.Positioning = new VideoPanelObjectPositioning(videoChannel.Id)
				{
					CorrectPos = new VideoPanelObjectPositioning.CorrectPosition(Engine.ValidateChannelPosition),
					Position = ad.Position
				};
				if (videoChannel.VideoDevice.type == VideoDevice.Type.File)
				{
					// The position is already found, but nothing is added to the Engine unless the
					// user picks a file.
					if (!Browse_File(videoChannel.VideoDevice, null))
					{
						return;
					}
				}
				if (videoChannel.VideoDevice.type == VideoDevice.Type.Folder)
				{
					if (!Browse_Folder(videoChannel.VideoDevice, null))
					{
						return;
					}
				}
				Engine.AddVideoChannel(videoChannel);
				//Remove camera when ready
				if (videoChannel.VideoDevice.type == VideoDevice.Type.Webcam)
				{
					// Removes the discovered device whose streamUri matches the new channel's
					// device, so it no longer appears as available.
					Engine.VideoDevices.Remove(Engine.VideoDevices.Where(d => d.streamUri == device.streamUri).FirstOrDefault());
				}
				var msettings = new RadWindowControl(this)
				{
					Content = new Channel.ConfigWizard(videoChannel),
					Header = (string)FindResource("ChannelWizard"),
					Owner = Helpers.FindAnchestor<RadWindow>(this),
				};

				// If the position came from the 4x4 fallback, the grid is rebuilt again so the
				// newly added channel takes its cell.
				if (ad.Resized)
					Reorganize(4, 4);
				Helpers.TelerikCloseHack(msettings);
				UsageAnalyticsExtensions.UsageAnalyticsContentPageEnterExitOnClosed(msettings);
				positionRect.Visibility = Visibility.Collapsed;
				msettings.ShowDialog();
			}

		}
		/// <summary>
		/// sender must be the VideoDevice to update. streamUri changes only when the dialog is
		/// confirmed, and the return value says whether it was.
		/// </summary>
		private bool Browse_File(object sender, RoutedEventArgs e)
		{
			var key = (VideoDevice)sender;
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.DefaultExt = ".mp4";
			// The filter joins the extensions as *a;*b; after the "VideoFile" resource label.
			dialog.Filter = (string)FindResource("VideoFile") + "|*" + string.Join(";*", Helpers.supportedFileExtensions) + ";";
			var result = dialog.ShowDialog();
			if (result == true)
			{
				var path = dialog.FileName;
				key.streamUri = path;
			}
			return result == true;
		}
		private bool Browse_Folder(object sender, RoutedEventArgs e)
		{
			var key = (VideoDevice)sender;
			WinForms.FolderBrowserDialog dialog = new WinForms.FolderBrowserDialog();
			dialog.Description = (string)FindResource("VideoFolder") + " (" + string.Join(", ", Helpers.supportedFileExtensions) + ")";
			var result = dialog.ShowDialog();
			if (result == WinForms.DialogResult.OK)
			{
				key.streamUri = dialog.SelectedPath;
			}
			return result == WinForms.DialogResult.OK;
		}

		/// <summary>
		/// Moves the preview rectangle under the cursor while a camera is dragged. The rectangle is
		/// sized once, when it turns visible, from the default relative size converted to pixels.
		/// </summary>
		private void Panel_DragMove(object sender, DragEventArgs e)
		{
			if (!e.Data.GetDataPresent("Camera")) { return; }

			System.Windows.Point DropPosition = e.GetPosition(this.canvas);

			if (positionRect.Visibility == Visibility.Hidden)
			{
				positionRect.Width = VideoPanelObjectPositioning.GetDefaultSize().ConvertToRelative(false).Width;
				positionRect.Height = VideoPanelObjectPositioning.GetDefaultSize().ConvertToRelative(false).Height;
				positionRect.Visibility = Visibility.Visible;
			}

			var pos = new System.Windows.Point(Math.Max(0, DropPosition.X), Math.Max(0, DropPosition.Y));
			// Clamps the rectangle so it never extends past the right or bottom edge of the panel.
			pos = new System.Windows.Point(Math.Min(pos.X, this.ActualWidth - positionRect.Width), Math.Min(pos.Y, this.ActualHeight - positionRect.Height));
			Canvas.SetTop(positionRect, pos.Y);
			Canvas.SetLeft(positionRect, pos.X);
		}

		/// <summary>
		/// Stores the new size first, then reassigns each item's unchanged Size and Maximized
		/// values, so their setters run again against the new ActualSize.
		/// </summary>
		private void SizeChangedHlr(object sender, SizeChangedEventArgs e)
		{
			ActualSize = e.NewSize;
			foreach (var channel in Engine.VideoChannels)
			{
				channel.Positioning.Size = new System.Windows.Point(channel.Positioning.Size.X, channel.Positioning.Size.Y);
				channel.Maximized = channel.Maximized;
			}
			foreach (var channel in Engine.Config.CameraMapConfigs)
			{
				channel.Positioning.Size = new System.Windows.Point(channel.Positioning.Size.X, channel.Positioning.Size.Y);
			}
			foreach (var channel in Engine.Config.HeatmapPlanConfigs)
			{
				channel.Positioning.Size = new System.Windows.Point(channel.Positioning.Size.X, channel.Positioning.Size.Y);
			}
		}

		public void OpenSettings(VideoChannel channel, ChannelSettings.Tabs tab = ChannelSettings.Tabs.Channel)
		{
			var msettings = new RadWindowControl(this)
			{
				Content = new ChannelSettings(channel, tab),
				Header = channel.VideoDevice.Name + " > " + (string)FindResource("Settings"),
				Owner = Helpers.FindAnchestor<RadWindow>(this),
			};
			Helpers.TelerikCloseHack(msettings);
			UsageAnalyticsExtensions.UsageAnalyticsContentPageEnterExitOnClosed(msettings);
			msettings.ShowDialog();
		}
		/// <summary>
		/// A null map means editing mapCtl's existing plan. A given map means adding a new one, and
		/// only in that case is the config list passed to the view.
		/// </summary>
		public void OpenHeatmapPlanSettings(HeatMapControl mapCtl, HeatmapPlanConfig map = null)
		{
			var isAddView = true;
			if (map == null)
			{
				map = mapCtl.HeatmapPlan;
				isAddView = false;
			}
			var msettings = new RadWindowControl(this)
			{
				Content = new AddHeatMapView(map, Engine.VideoChannels, isAddView ? Engine.Config.HeatmapPlanConfigs : null),
				Header = (string)FindResource("HeatmapSettings"),
				Width = 640,
				Height = 480,
				ResizeMode = System.Windows.ResizeMode.CanResize
			};

			Helpers.TelerikCloseHack(msettings);
			msettings.ShowDialog();
		}
		/// <summary>
		/// Follows the same edit/add convention as OpenHeatmapPlanSettings, but for camera maps.
		/// </summary>
		public void OpenCameraMapSettings(CameraMapControl mapCtl, CameraMapConfig map = null)
		{
			var isAddView = true;
			if (map == null)
			{
				map = mapCtl.Map;
				isAddView = false;
			}
			var msettings = new RadWindowControl(this)
			{
				Content = new AddCameraMapView(map, Engine.VideoChannels, isAddView ? Engine.Config.CameraMapConfigs : null),
				Header = (string)FindResource("MapSettings"),
				Width = 640,
				Height = 480,
				ResizeMode = System.Windows.ResizeMode.CanResize
			};

			Helpers.TelerikCloseHack(msettings);
			msettings.ShowDialog();
		}

		private void AddCamera_Click(object sender, RoutedEventArgs e)
		{
			if (OnChannelAddManual != null)
				OnChannelAddManual(null, null);
		}
		#region Canvas options

		/// <summary>
		/// Starts the free-space search at the mouse position, then opens the settings view in add
		/// mode for a new heatmap plan.
		/// </summary>
		private void AddHeatMapPlan_Click(object sender, RoutedEventArgs e)
		{
			var pos = Mouse.GetPosition(this.canvas);
			Canvas.SetLeft(positionRect, pos.X);
			Canvas.SetTop(positionRect, pos.Y);

			var ad = FindOptimalChannelPos();
			if (ad.Position != new System.Windows.Point(int.MinValue, int.MinValue))
			{
				var heatMapPlan = new HeatmapPlanConfig();
				heatMapPlan.Positioning = new VideoPanelObjectPositioning(heatMapPlan.Id)
				{
					CorrectPos = new VideoPanelObjectPositioning.CorrectPosition(Engine.ValidateChannelPosition),
					Position = ad.Position
				};
				OpenHeatmapPlanSettings(null, heatMapPlan);
			}
		}

		/// <summary>
		/// Works like AddHeatMapPlan_Click, but creates a camera map.
		/// </summary>
		private void AddFloorPlan_Click(object sender, RoutedEventArgs e)
		{
			var pos = Mouse.GetPosition(this.canvas);
			Canvas.SetLeft(positionRect, pos.X);
			Canvas.SetTop(positionRect, pos.Y);

			var ad = FindOptimalChannelPos();
			if (ad.Position != new System.Windows.Point(int.MinValue, int.MinValue))
			{
				var cameraMap = new CameraMapConfig();
				cameraMap.Positioning = new VideoPanelObjectPositioning(cameraMap.Id)
				{
					CorrectPos = new VideoPanelObjectPositioning.CorrectPosition(Engine.ValidateChannelPosition),
					Position = ad.Position
				};
				OpenCameraMapSettings(null, cameraMap);
			}
		}
		/// <summary>
		/// Maps a layout choice to a grid of columns by rows; Vertical is one column with two rows.
		/// </summary>
		public void ChangeLayout(TopMenu.LayoutTypes layoutTypes)
		{
			switch (layoutTypes)
			{
				case TopMenu.LayoutTypes.Sixtyfour: Reorganize(8, 8); break;
				case TopMenu.LayoutTypes.Sixteen: Reorganize(4, 4); break;
				case TopMenu.LayoutTypes.Nine: Reorganize(3, 3); break;
				case TopMenu.LayoutTypes.Four: Reorganize(2, 2); break;
				case TopMenu.LayoutTypes.Vertical: Reorganize(1, 2); break;
			}
		}

		/// <summary>
		/// Items are numbered in a fixed order: video channels first, then camera maps, then
		/// heatmap plans. They fill the grid row by row, and each cell is made 0.001 smaller than
		/// its slot in both directions. If cols*maxrows is smaller than the item count, an error
		/// popup is shown and nothing moves.
		/// </summary>
		private void Reorganize(int cols, int maxrows = -1)
		{

			int current_col = 0;
			int current_row = 0;

			int totalChannels = Engine.VideoChannels.Count + Engine.CameraMaps.Count + Engine.HeatmapPlans.Count;
			if (cols * maxrows < totalChannels)
			{
				Helpers.ShowErrorPopup((string)FindResource("ManyChannelLayout"), Helpers.FindAnchestor<RadWindow>(this));
				return;
			}
			//Calculate rows
			var maxrow = totalChannels % cols == 0 ? 1.0 / (totalChannels / cols) : 1.0 / (int)((totalChannels / (double)cols) + 1);
			// A non-negative maxrows overrides the computed row height. Example: with 5 items on a
			// 4x4 grid, each row is 1/4 high rather than 1/2. Item 4 then lands at (0, 0.25) with
			// size (0.249, 0.249).
			maxrow = maxrows < 0 ? maxrow : 1.0 / maxrows;
			var maxcol = 1.0 / cols;
			var continue_ = true;
			//Set row
			for (current_row = 0; continue_; current_row++)
			{

				for (current_col = 0; current_col < cols; current_col++)
				{
					// With zero items, index 0 already exceeds totalChannels - 1, so the loop ends
					// at once.
					int index = (current_row * cols) + current_col;

					//If reach end stop
					if (index > totalChannels - 1)
					{
						continue_ = false;
						break;
					}
					//Set correct position and size
					if (index < Engine.VideoChannels.Count)
					{
						// CorrectPos is cleared while the position and size are set and then
						// restored. This keeps the setters from re-validating a grid placement
						// that may be mid-move.
						Engine.VideoChannels[index].Positioning.CorrectPos = null;
						Engine.VideoChannels[index].Positioning.Position = new System.Windows.Point(current_col * maxcol, current_row * maxrow);
						Engine.VideoChannels[index].Positioning.Size = new System.Windows.Point(maxcol - 0.001, maxrow - 0.001);
						//Back correct position
						Engine.VideoChannels[index].Positioning.CorrectPos = new VideoPanelObjectPositioning.CorrectPosition(Engine.ValidateChannelPosition);
					}
					else
					{
						var index2 = index - Engine.VideoChannels.Count;
						VideoPanelObjectPositioning pObj = null;
						// Example with 3 channels and 2 camera maps: index 4 gives index2 1, which
						// is CameraMaps[1]. Index 5 gives index2 2, which is past the camera maps,
						// so it becomes HeatmapPlans[0].
						if (Engine.CameraMaps.Count < (index2 + 1))
						{
							index2 -= Engine.CameraMaps.Count;
							pObj = Engine.HeatmapPlans[index2].Positioning;
						}
						else
						{
							pObj = Engine.CameraMaps[index2].Positioning;
						}
						//Set correct position and size
						pObj.CorrectPos = null;
						pObj.Position = new System.Windows.Point(current_col * maxcol, current_row * maxrow);
						pObj.Size = new System.Windows.Point(maxcol - 0.001, maxrow - 0.001);
						//Back correct position
						pObj.CorrectPos = new VideoPanelObjectPositioning.CorrectPosition(Engine.ValidateChannelPosition);
					}
				}
			}
		}
		/// <summary>
		/// Each Arrange click handler forwards a fixed layout to ChangeLayout.
		/// </summary>
		private void Arrange1x2Click(object sender, RoutedEventArgs e)
		{
			ChangeLayout(TopMenu.LayoutTypes.Vertical);
		}

		private void Arrange2x2Click(object sender, RoutedEventArgs e)
		{
			ChangeLayout(TopMenu.LayoutTypes.Four);
		}

		private void Arrange3x3Click(object sender, RoutedEventArgs e)
		{
			ChangeLayout(TopMenu.LayoutTypes.Nine);
		}

		private void Arrange4x4Click(object sender, RoutedEventArgs e)
		{
			ChangeLayout(TopMenu.LayoutTypes.Sixteen);
		}
		#endregion
	}
}
