/*
 * Activates and re-checks a license by pairing local machine data with a license response from a
 * server or a file. Machine data comes from HelperExt, is AES-encrypted with Key, and is posted as
 * a JSON LiRequest. The server reply is either a bare numeric status code or an AES-encrypted
 * LiResponse that is decrypted with KeyNG. Every activation path ends in VerifyLicenseSSL, which
 * checks the response signature against MD5 hashes of the local hardware IDs and publishes the
 * channel count on success. The response is written through Helpers.SaveLicenseRaw only after that
 * check passes; on failure both license files are deleted.
 */
using Garlebex.Helper;
using Garlebex.Properties;
using Helper;
using OpenSSL.Crypto;
using System;
using System.Collections.Specialized;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Object = System.Object;

namespace Garlebex.Core.License
{
    /// <summary>
    /// Активация: ключ-шифратор + данные компьютера
    /// + запрос: логин-пароль + данные устройства компьютера
    /// + ответ: лицензия
    /// + файл лицензии
    /// </summary>
    public class Activator
    {
        /// <summary>
        /// Invoked after a verified license has been saved by ActivateFromFile or by the email
        /// overload of UpdateFromServer.
        /// </summary>
        public static Action OnActivated = null;

        /// <summary>
        /// A plain Subject with no replay, so subscribers to ObserveChannelCount only see channel
        /// counts verified after they subscribed.
        /// </summary>
        private static ISubject<int> _subjChannels = new Subject<int>();

        /// <summary>
        /// Native export whose returned pointer is read as a string to initialise KeyNG.
        /// </summary>
        [DllImport("tools.dll")]
        public static extern IntPtr returnStringFunc();

        public const string Key = "YOUR_ENCRYPTION_KEY";
        /// <summary>
        /// Key used to decrypt license responses and to save and read the stored license; it falls
        /// back to Key when the native string is missing or blank.
        /// </summary>
        public static string KeyNG { get; }

        public static IObservable<int> ObserveChannelCount => _subjChannels;
        
        /// <summary>
        /// Any failure of the native call, including a missing DLL, is logged instead of failing
        /// type initialisation, and KeyNG then falls back to Key.
        /// </summary>
        static Activator()
        {
            try
            {
                KeyNG = Marshal.PtrToStringAuto(returnStringFunc());
            }
            catch (Exception e)
            {
                AppLogger.BasicError(e);
            }
            
            KeyNG = string.IsNullOrWhiteSpace(KeyNG) ? Key : KeyNG;
        }

        /// <summary>
        /// Returns the raw machine data, or null when the helper reports failure or throws.
        /// </summary>
        internal static string GetMachineData()
        {
            try
            {
                var machineData = global::Helper.HelperExt.GetMachineData(Key, Config.BaseAppDir);

                return machineData.Success ? machineData.Data : null;
            }
            catch (Exception e)
            {
                AppLogger.BasicError(e);
                return null;
            }
        }

        /// <summary>
        /// Returns 0 when machine data is unavailable, so 0 doubles as the no-data value.
        /// </summary>
        internal static uint GetSystemId()
        {
            var md = GetMachineData();
            if (md == null)
                return 0;

            return md.GetPhpCRC();
        }

        /// <summary>
        /// Unlike GetMachineDataForServer, this prefixes the data with "###" before encrypting it
        /// with Key; it returns null on failure.
        /// </summary>
        internal static string GetMachineDataEnc()
        {
            try
            {
                var machineData = global::Helper.HelperExt.GetMachineData(Key, Config.BaseAppDir);

                return machineData.Success
                    ? AesCryptEx.EncryptAes($"###{machineData.Data}", Key)
                    : null;
            }
            catch (Exception e)
            {
                AppLogger.BasicError(e);
                return null;
            }
        }

