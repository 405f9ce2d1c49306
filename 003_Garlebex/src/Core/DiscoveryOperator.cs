/*
 * Builds and keeps up the engine's list of selectable video sources. Init starts the discovery
 * manager and subscribes to its hello and bye events, which add or remove network cameras; it must
 * run before Discover, which uses the stored engine. Discover clears the list, enumerates
 * DirectShow video input devices on a worker thread, asks the discovery manager to refresh, then
 * appends fixed file and folder entries. Webcam resolutions come from probing each device's
 * capture pin, and the event and webcam paths change the list through the WPF dispatcher.
 */
using Garlebex.Core.Discovery;
using DirectShowLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Garlebex.Core
{
    public class DiscoveryOperator : Mvvm.ObservableObject
    {

        /// <summary>
        /// Set by Init; every method that touches the device list dereferences it, so Init has to
        /// come first.
        /// </summary>
        Engine _engine;

        DiscoveryStatus _status;

        public void Init(Engine engine)
        {
            try
            {
                _engine = engine;
                // A failure here is logged and swallowed, and the event subscriptions below still
                // run.
                DiscoveryManager.Start();
            }
            catch (Exception e)
            {
                AppLogger.BasicError(e);
            }

            // The handlers move their list changes onto the dispatcher themselves.
            DiscoveryManager.instance.NodeHello += (s, e) => AddVideoDevice(e.node);
            DiscoveryManager.instance.NodeBye += (s, e) => RemoveVideoDevice(e.node);
        }

        public async Task Discover()
        {
            // Re-entry guard: a second call while a pass is running returns at once without
            // waiting for that pass.
            if (Status == DiscoveryStatus.Discovery)
            {
                return;
            }

            Status = DiscoveryStatus.Discovery;

            // Clearing first also drops manual RTSP entries and discovered network cameras; they
            // return only through this pass or later hello events.
            _engine.VideoDevices.Clear();

            await Task.WhenAll(
                DiscoverWebcams()
            );

            if (DiscoveryManager.instance != null)
            {
                DiscoveryManager.instance.Refresh();
            }

            // File and folder entries land after the webcams, which are already listed because
            // DiscoverWebcams adds them through the synchronous Dispatcher.Invoke.
            AddFileDevice();
            AddFolderDevice();
            Status = DiscoveryStatus.Normal;
        }

        public void AddManualRtsp(string uri)
        {
            Uri src = new Uri(@"pack://application:,,,/Resources/img/rtsp.png", UriKind.Absolute);

            // new Uri throws on a malformed string, and that exception reaches the caller before
            // anything is added.
            Uri testUri = new Uri(uri);
            string[] userInfo = testUri.UserInfo.Split(':');
            Credentials credentials = new Credentials();
            if (userInfo.Count() == 2)
            {
                credentials.Username = userInfo[0];
                credentials.Password = userInfo[1];
            }

            VideoDevice device = new VideoDevice()
            {
                Name = "ManualDevice",
                type = VideoDevice.Type.Manual,
                streamUri = uri,
                PreviewBmp = new BitmapImage(src),
                UriString = uri,
                Credential = credentials
            };

            // Added directly on the caller's thread, with no dispatcher hop and no duplicate
            // check.
            _engine.VideoDevices.Add(device);
        }

        /// <summary>
        /// Adds a fixed entry of type Folder with a bundled icon; AddFileDevice below does the same
        /// for a single file entry.
        /// </summary>
        void AddFolderDevice()
        {
            Uri sourseFile =
                new Uri(@"pack://application:,,,/Resources/img/videofiles.png", UriKind.Absolute);
            var folderDevice = new VideoDevice() { Name = "VideoFolder", type = VideoDevice.Type.Folder };
            _engine.VideoDevices.Add(folderDevice);
            folderDevice.PreviewBmp = new BitmapImage(sourseFile);
        }

        void AddFileDevice()
        {
            Uri sourseFile =
                new Uri(@"pack://application:,,,/Resources/img/videofile.png", UriKind.Absolute);
            var file = new VideoDevice() { Name = "VideoFile", type = VideoDevice.Type.File };
            _engine.VideoDevices.Add(file);
            file.PreviewBmp = new BitmapImage(sourseFile);
        }

        /// <summary>
        /// Probes a DirectShow capture device and returns its supported resolutions, keeping only
        /// formats at the highest bit count seen, sorted by width then height both descending, and
        /// passed through Filter. Any failure is logged and yields an empty array.
        /// </summary>
        public static Resolution[] GetAllAvailableResolution(DsDevice vidDev)
        {
            try
            {
                int maxBitCount = 0;

                // Create the Filter Graph Manager and query for interfaces.
                var graph = new FilterGraph() as IFilterGraph2;

                // Added the video device filter to the graph
                IBaseFilter capFilter = null;
                // The device moniker becomes a source filter in a fresh graph so that its capture
                // pin can be queried.
                graph.AddSourceFilterForMoniker(vidDev.Mon, null, vidDev.Name, out capFilter);

                var pin = DsFindPin.ByCategory(capFilter, PinCategory.Capture, 0);

                List<string> ResolutionList = new List<string>();

                VideoInfoHeader v = new VideoInfoHeader();

                //  Enumerate the existing media types for this pin.

                // An enumerator is returned by the pin interface for all the media types supported by the pin.
                IEnumMediaTypes enumMediaTypes;
                pin.EnumMediaTypes(out enumMediaTypes);

                // Retrieve the media type enumerator's first media type.
                AMMediaType[] pMediaTypeArr = new AMMediaType[1];
                int hr = 0;

                enumMediaTypes.Next(1, pMediaTypeArr, out hr);

                while (hr != 10 && pMediaTypeArr[0] != null)
                {
                    // Get the information from the media type structure returned that describes the device.
                    Marshal.PtrToStructure(pMediaTypeArr[0].formatPtr, v);

                    // Determine if the media type contains size information.
                    if ((v.BmiHeader.Size != 0) && (v.BmiHeader.BitCount != 0))
                    {
                        // If the format has a higher bit count we want to override the previous values.
                        if (v.BmiHeader.BitCount > maxBitCount)
                        {
                            // A higher bit count restarts the list, so only sizes at the maximum
                            // survive: 320x240 at 16 bits followed by 640x480 and 1280x720 at 24
                            // bits leaves 640x480 and 1280x720.
                            ResolutionList.Clear();
                            maxBitCount = v.BmiHeader.BitCount;
                        }
                        ResolutionList.Add(v.BmiHeader.Width.ToString() + "x" + v.BmiHeader.Height.ToString());
                    }
                    // Get the the next media type in the enumerator.
                    enumMediaTypes.Next(1, pMediaTypeArr, out hr);
                }

                // Duplicate strings are removed and unparsable or non-positive sizes dropped, then
                // widths are ordered descending with heights descending inside each width:
                // 640x480, 1280x720, 1280x960 becomes 1280x960, 1280x720, 640x480.
                return ResolutionList.Distinct()
                .Select(it => it.Split('x'))
                .Where(it => it.Length == 2)
                .Select(it =>
                {
                    int width = 0;
                    int height = 0;

                    int.TryParse(it[0], out width);
                    int.TryParse(it[1], out height);

                    return new { width, height };
                })
                .Where(it => it.width > 0 && it.height > 0)
                .GroupBy(it => it.width, (w, g) => new
                {
                    width = w,
                    group = g.OrderByDescending(ii => ii.height).ToArray()
                })
                .OrderByDescending(it => it.width)
                .SelectMany(it => it.group)
                .Select(it => new Resolution()
                {
                    Width = it.width,
                    Height = it.height
                })
                .Where(Filter).ToArray();


            }
            catch (Exception ex)
            {
                AppLogger.BasicError(ex);
                return new Resolution[0];
            }
        }

        /// <summary>
        /// Keeps only sizes whose width/height ratio equals one of two exact double values: 640x480
        /// gives 1.3333333333333333 and 1280x720 gives 1.7777777777777777, so both are kept, while
        /// 1280x1024 gives 1.25 and is dropped.
        /// </summary>
        private static bool Filter(Resolution res)
        {
            double w = res.Width;
            double h = res.Height;
            double ratio = w / h;
            return ratio == 1.7777777777777777 || ratio == 1.3333333333333333;
        }

        /// <summary>
        /// Refreshes a webcam entry's resolutions by matching its streamUri against DirectShow
        /// device paths; when no device matches, the entry is left untouched.
        /// </summary>
        public static void FillWebcam(VideoDevice device)
        {
            var camera = DirectShowLib.DsDevice.GetDevicesOfCat(DirectShowLib.FilterCategory.VideoInputDevice)
                .FirstOrDefault(i => i.DevicePath == device.streamUri);

            if (camera != null)
            {
                var resolutions = GetAllAvailableResolution(camera);
                // ReduceFrameSize is read before AvailableResolutions is assigned, so the branch
                // uses the value held on entry.
                var reduceFrameSize = device.ReduceFrameSize;
                device.AvailableResolutions = resolutions;
                if (reduceFrameSize)
                {
                    device.SelectedResolution = Resolution.NearestToWidth(resolutions, device.ReducedFrameWidthPx);
                }
                else
                {
                    // Because of the sort order, this picks the widest size at its tallest height,
                    // or null when the probe found nothing.
                    device.SelectedResolution = resolutions.FirstOrDefault();
                }
            }
        }


        public DiscoveryStatus Status
        {
            get => _status;
            set
            {
                _status = value;
                RaisePropertyChanged(null);
            }
        }

        /// <summary>
        /// The device walk runs on a thread pool thread; each device is probed there and then
        /// handed to the UI thread with Dispatcher.Invoke, which blocks until the add is done.
        /// </summary>
        async Task DiscoverWebcams()
        {

            await Task.Run(() =>
            {
                List<DsDevice> devices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice).ToList();
                for (int i = 0; i < devices.Count; i++)
                {
                    var item = devices[i];
                    Uri imageSource = new Uri(@"pack://application:,,,/Resources/img/WEBcamera.png", UriKind.Absolute);
                    Resolution[] resolutions = new Resolution[] { };
                    Resolution selectedResolution = null;
                    // A failure while probing or choosing the selection is logged, and the device
                    // is still listed with no resolutions and no selection.
                    try
                    {
                        resolutions = GetAllAvailableResolution(item);
                        selectedResolution = Resolution.NearestTo480p(resolutions);
                    }
                    catch(Exception ex)
                    {
                        AppLogger.BasicError(ex);
                    }
                    
                    var device = new VideoDevice()
                    {
                        Name = item.Name,
                        type = VideoDevice.Type.Webcam,
                        streamUri = devices[i].DevicePath,
                        AvailableResolutions = resolutions,
                        SelectedResolution = selectedResolution
                    };

                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        // A webcam already bound to a video channel, matched by stream path, is
                        // not listed again.
                        if (_engine.VideoChannels.Where(ch => ch.VideoDevice.streamUri == device.streamUri).Count() == 0)
                        {
                            _engine.VideoDevices.Add(device);
                            // The BitmapImage is created inside the dispatcher callback, so it
                            // belongs to the UI thread.
                            device.PreviewBmp = new BitmapImage(imageSource);
                        }

                    });
                }
            });
        }

        /// <summary>
        /// Handles a bye event: FilterUris reduces the node's URIs to one key, and the first list
        /// entry with an equal Uri is removed later on the UI thread. Nothing happens when no key
        /// is found.
        /// </summary>
        void RemoveVideoDevice(OnvifNode node)
        {
            var devUri = FilterUris(node.uris);

            if (devUri != null)
            {
#pragma warning disable CS4014 // Так как этот вызов не ожидается, выполнение существующего метода продолжается до завершения вызова
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
#pragma warning restore CS4014 // Так как этот вызов не ожидается, выполнение существующего метода продолжается до завершения вызова
                {
                    var dev = _engine.VideoDevices.FirstOrDefault(d => d.Uri == devUri);
                    if (dev != null)
                    {
                        _engine.VideoDevices.Remove(dev);
                    }
                }));
            }
        }


        /// <summary>
        /// Handles a hello event: it logs the node's name and URIs, then queues an Onvif entry
        /// keyed by the filtered URI onto the UI thread.
        /// </summary>
        void AddVideoDevice(OnvifNode node)
        {
            try
            {
                var uris = string.Join(Environment.NewLine, node.uris.Select(u => u.ToString()));
                AppLogger.BasicInfo("device Hello. " + node.name + " " + Environment.NewLine + uris);
            }
            catch(Exception e)
            {
                // A logging failure does not stop the device from being added.
                AppLogger.BasicError("Error collecting data on hello", e);
            }
            var devUri = FilterUris(node.uris);

            if (devUri != null)
            {
                Uri imageSource = new Uri(@"pack://application:,,,/Resources/img/CCTVcamera.png", UriKind.Absolute);
                var device = new VideoDevice()
                {
                    Name = node.name,
                    Uri = devUri,
                    type = VideoDevice.Type.Onvif
                };

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // The duplicate check runs inside the dispatcher callback, so several hellos
                    // queued back to back still add only one entry.
                    if (_engine.VideoDevices.FirstOrDefault(d => d.Uri == devUri) == null)
                    {
                        _engine.VideoDevices.Add(device);
                        device.PreviewBmp = new BitmapImage(imageSource);
                    }
                }));
            }
        }

        /// <summary>
        /// Возвращяет URI устройства
        /// </summary>
        /// <param name="uris"></param>
        /// <returns></returns>
        Uri FilterUris(Uri[] uris)
        {
            //if там один урл то оно гуд
            if (uris.Length == 1)
            {
                // A single URI is returned whatever its host type.
                return uris[0];
            }

            //ищем айпи камеры
            foreach (var uri in uris)
            {
                // With several URIs the first IPv4 host wins; hostnames and IPv6 hosts are
                // skipped, so a list holding only those, or an empty list, yields null.
                if (uri.HostNameType == UriHostNameType.IPv4)
                {
                    return uri;
                }
            }
            // ничего не нашли
            return null;
        }

        /// <summary>
        /// Discover sets Discovery while its pass runs and sets Normal when it ends.
        /// </summary>
        public enum DiscoveryStatus
        {
            Normal,
            Discovery
        }
    }
}
