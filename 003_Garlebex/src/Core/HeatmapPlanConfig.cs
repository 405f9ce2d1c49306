/*
 * Holds the settings of a heatmap plan panel item: image path, name, hours of history shown,
 * refresh interval in minutes and channel id. Each setter stores the value and then raises a
 * change notification with the property's name, so bound views refresh.
 */
using System;
using System.Runtime.Serialization;
using System.Windows;

namespace Garlebex.Core
{
	[DataContract(Name = "HeatmapPlanConfig", Namespace = "http://lorvetia.com/types/config/xml")]
	public class HeatmapPlanConfig:PanelItem
	{
		/// <summary>
		/// The default name is read from the current WPF application's resources, so creating an
		/// instance needs a running Application that defines this key.
		/// </summary>
		private string _name = (string)Application.Current.FindResource("HeatMapPlan");
		private string _imagePath;
		/// <summary>
		/// By default the last 6 hours are shown and refreshed every 5 minutes.
		/// </summary>
		private int _showLastHours = 6;
		private int _refreshIntervalMin = 5;		
		/// <summary>
		/// Each new config starts with its own random channel id until one is assigned.
		/// </summary>
		private Guid _channelId = Guid.NewGuid();		

		public HeatmapPlanConfig():base() {
			// Every instance also gets a fresh Id of its own.
			base.Id = Guid.NewGuid();
		}


		public string ImagePath
		{
			get{ return this._imagePath;}
			set
			{
				this._imagePath = value;
				this.RaisePropertyChanged("ImagePath");
			}
		}

		public string Name {
			get { return this._name; }
			set
			{
				this._name = value;
				this.RaisePropertyChanged("Name");
			}
		}

		public int ShowLastHours
		{
			get { return this._showLastHours; }
			set
			{
				this._showLastHours = value;
				this.RaisePropertyChanged("ShowLastHours");
			}
		}

		public Guid ChannelId
		{
			get { return this._channelId; }
			set
			{
				this._channelId = value;
				this.RaisePropertyChanged("ChannelId");
			}
		}

		public int RefreshIntervalMin
		{
			get { return this._refreshIntervalMin; }
			set
			{
				this._refreshIntervalMin = value;
				this.RaisePropertyChanged("RefreshIntervalMin");
			}
		}

	}
}