        /// <summary>
        /// Joins errors, buses and system info on separate lines and encrypts the result. If
        /// gathering fails, it still returns encrypted error text, so callers always have something
        /// to send.
        /// </summary>
        internal static string GetSystemInfo(string buses, string errors)
        {
            try
            {
                var systemInfo = global::Helper.HelperExt.GetSystemInfo();

                return AesCryptEx.EncryptAes($"{errors}{Environment.NewLine}{buses}{Environment.NewLine}{systemInfo}", Key);
            }
            catch (Exception e)
            {
                AppLogger.BasicError(e);

                return AesCryptEx.EncryptAes("ERROR: " + e.Message, Key);
            }

        }

        /// <summary>
        /// Автоматически активирует и пишет на диск<br/>
        /// со всеми данными компьютера.
        /// </summary>
        /// <param name="name">Email</param>
        /// <param name="password">Password</param>
        internal static async Task<StatusCodes> ActivateOnline(string name, string password)
        {
            var status = StatusCodes.NotInitialized;

            // The blocking WebClient work runs on the thread pool, and the closure writes the
            // outer status.
            await Task.Run(() =>
            {
                using (WebClient webClient = new WebClient())
                {
                    var fromServer = global::Helper.HelperExt.GetOnlineBuses(Key, name, password, Settings.Default.GetDatUri, webClient);
                    BusList onlineBuses = null;

                    if (fromServer.Success)
                    {
                        onlineBuses = fromServer.Data;
                    }
                    else
                    {
                        // If the bus download fails, empty lists are used so the merge below still
                        // runs on local data alone.
                        onlineBuses = new BusList()
                        {
                            physical = new string[] { },
                            virtual_machine = new VirtualBus[] { },
                        };
                    }

                    // The merge result is used here only as fallback diagnostic text when machine
                    // data cannot be read.
                    var merged = global::Helper.HelperExt.MergeFromServer(Key, Config.BaseAppDir, onlineBuses);

                    string machineData = null;
                    MachineDataResult tmpMd = null;

                    try
                    {
                        tmpMd = global::Helper.HelperExt.GetMachineData(Key, Config.BaseAppDir);

                        if (tmpMd.Success)
                        {
                            machineData = tmpMd.Data;
                        }
                    }
                    catch (Exception e)
                    {
                        AppLogger.BasicError(e);
                    }
                    
                    // Without machine data the status is BusNotFound and diagnostics are sent
                    // instead. The helper's message lines are used when it returned a result; the
                    // merge text is used when it threw.
                    if (machineData == null)
                    {
                        status = StatusCodes.BusNotFound;
                        var bd = tmpMd == null ? merged.ToString() : string.Join(Environment.NewLine, tmpMd.Msg);
                        var gySinfo = GetSystemInfo("ERROR", bd);
                        global::Helper.HelperExt.SendInf(name, password, Settings.Default.SendInfUri, gySinfo, webClient);

                        return;
                    }

                    // Machine data is encrypted with Key without the "###" prefix used by
                    // GetMachineDataEnc.
                    status = ActivateFromServer(name, password, AesCryptEx.EncryptAes(machineData, Key), webClient);
                }
            });

            return status;
        }

        /// <summary>
        /// Re-validates using the username from the stored license. It returns NotInitialized when
        /// machine data cannot be produced.
        /// </summary>
        internal static async Task<StatusCodes> UpdateOnline()
        {
            var status = StatusCodes.NotInitialized;


            await Task.Run(() =>
            {
                using (WebClient webClient = new WebClient())
                {
                    string machineData = GetMachineDataForServer();

                    if (machineData != null)
                    {
                        status = UpdateFromServer(machineData, webClient);
                    }

                }
            });

            return status;
        }

        /// <summary>
        /// Encrypts the current machine data with Key for a request. Any exception is logged and
        /// yields null.
        /// </summary>
        internal static string GetMachineDataForServer()
        {
            string machineData = null;
            MachineDataResult tmpMd = null;

            try
            {
                tmpMd = global::Helper.HelperExt.GetMachineData(Key, Config.BaseAppDir);

                if (tmpMd.Success)
                {
                    machineData = tmpMd.Data;
                }

                return AesCryptEx.EncryptAes(machineData, Key);
            }
            catch (Exception ex)
            {
                AppLogger.BasicError(ex);
            }

            return null;
        }

