/*
 * Wraps an ONVIF profile's token, name and encoder resolution for display, and marks it
 * Recommended, a bindable dependency property, when its height equals the requested height.
 */
using System.Windows;
using Garlebex.Mvvm;
using utils;

using onvif.services;

namespace Garlebex.Core
{
    public class ProfileInfo : DependencyObject
    {
        public static readonly DependencyProperty RecommendedProperty = PropertySupport.Register("Recommended");

        public bool Recommended
        {
            get { return (bool)GetValue(RecommendedProperty); }
            set { SetValue(RecommendedProperty, value); }
        }

        public string Token { get; private set; }
        public string Name { get; private set; }
        public int Width { get; private set; }
        public int Height { get; private set; }

        public ProfileInfo(Profile profile, int recommendedHeight)
        {
            Token = profile.token;
            Name = profile.name;
            // A missing encoder configuration or resolution gives 0. With recommendedHeight 0,
            // such a profile would be marked recommended.
            Width = profile.videoEncoderConfiguration?.resolution?.width ?? 0;
            Height = profile.videoEncoderConfiguration?.resolution?.height ?? 0;
            Recommended = Height == recommendedHeight;
        }
    }
}
