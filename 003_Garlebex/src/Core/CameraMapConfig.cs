/*
 * Describes a camera map panel item, serialized under the XML type name MapConfig: a background
 * image path, a display name and a list of entries placing channels on the map by scale, angle,
 * position and size. Every setter raises a change notification.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Xml.Serialization;

namespace Garlebex.Core
{
    [XmlType(TypeName = "MapConfig")]
    public class CameraMapConfig : PanelItem
    {
        public class CameraMapItem
        {
            public Guid channelId { get; set; }
            public Point scale { get; set; }
            public double angle { get; set; }
            public Point relativePosition { get; set; }
            public Point relativeSize { get; set; }
        }
        private string _imagePath;
        public string ImagePath { get => _imagePath; set { _imagePath = value; RaisePropertyChanged(); } }

        /// <summary>
        /// The default name is read from the CameraMap application resource, so Application.Current
        /// must exist when an instance is built.
        /// </summary>
        private string _name = (string)Application.Current.FindResource("CameraMap");

        public string Name { get => _name; set { _name = value; RaisePropertyChanged(); } }

        private ObservableCollection<CameraMapItem> _positions = new ObservableCollection<CameraMapItem>();

        public ObservableCollection<CameraMapItem> CameraMapItems { get => _positions; set { _positions = value; RaisePropertyChanged(); } }

        public CameraMapConfig()
        {
            Id = Guid.NewGuid();
        }
    }
}
