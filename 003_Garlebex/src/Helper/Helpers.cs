/*
 * Gathers static helpers for the WPF application: bitmap conversion and merging between WPF and
 * System.Drawing, Telerik dialogs for errors, confirmations, password and feature notices, update
 * checks, WMI hardware queries, license file storage, CSV escaping and opening help pages. Most
 * dialog helpers find their owner window with FindAnchestor, walking up the visual tree from the
 * element passed in. The settings password lives in a per-user registry value, and
 * ShowSettingsPasswordPrompt and CheckUpdates check it before protected actions. The license
 * helpers read and write two file paths from Config, and the V2 file holds AES-encrypted text.
 */
using System;
using Helper;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using Garlebex.Controls;
using Telerik.Windows.Controls;

using Garlebex.Properties;

using Garlebex.Core.Updater;
using Garlebex.Core.Updater.Types;

namespace Garlebex.Helper
{
    public class Helpers
    {


        /// <summary>
        /// Frees the GDI bitmap handle returned by Bitmap.GetHbitmap, which the WPF imaging copy
        /// does not release.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Entries are lowercase with a leading dot, because GetFolderVideoFiles compares them
        /// against the lowercased result of Path.GetExtension.
        /// </summary>
        public static readonly string[] supportedFileExtensions = { ".avi", ".mp4", ".flv",".mov",".wmv",".mkv",".vob",".ts",".asf" };

        public static Size ConvertToRelative(Size orig, bool direction = true)
        {

            // Reuses the Point overload by treating width and height as X and Y, so sizes scale
            // the same way as positions.
            Point point = ConvertToRelative(new Point(orig.Width, orig.Height), direction);
            return new Size(point.X, point.Y);
        }
        public static Point ConvertToRelative(Point orig, bool direction = true)
        {
            // True divides by the panel's actual size to get fractions, and false multiplies back
            // to pixels; with an 800x600 panel, (400,300) becomes (0.5,0.5), and (0.5,0.5) with
            // false becomes (400,300).
            if (direction)
                return new Point(orig.X / ChannelsPanel.ActualSize.Width, orig.Y / ChannelsPanel.ActualSize.Height);
            else
                return new Point(orig.X * ChannelsPanel.ActualSize.Width, orig.Y * ChannelsPanel.ActualSize.Height);
        }

        public static BitmapImage WriteableBitmapToBitmapImage(WriteableBitmap wbm)
        {
            BitmapImage bmp = new BitmapImage();
            using (MemoryStream stream = new MemoryStream())
            {
                PngBitmapEncoder encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(wbm));
                encoder.Save(stream);
                
                bmp.BeginInit();
                // OnLoad makes EndInit decode the whole stream at once, so the image stays usable
                // after the using block disposes the MemoryStream.
                bmp.CacheOption = BitmapCacheOption.OnLoad;
                bmp.StreamSource = stream;
                bmp.EndInit();
            }
            return bmp;
        }
        public static System.Drawing.Bitmap BitmapFromWriteableBitmap(WriteableBitmap writeBmp)
        {
            System.Drawing.Bitmap bmp;
            using (MemoryStream outStream = new MemoryStream())
            {
                // Goes through a PNG in memory so the System.Drawing bitmap gets the pixels
                // without any direct buffer copying.
                PngBitmapEncoder enc = new PngBitmapEncoder();
                enc.Frames.Add(BitmapFrame.Create((BitmapSource)writeBmp));
                enc.Save(outStream);
                bmp = new System.Drawing.Bitmap(outStream);
            }

            return bmp;
        }