        internal static async Task<StatusCodes> ActivateFromFile(string contents)
        {
            bool isVerified = false;

            var status = StatusCodes.NotInitialized;
            await Task.Run(() =>
            {
                try
                {
                    LiResponse res = null;
                    // The file content is decrypted with KeyNG. A decryption exception reaches the
                    // outer catch and leaves the status NotInitialized.
                    contents = AesCryptEx.DecryptAes(contents, KeyNG);
                    try
                    {
                        res = LiResponse.FromString(contents);
                    }
                    catch
                    {
                        AppLogger.BasicError("Wrong license format");
                        // Only a parse failure yields WrongFormat; a failed signature check leaves
                        // NotInitialized.
                        status = StatusCodes.WrongFormat;

                        return;
                    }

                    isVerified = VerifyLicenseSSL(res);

                    if (isVerified)
                    {
                        // Saves the re-serialised response, not the original file text.
                        Helpers.SaveLicenseRaw(res.ToString(), Activator.KeyNG);

                        status = StatusCodes.OK;
                        if (OnActivated != null)
                            OnActivated();
                    }
                }
                catch (Exception ex)
                {
                    AppLogger.BasicError("File activation fail", ex);
                }
            });

            return status;
        }

        #region FromFileReader

        /// <summary>
        /// Reads and parses the stored license; exceptions from reading or parsing propagate to the
        /// caller.
        /// </summary>
        internal static LiResponse GetFromFile()
        {
            return LiResponse.FromString(Helpers.GetLicenseRaw(KeyNG).RowLicense);
        }

        #endregion

        #region SslVerifyLogic

        /// <summary>
        /// Verifies the given response, or the stored license when none is given. The stored
        /// license is read in both cases.
        /// </summary>
        internal static bool VerifyLicenseSSL(LiResponse licenseDetails = null)
        {
            bool check = false;
            var rowLic = Helpers.GetLicenseRaw(KeyNG);
            if (licenseDetails != null || (rowLic != null && rowLic.RowLicense.Length != 0))
            {
                check = VerifyLicenseSSLInternal(licenseDetails, rowLic?.RowLicense);
            }
            // Any failed check deletes both license paths, even when the failed check was for a
            // new response, so an existing license is removed too.
            if (!check)
            {
                DeleteLicense(Config.BaseLicensePath);
                DeleteLicense(Config.BaseLicensePathV2);
            }
            return check;
        }

        /// <summary>
        /// Errors are ignored, so a missing or locked file never stops verification from returning.
        /// </summary>
        private static void DeleteLicense(string path)
        {
            try
            {
                System.IO.File.Delete(path);
            }
            catch (Exception)
            {
            }
        }

        private static bool VerifyLicenseSSLInternal(LiResponse licenseDetails, string rowLic)
        {
            bool check = false;

            try
            {
                var response = licenseDetails == null
                    ? LiResponse.FromString(rowLic)
                    : licenseDetails;

                // A response without a username is rejected before any cryptographic work.
                if (string.IsNullOrWhiteSpace(response.username))
                {
                    return false;
                }

                // The public key is taken from the response itself and used to check that
                // response's signatures.
                var pkey = CryptoKey.FromPublicKey(response.pkey, null);

                // Each local hardware ID is hashed to an MD5 string, and those strings are what
                // the server signed.
                var currentLocalMd5 = global::Helper.HelperExt.GetHardwareIdV3(Key, Config.BaseAppDir).Hardware
                    .Select(global::Helper.HelperExt.GetMD5Hash).ToArray();

                if (currentLocalMd5.Length == 0)
                {
                    return false;
                }

                // The signature field holds several '#'-separated Base64 signatures.
                var singedStrings = response.signature.Split('#');

                MessageDigestContext mdc = new MessageDigestContext(MessageDigest.SHA1);

                var curHWMD5 = currentLocalMd5.Select(i => Encoding.UTF8.GetBytes(i)).ToArray();
                var serverSignature = singedStrings.Select(i => Convert.FromBase64String(i)).ToArray();

                // The check passes if any local hash verifies against any signature with SHA1. For
                // example, 2 hashes and 3 signatures give up to 6 checks, and one success is
                // enough.
                check = curHWMD5.Any(signStrBytes =>
                    serverSignature.Any(l => VerifyMDC(mdc, signStrBytes, l, pkey)));

                if (check)
                {
                    // The channel count is published only for a response whose signature passed.
                    _subjChannels.OnNext(response.channels);
                }
            }
            catch (Exception ex)
            {
                AppLogger.BasicError("SSL verify exception", ex);
            }

            return check;
        }

