/*
 * Holds the choice between a camera's maximum resolution and a reduced one. The maximum is the
 * first entry of the device's resolution list. The reduce flag starts on when the given selection
 * differs from that entry, and GetResult returns whichever resolution applies.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Garlebex.Core;
using Garlebex.Mvvm;
using System.Windows.Input;

namespace Garlebex.Controls
{
    public class WebResolutionViewModel : DependencyObject
    {
        public Resolution MaxResolution
        {
            get => (Resolution) GetValue(MaxResolutionProperty);
            set => SetValue(MaxResolutionProperty, value);
        }

        public static readonly DependencyProperty MaxResolutionProperty =
            Mvvm.PropertySupport.Register("MaxResolution");

        public Resolution SelectedResolution
        {
            get => (Resolution) GetValue(SelectedResolutionProperty);
            set => SetValue(SelectedResolutionProperty, value);
        }

        public static readonly DependencyProperty SelectedResolutionProperty =
            PropertySupport.Register("SelectedResolution");

        public bool ReduceResolution
        {
            get => (bool) GetValue(ReduceResolutionProperty);
            set => SetValue(ReduceResolutionProperty, value);
        }

        public static readonly DependencyProperty ReduceResolutionProperty =
            PropertySupport.Register("ReduceResolution");
        public ICommand CommandTurnOnReducedResolution { get;  }

        public ICollection<Resolution> AvailableResolutions { get; }

        public WebResolutionViewModel(VideoDevice videoDevice, Resolution selected)
        {
            MaxResolution = videoDevice.AvailableResolutions?.FirstOrDefault();
            AvailableResolutions = videoDevice.AvailableResolutions?.ToList();
            SelectedResolution = selected;
            // With resolutions [1920x1080, 1280x720] and 1280x720 selected, the flag starts true;
            // if the first entry is selected, it starts false.
            ReduceResolution = SelectedResolution != MaxResolution;
            // The command's bool parameter is written straight into ReduceResolution.
            CommandTurnOnReducedResolution = new SimpleCommand<bool>(val => ReduceResolution = val);
        }

        public Resolution GetResult()
        {
            // With the flag off, SelectedResolution is ignored and the maximum is returned.
            if (!ReduceResolution)
                return MaxResolution;
            return SelectedResolution;
        }
    }
}
