/*
 * Base for items shown in the template panel, holding an identifier, a lock flag and a positioning
 * object; both properties raise change notifications.
 */
using System;
using Garlebex.Mvvm;

namespace Garlebex.Core
{
    /// <summary>
    /// Объект для вывода в панели шаблонов
    /// </summary>
    public abstract class PanelItem : ObservableObject
    {
        private bool _locked;
        /// <summary>
        /// A public field with no notification, set by derived constructors such as
        /// CameraMapConfig's.
        /// </summary>
        public Guid Id;

        public bool Locked
        {
            get => _locked;
            set
            {
                _locked = value;
                RaisePropertyChanged();
            }
        }

        private VideoPanelObjectPositioning _position = new VideoPanelObjectPositioning();
        public VideoPanelObjectPositioning Positioning
        {
            get => _position; set { _position = value; RaisePropertyChanged(); }
        }
    }
}