        /// <summary>
        /// Removes a legacy license file, then re-validates with the stored user info as the email.
        /// It does nothing more when there is no user info, and the resulting status is discarded.
        /// </summary>
        public static async Task TryToGetLicense()
        {
            var userinfo = Helpers.GetUserInfo();
            if (Helpers.RemoveLegacyLicenseFile())
            {
                AppLogger.BasicInfo("-rl");
            }
            if (string.IsNullOrWhiteSpace(userinfo))
            {
                return;
            }
            await Task.Run(() =>
            {
                using (WebClient webClient = new WebClient())
                {
                    string machineData = GetMachineDataForServer();
                    UpdateFromServer(userinfo, machineData, webClient);
                }
            });
        }
        #endregion

        #region ServerActivationLogic

        /// <summary>
        /// Sends email and machine data to ValidateChannelsUri. It returns the server's error code,
        /// OK after a verified save, or NotInitialized.
        /// </summary>
        private static StatusCodes UpdateFromServer(string email, string mdata, WebClient wb)
        {
            var status = StatusCodes.NotInitialized;

            try
            {
                var req = new LiRequest()
                {
                    username = email,
                    machineData = mdata,
                    version = "2.3.6",
                };

                // The request is serialised to JSON and sent as the single form field "data".
                var systemReq = new NameValueCollection();
                var serializer = new DataContractJsonSerializer(typeof(LiRequest));

                using (var ms = new MemoryStream())
                {
                    serializer.WriteObject(ms, req);
                    ms.Position = 0;
                    StreamReader sr = new StreamReader(ms);

                    systemReq["data"] = sr.ReadToEnd();
                }

                var result = wb.UploadValues(Settings.Default.ValidateChannelsUri, "POST", systemReq);
                var content = Encoding.UTF8.GetString(result);

                // A numeric reply in the listed set is thrown so that the catch returns that code.
                // Any other reply goes on to decryption and parsing.
                if (int.TryParse(content, out int tmpStatus))
                {
                    var stat = (StatusCodes)tmpStatus;
                    if (stat == StatusCodes.LicExpiredValidationPeriod ||
                        stat == StatusCodes.WrongLoginPass ||
                        stat == StatusCodes.LicExpiredValidationPeriod || stat == StatusCodes.WrongKey ||
                        stat == StatusCodes.NoAccess ||
                        stat == StatusCodes.NotExists)
                    {
                        status = stat;
                        throw new Exception($"Status code: {status}");
                    }
                }

                var decrypted = AesCryptEx.DecryptAes(content, KeyNG);
                var res = LiResponse.FromString(decrypted);

                var isVerified = VerifyLicenseSSL(res);

                if (isVerified)
                {
                    Helpers.SaveLicenseRaw(res.ToString(), KeyNG);

                    status = StatusCodes.OK;
                    if (OnActivated != null)
                        OnActivated();
                }
            }
            catch (Exception ex)
            {
                AppLogger.BasicError("Server activation fail", ex);
                // Only OK is reset, so server error codes set before the throw survive. A throw
                // after saving, such as from OnActivated, yields NotInitialized.
                if (status == StatusCodes.OK)
                {
                    status = StatusCodes.NotInitialized;
                }
            }

            return status;
        }