        public static WriteableBitmap MergeWriteableBitmaps(WriteableBitmap dst, WriteableBitmap src)
        {
            BitmapSource src2 = null;
            using (System.Drawing.Bitmap bmp = BitmapFromWriteableBitmap(dst))
            using (System.Drawing.Bitmap bmp2 = BitmapFromWriteableBitmap(src))
            {

                // Draws src stretched to dst's full width and height over a copy of dst, so
                // transparent parts of src let dst show through; neither input bitmap is changed.
                using (System.Drawing.Graphics gfx = System.Drawing.Graphics.FromImage(bmp))
                {
                    gfx.DrawImage(bmp2, new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height));
                }
                IntPtr hBitmap = bmp.GetHbitmap();

                // Converts the merged GDI+ bitmap back to a WPF BitmapSource through an HBITMAP,
                // which is why the handle must be deleted right afterwards.
                src2 = Imaging.CreateBitmapSourceFromHBitmap(
                 hBitmap,
                 IntPtr.Zero,
                 Int32Rect.Empty,
                 BitmapSizeOptions.FromEmptyOptions());
                DeleteObject(hBitmap);
                // Freezing makes the source and the returned bitmap read-only and usable from
                // threads other than the one that created them.
                src2.Freeze();
            }
            WriteableBitmap wb = new WriteableBitmap(src2);
            wb.Freeze();
            src2 = null;
            return wb;
        }
        public static Boolean IsFileLocked(string file, Boolean onlyRead = true)
        {
            FileInfo fileInfo = new System.IO.FileInfo(file);
            FileStream stream = null;

            try
            {

                // FileShare.None fails whenever any other handle has the file open, and that
                // IOException is read as locked.
                stream = fileInfo.Open(FileMode.Open, onlyRead ? FileAccess.Read : FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                // FileNotFoundException derives from IOException, so a missing file also reports
                // as locked, while an UnauthorizedAccessException is not caught here.
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
            return false;
        }

        public static string GetSettingsPasswordString()
        {
            // The key path is SOFTWARE plus the string in the "Lorvetia" resource, under
            // HKEY_CURRENT_USER; a missing key or a missing "Security" value both give null.
            Microsoft.Win32.RegistryKey sk1 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\" + (string)Application.Current.FindResource("Lorvetia"));

            object skVal = null;
            if (sk1 != null)
                skVal = sk1.GetValue("Security", null);

            if (skVal == null)
                return null;
            
            return (string)skVal;
        }

        public static void RemoveSettingsPasswordString()
        {
            // Opens the key writable, because DeleteValue fails on a read-only handle.
            Microsoft.Win32.RegistryKey sk1 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\" + (string)Application.Current.FindResource("Lorvetia"),true);
            if (sk1 != null)
                sk1.DeleteValue("Security");
        }

        public static bool HasSettingsPassword()
        {
            return GetSettingsPasswordString() != null;
        }

        /// <summary>
        /// Shows dialog window asking for password and checks if password is correct
        /// </summary>
        /// <param name="owner">Element where the window should be attached to</param>
        /// <returns>Password match</returns>
        public static bool ShowSettingsPasswordPrompt(UIElement owner)
        {
            // With no stored password there is nothing to check, so the caller may go on without
            // any prompt.
            if (!HasSettingsPassword())
                return true;

            PasswordPrompt prompt = new PasswordPrompt();
            RadWindowControl wnd = new RadWindowControl(FindAnchestor<RadWindow>(owner));
            wnd.Content = prompt;
            wnd.Header = (string)Application.Current.FindResource("Security");
            // Hooks the close handler before ShowDialog, because ShowDialog blocks until the
            // window closes and a handler added later would miss Closed.
            TelerikCloseHack(wnd);
            wnd.ShowDialog();

            // PasswordPrompt sets IsSuccess while the dialog is open, and it is read only after
            // ShowDialog has returned.
            return prompt.IsSuccess;
        }

        public static bool HasWriteAccessToFolder(string folderPath)
        {
            try
            {
                // Attempt to create a temporary file that is removed when closed.
                // This will raise an exception if the folder is read only or access is denied.
                using (File.Create(Path.Combine(folderPath, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose))
                {
                }
                return true;
            }
            catch
            {
                // Any failure counts as no access, including an invalid path or a folder that does
                // not exist.
                return false;
            }
        }
        /// <summary>
        /// Shows a popup error message to the user
        /// </summary>
        /// <param name="text">Text to show</param>
        public static void ShowErrorPopup(string text, UIElement owner = null)
        {
            // With no owner the alert centers on the screen; otherwise it centers on the owner's
            // enclosing RadWindow.
            RadWindow ownRad = owner == null ? null : FindAnchestor<RadWindow>(owner);
            var WindowStyle = WindowStartupLocation.CenterScreen;
            if (owner != null)
                WindowStyle = WindowStartupLocation.CenterOwner;
            var dlgParams = new DialogParameters
            {
                Owner = ownRad,
                DialogStartupLocation = WindowStyle,
                Content = new System.Windows.Controls.TextBlock { Text = text, TextWrapping = TextWrapping.Wrap },
                Theme = new Windows8Theme(),
                Header = (string)Application.Current.FindResource("Error")
            };
            RadWindow.Alert(dlgParams);
            return;
        }

        public static bool ShowConfirmPopup(string text, UIElement owner)
        {
            var WindowStyle = WindowStartupLocation.CenterScreen;
            // The owner is any enclosing WindowBase, not only a RadWindow, and finding one
            // switches placement to CenterOwner.
            WindowBase ownRad = FindAnchestor<WindowBase>(owner);
            if (ownRad != null)
                WindowStyle = WindowStartupLocation.CenterOwner;
            bool res = false;
            var dlgParams = new DialogParameters
            {
                Owner = ownRad,
                DialogStartupLocation = WindowStyle,
                Content = new System.Windows.Controls.TextBlock { Text = text, TextWrapping = TextWrapping.Wrap },
                Theme = new Windows8Theme(),
                Header = (string)Application.Current.FindResource("ChooseAction"),
                OkButtonContent = (string)Application.Current.FindResource("Yes"),
                CancelButtonContent = (string)Application.Current.FindResource("No"),
                Closed = (o, p) => res = p.DialogResult.HasValue ? p.DialogResult.Value : false
            };
            RadWindow.Confirm(dlgParams);
            // res only changes in the Closed handler, so the answer depends on the dialog having
            // closed by the time Confirm returns.
            return res;
        }
        public static FileSystemInfo[] GetFolderVideoFiles(string directory)
        {
            FileSystemInfo[] files = new FileSystemInfo[0];
            // A missing directory gives an empty array, never null.
            if (Directory.Exists(directory))
            {
                var d = new DirectoryInfo(directory);
                // Extensions are matched case-insensitively by lowercasing, and the results are
                // ordered from oldest to newest last write time.
                files = d.GetFileSystemInfos()
                                        .Where(f => supportedFileExtensions.Contains(Path.GetExtension(f.FullName).ToLower()))
                                        .OrderBy(f => f.LastWriteTime).ToArray();
            }
            return files;
        }

        public static String AddCredentialsToUri(String uri, Core.Credentials cred)
        {
            if (uri.IndexOf("@") > 0)
                uri = uri.Remove(uri.IndexOf("://") + 3, uri.LastIndexOf("@") - uri.IndexOf("://") - 2);
            // The name and password are URL-encoded before UriBuilder puts them back, so
            // characters such as "@" or ":" in them do not break the authority part.
            var b = new UriBuilder(uri)
            {
                Password = System.Web.HttpUtility.UrlEncode(cred != null ? cred.Password : null),
                UserName = System.Web.HttpUtility.UrlEncode(cred != null ? cred.Username : null),
            };
            return b.Uri.ToString();
        }

        /// <summary>
        /// Поиск окна - родителя графического элемента
        /// </summary>
        /// <typeparam name="T">Тип окна</typeparam>
        /// <param name="current">Графический элемент</param>
        public static T FindAnchestor<T>(DependencyObject current)
                                            where T : DependencyObject
        {
            // Checks the starting element first, so an element that is already of type T is
            // returned as itself.
            do
            {
                if (current is T)
                {
                    return (T)current;
                }
                // Climbs the visual tree only, not the logical tree, and gives null once the root
                // is passed with no match.
                current = VisualTreeHelper.GetParent(current);
            }
            while (current != null);
            return null;
        }
        /// <summary>
        /// Shows "Premium Feature" message to user
        /// </summary>
        /// <param name="element">Element where the window should be attached to</param>
        public static void PremiumFeature(UIElement element)
        {
            // Shown non-modal with Show, so the caller keeps running while the notice is open.
            new PremiumFeatureWindow(FindAnchestor<RadWindow>(element)).Show();
        }
        /// <summary>
        /// Shows "Not allowed in license" message to user
        /// </summary>
        /// <param name="element">Element where the window should be attached to</param>
        public static void PermittedFeature(UIElement element)
        {
            new PermittedFeatureWindow(FindAnchestor<RadWindow>(element)).Show();
        }
        public static void CheckUpdates(UIElement owner, bool notifyNoUpdate = false,bool getNews = true)
        {
            // News is shown only when getNews is set and the server returned an item; the news
            // window is minimized too if the owner is minimized, so it does not pop up over a
            // minimized app.
            Action<RemoteNews> ShowNews = (news) =>
            {
                if (getNews && news != null)
                {
                    NewsWindow newsWnd = new NewsWindow(NewsWindow.Type.RemoteNews, FindAnchestor<RadWindow>(owner), news.content, news.important);
                    newsWnd.Show();
                    if (((RadWindow)owner).WindowState == WindowState.Minimized)
                        newsWnd.WindowState = WindowState.Minimized;
                }
            };
            try
            {
                var updater = new AutoUpdater();
                RemoteUpdate update = null;
                // When update checks are disabled in settings, no network call is made and no news
                // is shown either.
                if (Settings.Default.DisableUpdateCheck)
                    return;
                // Both fetches run synchronously on the calling thread, and only the UI part below
                // is queued to the dispatcher.
                update = updater.GetRemoteData();
                RemoteNews news = updater.GetPriorityNews();
                // BeginInvoke runs this later on the UI thread, so exceptions thrown inside it are
                // not caught by the surrounding catch.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (update == null)
                    {
                        if (notifyNoUpdate)
                            ShowErrorPopup(Application.Current.FindResource("NoUpdates").ToString(), FindAnchestor<RadWindow>(owner));
                        // Without an update, news still appears after the optional "no updates"
                        // notice.
                        ShowNews(news);
                    }
                    else
                    {
                        if (ShowConfirmPopup(string.Format(Application.Current.FindResource("NewVersionAvailable").ToString(), update.version, Environment.NewLine + update.message), FindAnchestor<RadWindow>(owner)))
                        {
                            // Accepting the update still requires the settings password when one
                            // is set; declining the prompt cancels silently.
                            if (!ShowSettingsPasswordPrompt(owner))
                                return;
                            var wnd = new UpdateWindow(FindAnchestor<RadWindow>(owner));
                            // The window's cancel and the updater's progress and finish callbacks
                            // are wired before StartUpdate, so no early progress report is lost.
                            wnd.CancelAction = () => updater.Cancel();
                            updater.Finished = (m) => wnd.Finish(m);
                            updater.UpdateAction = (m) => wnd.Update(m);
                            updater.StartUpdate();
                            wnd.Show();

                        }
                        else
                        {
                            // News is shown only when there is no update or the user declines it,
                            // never when the update starts.
                            ShowNews(news);
                        }
                    }
                }));
                
                
            }
            catch (Exception e)
            {
                AppLogger.BasicError("AutoUpdate", e);
            }
        }
        #region Hardware statistics
        public static string[] GetInstalledCpu()
        {
            // Returns the Name of each Win32_Processor instance that reports one; instances
            // without Name are skipped.
            return GetClass("Win32_Processor").Where(m=> m.ContainsKey("Name")).Select(kv => kv["Name"]).ToArray();
        }

        public static int GetInstalledRAMSize()
        {
            // Sums each module's Capacity in bytes and divides by 1048576 to get MiB; two 8 GiB
            // modules give 17179869184 / 1048576 = 16384.
            return (int)(GetClass("Win32_PhysicalMemory").Where(m=> m.ContainsKey("Capacity"))
                .Select(kv =>
                {
                    int cap = 0;
                    try
                    {
                        return long.Parse(kv["Capacity"]);
                    }
                    catch(Exception e)
                    {
                        // A Capacity that does not parse is logged and counts as zero, so the
                        // total only covers modules that did parse.
                        AppLogger.BasicError(e);
            }
                    return cap;
                }
                ).Aggregate((long)0, (a, v) => a + v) / 1048576.0);
        }
        private static IReadOnlyList<IReadOnlyDictionary<string, string>> GetClass(string classId)
        {
            try
            {
                // ToList runs inside the using block, so every result is read before the searcher
                // is disposed.
                using (var mgmtClass = new ManagementObjectSearcher("SELECT * FROM " + classId))
                    return mgmtClass.Get()
                        .OfType<ManagementObject>()
                        .Select(it => it.Properties.OfType<PropertyData>()
                                                    .Where(p => p.Value != null)
                                                    .ToDictionary(t => t.Name, v => v.Value.ToString())
                            
                        )
                        .ToList();
            }
            catch (Exception err)
            {
                AppLogger.BasicError("get " + classId + " info", err);
                // Any WMI failure is logged and turned into an empty list, so callers get no
                // values rather than an exception.
                return new List<IReadOnlyDictionary<string, string>>();
            }
        }
        #endregion

        #region Encryption

        public static string FastEncryptDecrypt(string dataStr, string keyStr)
        {
            byte[] data = System.Text.Encoding.UTF8.GetBytes(dataStr);
            byte[] key = System.Text.Encoding.UTF8.GetBytes(keyStr);
            for (int i = 0; i < data.Length; ++i)
            {
                // XORs each UTF-8 byte with the key bytes, repeating the key; a five-byte key
                // covers data bytes 0 to 4, then starts again at 5. An empty key with non-empty
                // data throws DivideByZeroException.
                data[i] = (byte)(data[i] ^ key[i % key.Length]);
            }

            return System.Text.Encoding.UTF8.GetString(data);
        }
        
        public static string GetUserInfo()
        {
            // Prefers the V2 license path, then the legacy path, and returns an empty string when
            // neither file exists.
            var p1 = File.Exists(Config.BaseLicensePathV2) ? Config.BaseLicensePathV2 : File.Exists(Config.BaseLicensePath) ? Config.BaseLicensePath : "";
            if (string.IsNullOrWhiteSpace(p1))
                return p1;
            try
            {
                var info = File.ReadAllText(p1).DeSerializeJson<global::Helper.LicInfoLegacy>();
                // Reads the file as JSON in the legacy layout; a null result gives null, and a
                // parse or read error gives an empty string.
                return info?.username;
            }
            catch (Exception)
            {
            }

            return "";
        }
        /// <summary>
        /// Gets the raw license data
        /// </summary>
        /// <param name="keyNg">Key for nanoprotect license</param>
        public static global::Helper.LicInfo GetLicenseRaw(string keyNg)
        {
            try
            {
                if (File.Exists(Config.BaseLicensePathV2))
                {
                    var encKeys = File.ReadAllText(Config.BaseLicensePathV2);
                    // Decrypts the V2 file with the given key and tags the result with 2; a
                    // missing file or any read or decryption error returns null.
                    return new global::Helper.LicInfo(global::Helper.AesCryptEx.DecryptAes(encKeys, keyNg), 2);
                }
            }
            catch
            {
            }
            return null;
        }

        public static void SaveLicenseRaw(string data, string keyNg)
        {
            try
            {
                // Overwrites the V2 file with the encrypted data, and any failure is ignored with
                // no result to the caller.
                File.WriteAllText(Config.BaseLicensePathV2, global::Helper.AesCryptEx.EncryptAes(data, keyNg));
            }
            catch
            {
            }
        }

        internal static bool RemoveLegacyLicenseFile()
        {
            if (File.Exists(Config.BaseLicensePath))
            {
                try
                {
                    File.Delete(Config.BaseLicensePath);
                    // True only when the legacy file existed and the delete succeeded.
                    return true;
                }
                catch
                {
                }
            }
            return false;
        }
        internal static void RemoveLicenseFile()
        {
            try
            {
                // Each delete has its own try, so a failure on the legacy file does not stop
                // removal of the V2 file.
                File.Delete(Config.BaseLicensePath);
            }
            catch
            {
            }
            try
            {
                File.Delete(Config.BaseLicensePathV2);
            }
            catch
            {
            }
        }
        #endregion

        public static void TelerikCloseHack(DependencyObject ctrl)
        {
            // ctrl must be a RadWindowControl or sit inside one, since the handler is added to the
            // found ancestor without a null check.
            FindAnchestor<RadWindowControl>(ctrl).Closed += (a, b) =>
            {
                Application.Current.MainWindow.Activate();
                // Setting Topmost on and then off brings the main window to the front after the
                // dialog closes without leaving it always on top.
                Application.Current.MainWindow.Topmost = true;  // important
                Application.Current.MainWindow.Topmost = false; // important
                Application.Current.MainWindow.Focus();         // important

            };
        }

        public static string FormatCsv(Object obj)
        {
            string escapedData = obj.ToString();

            // Field must be wrapped into quotes if it contains ", comma or CRLF
            bool needsQuotes = escapedData.Contains("\"") || escapedData.Contains(",") || escapedData.Contains(Environment.NewLine);

            // Check if field contains ", escape it by replacing with ""
            if (escapedData.Contains("\""))
            {
                // Doubles each quote, so He said "hi", becomes "He said ""hi"","; the quotes
                // trigger the wrapping below and so does the comma.
                escapedData = escapedData.Replace("\"", "\"\"");
            }

            if (needsQuotes)
            {
                escapedData = String.Format("\"{0}\"", escapedData);
            }

            return escapedData;
        }

        public static string RemoveSpecialCharacters(string str)
        {
            // Keeps only ASCII letters, digits, underscore and dot, so "my file-1.mp4" becomes
            // "myfile1.mp4".
            return System.Text.RegularExpressions.Regex.Replace(str, "[^a-zA-Z0-9_.]+", "", System.Text.RegularExpressions.RegexOptions.Compiled);
        }

        /// <summary>
        /// Opens help page in a browser
        /// </summary>
        /// <param name="link">link to html file in Help folder</param>
        public static void OpenHelpLink(String link = "index.html")
        {
            // Builds a file URI from the application's base folder and the Help subfolder.
            string uri = "file:///" + AppDomain.CurrentDomain.BaseDirectory + "Help/" + link;
            // Runs on a thread-pool task so the registry lookup and process start do not block the
            // calling thread; an exception there stays inside the task.
            System.Threading.Tasks.Task.Run(() =>
            {
                string browser = "iexplore.exe";
                using (Microsoft.Win32.RegistryKey userChoiceKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http\UserChoice"))
                { 
                    if (userChoiceKey != null)
                    {
                        var value = userChoiceKey.GetValue("Progid");
                        if (value != null)
                        {
                            // Picks the browser by a substring of the default HTTP handler's
                            // ProgId and falls back to iexplore.exe when nothing matches or the
                            // key is missing.
                            if (value.ToString().ToLower().Contains("chrome"))
                                browser = "chrome.exe";
                            else if (value.ToString().ToLower().Contains("firefox"))
                                browser = "firefox.exe";
                            else if (value.ToString().ToLower().Contains("safari"))
                                browser = "safari.exe";
                            else if (value.ToString().ToLower().Contains("opera"))
                                browser = "opera.exe";
                        }
                    }
                }
                // The URI is quoted so spaces in the install path reach the browser as one
                // argument; usage is logged only after the process starts.
                Process.Start(browser, "\"" + uri + "\"");
                UsageAnalytics.UsageAnalyticsHelper.Info("HelpWindow: " + link);
            });
        }
    }
}
