/*
 * Represents one video source of a device with the profiles grouped under its token, and fetches a
 * still image through the selected profile.
 */
using onvif.services;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Threading;
using onvif.utils;
using System;
using utils;


namespace Garlebex.Core.Discovery
{
    public class NvtChannel
    {
        public readonly NvtDeviceModel parent;

        public NvtChannel(NvtDeviceModel parent, string sourceToken, Profile[] profiles)
        {
            this.parent = parent;
            this.channelToken = sourceToken;
            this.profiles = profiles;
            // The first profile is selected by default; with null or no profiles selectedProfile
            // stays null, and GetSnapshot then lands in its catch and returns null.
            if(profiles != null && profiles.Length > 0)
                this.selectedProfile = profiles[0];
        }

        public Profile[] profiles { get; protected set; }
        public string channelToken { get; protected set; }
        public Profile selectedProfile;

        /// <summary>
        /// Asynchronously produces snapshot image of the channel
        /// </summary>
        /// <returns>
        /// If operation succeed the application receives bitmap. Otherwise the result is null.
        /// </returns>
        public async Task<ImageSource> GetSnapshot(CancellationToken ct)
        {

            try
            {
                var stream = await Apm.StartAsTask(new OdmSession(parent.session).GetSnapshot(selectedProfile.token), ct);
               

                var bitmap = new BitmapImage();
                bitmap.BeginInit();
                // OnLoad reads the whole stream during EndInit, so the bitmap stays usable after
                // the stream is gone.
                bitmap.CacheOption = BitmapCacheOption.OnLoad;
                bitmap.StreamSource = stream;
                bitmap.EndInit();
                return bitmap;
            }
            catch (Exception err)
            {
                // Any exception from fetching or decoding is logged and turned into a null result.
                log.WriteError(err);
                return null;
            }
        }
    }

    

}