        /// <summary>
        /// Takes the username from the stored license; a missing or unreadable license ends as
        /// NotInitialized.
        /// </summary>
        private static StatusCodes UpdateFromServer(string mdata, WebClient wb)
        {
            var status = StatusCodes.NotInitialized;

            try
            {
                var license = LiResponse.FromString(Helpers.GetLicenseRaw(KeyNG).RowLicense);
                status = UpdateFromServer(license.username, mdata, wb);
            }
            catch (Exception ex)
            {
                AppLogger.BasicError("Server activation fail", ex);
                if (status == StatusCodes.OK)
                {
                    status = StatusCodes.NotInitialized;
                }
            }

            return status;
        }

        /// <summary>
        /// Активация лицензии: запрос + ответ с сервера
        /// </summary>
        private static StatusCodes ActivateFromServer(string name, string password, string mdata, WebClient wb)
        {
            // Unlike UpdateFromServer, this sends the password and posts to ActivateUrl. It does
            // not invoke OnActivated.
            var status = StatusCodes.NotInitialized;

            try
            {
                var req = new LiRequest()
                {
                    username = name,
                    password = password,
                    machineData = mdata,
                    version = "2.3.6",
                };

                var systemReq = new NameValueCollection();
                var serializer = new DataContractJsonSerializer(typeof(LiRequest));

                using (var ms = new MemoryStream())
                {
                    serializer.WriteObject(ms, req);
                    ms.Position = 0;
                    StreamReader sr = new StreamReader(ms);

                    systemReq["data"] = sr.ReadToEnd();
                }

                var result = wb.UploadValues(Settings.Default.ActivateUrl, "POST", systemReq);
                var content = Encoding.UTF8.GetString(result);
                if (int.TryParse(content, out int tmpStatus))
                {
                    var stat = (StatusCodes)tmpStatus;
                    if (stat == StatusCodes.LicExpiredValidationPeriod ||
                        stat == StatusCodes.WrongLoginPass || stat == StatusCodes.NotExists ||
                        stat == StatusCodes.LicExpiredValidationPeriod || stat == StatusCodes.WrongKey ||
                        stat == StatusCodes.NoAccess ||
                        stat == StatusCodes.NotExists)
                    {
                        status = stat;
                        throw new Exception($"Status code: {status}");
                    }
                }

                // first encrypted
                // second not encrypted
                var contentTmp = content;
                // A decryption failure is ignored, and the raw reply is parsed as is.
                try
                {
                    contentTmp = AesCryptEx.DecryptAes(content, KeyNG);
                }
                catch
                {
                }
                var res = LiResponse.FromString(contentTmp);

                bool isVerified = VerifyLicenseSSL(res);

                if (isVerified)
                {
                    Helpers.SaveLicenseRaw(res.ToString(), KeyNG);

                    status = StatusCodes.OK;
                }
            }
            catch (Exception ex)
            {
                AppLogger.BasicError("Server activation fail", ex);
                if (status == StatusCodes.OK)
                {
                    status = StatusCodes.NotInitialized;
                }
            }

            return status;
        }

        /// <summary>
        /// Проверка верификации подписи ответного файла
        /// </summary>
        private static bool VerifyMDC(MessageDigestContext mdc, byte[] b1, byte[] b2, CryptoKey pkey)
        {
            try
            {
                return mdc.Verify(b1, b2, pkey);
            }
            catch (Exception ex)
            {
                AppLogger.BasicError("SSL verify exception", ex);
            }

            return false;
        }

        #endregion
    }

    /// <summary>
    /// The protected constructor means only the derived exception types below can be created.
    /// </summary>
    public abstract class LorvetiaLicenseException : Exception
    {
        protected LorvetiaLicenseException() { }
    }

    public class WrongTrialKeyException : LorvetiaLicenseException
    {
        public WrongTrialKeyException() { }
    }

    public class NoTrialKeyException : LorvetiaLicenseException
    {
        public NoTrialKeyException() { }
    }

    public class TrialClockReversedException : LorvetiaLicenseException
    {
        public TrialClockReversedException() { }
    }
}
