/*
 * Decides which license tier the application runs under and publishes it through a
 * change-notifying property. A single shared instance first asks Activator.VerifyLicenseSSL for a
 * premium license. Failing that, it reads a trial start date from an encrypted local-machine
 * registry value, using a key derived from the machine name. It checks that date and the engine's
 * video channels against a trial length. Registry problems set the tier to expired and then throw,
 * and a separate pair of methods stores and compares an encrypted start timestamp in application
 * settings.
 */
using System;
using System.Globalization;
using Microsoft.Win32;
using System.Linq;
using Garlebex.Helper;
using Garlebex.Mvvm;
using Garlebex.Properties;
using Helper;
using System.Windows;
using log4net;

namespace Garlebex.Core.License
{
    public class LicenseManager : ObservableObject
    {
        public enum LiTypes
        {
            Trl   //trial
            , Prm //premium
            , TrlExp //trial has expired
        }

        #region private fields

        static LicenseManager instance;
        string _machineName = Environment.MachineName;
        Type _type = typeof(Engine);
        /// <summary>
        /// Starts as expired, so the tier stays expired until ValidateLicense sets it.
        /// </summary>
        LiTypes _license = LiTypes.TrlExp;

        #endregion
        
        #region Ctors
        LicenseManager() { }
        #endregion

        #region Properties
        public LiTypes License
        {
            get 
            {
                return _license;
            }
            private set 
            {   
                _license = value;
                RaisePropertyChanged("License");
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Created on first access; the constructor is private, so this is the only way to obtain
        /// an instance.
        /// </summary>
        public static LicenseManager Instance
        {
            get
            {
                if (instance == null)
                {   
                    instance = new LicenseManager(); 
                }
                return instance; 
            }

        }

        internal void RemoveLicense()
        {
            "-rn".BasicInfo();
            Helpers.RemoveLicenseFile();
        }

  
        /// <summary>
        /// Sets License. Throws NoTrialKeyException when the registry key is absent and
        /// WrongTrialKeyException when reading or checking the trial data fails.
        /// </summary>
        public void ValidateLicense(Engine engine)
        {
            if (Activator.VerifyLicenseSSL(null))
            {
               License = LiTypes.Prm;
               RaisePropertyChanged("License");
               return;
            }

            var subKeyName = HelperExt.Decrypt(@"LXz7LniHD6U/8qYFUDuWS5yUfJ+ZXZeRlTaPhCnsSaLVFbYWwnSx8xYcs5EtolEAv8OCvK68wYM="
                , HelperExt.GetMD5Hash("public"));

            // Opened read-only; this method never writes the trial data.
            RegistryKey licenseKey = Registry.LocalMachine.OpenSubKey(subKeyName, false);

            //check if the registry key exists, if there's no key, the trial key is missing
            if (licenseKey == null)
            {
                License = LiTypes.TrlExp;
                RaisePropertyChanged("License");
                throw new NoTrialKeyException();
            }
            try
            {
                var keyValue = licenseKey.GetValue(HelperExt.Decrypt(@"qKn0oALPuGKQ6Hvc2fegNu=="
                    , HelperExt.GetMD5Hash("private"))).ToString();

                // The stored date is decrypted with a key derived from this machine's name.
                string value = HelperExt.Decrypt(keyValue, HelperExt.GetMD5Hash(_machineName));
                var trialStart = DateTime.Parse(value, CultureInfo.InvariantCulture);

                //trialLength - length of trial period in days
                var trialLength = int.Parse(HelperExt.Decrypt(@"Ujd6rMfZfP0="
                        , HelperExt.GetMD5Hash("private")));
                string.Format("trialLength = {0}", trialLength).BasicInfo();

                
                // Any channel that IsChannelBeforeTrial reports as predating the trial start
                // expires the trial; with no channels, Any is false and the date check decides.
                var anyChannelBeforeRegistry = engine.VideoChannels.Any(v => HelperExt.IsChannelBeforeTrial(trialStart, v.Config.SequenceNumber));
                string.Format("anyChannelBeforeRegistry = {0}", anyChannelBeforeRegistry).BasicInfo();
                if (anyChannelBeforeRegistry)
                {
                    License = LiTypes.TrlExp;
                }
                else if ((DateTime.Now < trialStart) || (DateTime.Now - trialStart).TotalDays > trialLength)
                {
                    // Expired when the clock is before the start or more than trialLength days
                    // have passed. With a length of 30, 30.5 days gives expired, while exactly 30
                    // still counts as trial because the test is strictly greater.
                    License = LiTypes.TrlExp;
                }
                else
                {
                    License = LiTypes.Trl;
                }
            }
            catch (Exception)
            {
                // Any exception in the block ends here, including a missing value or an unparsable
                // date.
                License = LiTypes.TrlExp;
                RaisePropertyChanged("License");
                throw new WrongTrialKeyException();
            }
        }

        private bool CheckClockReversed()
        {
            // No stored timestamp means there is nothing to compare against.
            if (Settings.Default.TimeTrack == "")
            {
                return false;
            }
            string value = HelperExt.Decrypt(Settings.Default.TimeTrack, HelperExt.GetMD5Hash(_machineName));
            DateTime date1;
            try
            {
                // Parses with the current culture first and falls back to the invariant culture
                // that LogStartTime writes with.
                date1 = DateTime.Parse(value);
            }
            catch
            {
                date1 = DateTime.Parse(value, CultureInfo.InvariantCulture);
            }
            var interval = (date1 - DateTime.Now);
            // A stored time later than now means the clock was moved backwards.
            if (interval.TotalSeconds > 0)
            {
                return true;
            }
            return false;
        }

        internal void LogStartTime()
        {
            // Overwrites the previous timestamp, and Save persists it for the next start.
            Settings.Default.TimeTrack = HelperExt.Encrypt(DateTime.Now.ToString(CultureInfo.InvariantCulture), HelperExt.GetMD5Hash(_machineName));
            Settings.Default.Save();
        }
        #endregion
    }
}
