/*
 * Holds a panel item's position and size in unit coordinates, with an optional CorrectPos callback
 * that vets every change one axis at a time. When the callback rejects an axis, that coordinate
 * keeps its previous value while the other axis takes the new one. Engine binds its
 * ValidateChannelPosition here. The callback receives objectlId so that the item can be excluded
 * from the overlap checks against itself.
 */
using System;
using System.Windows;
using Garlebex.Mvvm;
using System.Xml.Serialization;

namespace Garlebex.Core
{
    public class VideoPanelObjectPositioning : ObservableObject
    {
        public Guid objectlId;

        [XmlIgnore] 
        public CorrectPosition CorrectPos;

        // position + correction
        private Point _position;
        public Point Position
        {
            get 
            {
                return _position; 
            }
            set
            {
                if (CorrectPos != null)
                {
                    // The callback checks the new position with the current size. For example,
                    // (0.8, 0.2) with size 0.4 × 0.3 gives Right 1.2, so X stays unchanged and Y
                    // becomes 0.2.
                    var axesToCorrect = CorrectPos(new Rect(value, new Size(Size.X, Size.Y)), objectlId);
                    _position = new Point(axesToCorrect.Item1 ? value.X : _position.X, axesToCorrect.Item2 ? value.Y : _position.Y);
                }
                else
                    _position = value;
                RaisePropertyChanged(); 
            }
        }

        [XmlIgnore]
        public int Zindex { get; set; }

        // size + correction
        private Point _size;
        public Point Size
        {
            get { return _size; }
            set
            {
                if (CorrectPos != null)
                {
                    // The new size is checked at the current position, and each rejected axis
                    // keeps its old extent.
                    var axesToCorrect = CorrectPos(new Rect(Position, new Size(value.X, value.Y)), objectlId);
                    _size = new Point(axesToCorrect.Item1 ? value.X : _size.X, axesToCorrect.Item2 ? value.Y : _size.Y);
                }
                else
                    _size = value;
                RaisePropertyChanged(); 
            }
        }

        public static Size GetDefaultSize()
        {
            return new Size(0.4, 0.3);
        }

        /// <summary>
        /// CorrectPos is still null here, so the origin and the default 0.4 × 0.3 size are set
        /// without validation.
        /// </summary>
        public VideoPanelObjectPositioning()
        {
            Position = new Point();
            Size = new Point(GetDefaultSize().Width, GetDefaultSize().Height);
            Zindex = 0;
        }

        public VideoPanelObjectPositioning(Guid channelId) : this()
        {
            objectlId = channelId;
        }

        // true/false - axes to correct
        public delegate Tuple<bool, bool> CorrectPosition(Rect rect, Guid id);
    }
}
