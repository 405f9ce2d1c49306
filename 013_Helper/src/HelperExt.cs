using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;

namespace Helper
{
    /// <summary>
    /// Licence helpers for the main program: text encryption, the machine's hardware identity,
    /// the list of virtual machines' buses (from the licence server, kept in the data folder) and
    /// the channels' sequence numbers.
    /// </summary>
    public static class HelperExt
    {
        private const string BusesFile = "buses.dat";

        /// <summary>Sequence numbers count seconds from this moment (UTC).</summary>
        private static readonly DateTime SequenceEpoch = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static string Encrypt(string text, string key) => CUSTOM.e(text, key);

        public static string Decrypt(string text, string key) => CUSTOM.dd(text, key);

        /// <summary>The MD5 hash of the text as 32 lower-case hex digits.</summary>
        public static string GetMD5Hash(string text) => CUSTOM.Md5Hex(text);

        /// <summary>The sequence number of a channel created now: its creation time.</summary>
        public static uint GetCurrentSequenceNumber()
        {
            return (uint)(DateTime.UtcNow - SequenceEpoch).TotalSeconds;
        }

        /// <summary>The creation time (local) that a sequence number stands for.</summary>
        public static DateTime FromUint(uint sequenceNumber)
        {
            return SequenceEpoch.AddSeconds(sequenceNumber).ToLocalTime();
        }

        /// <summary>True when the channel was created before the trial started.</summary>
        public static bool IsChannelBeforeTrial(DateTime trialStart, uint sequenceNumber)
        {
            return FromUint(sequenceNumber) < trialStart;
        }

        /// <summary>
        /// The MAC addresses of the machine's physical network adapters, without those of the
        /// virtual machines' buses kept in the data folder.
        /// </summary>
        public static HardwareResult GetHardwareIdV3(string key, string dir)
        {
            try
            {
                var virtualBuses = LoadBuses(key, dir).virtual_machine?.SelectMany(vm => vm.buses ?? new string[0]).ToArray() ?? new string[0];
                var hardware = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.NetworkInterfaceType == NetworkInterfaceType.Ethernet || n.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                    .Where(n => !virtualBuses.Any(bus => n.Description.IndexOf(bus, StringComparison.OrdinalIgnoreCase) >= 0))
                    .Select(n => n.GetPhysicalAddress().ToString())
                    .Where(mac => mac.Length > 0 && mac.Trim('0').Length > 0)
                    .Distinct()
                    .OrderBy(mac => mac)
                    .ToArray();
                return hardware.Length > 0
                    ? new HardwareResult(true, hardware)
                    : new HardwareResult(false, hardware, "No physical network adapter found");
            }
            catch (Exception e)
            {
                return new HardwareResult(false, new string[0], e.Message);
            }
        }

        /// <summary>The machine's identity: its name and hardware ids.</summary>
        public static MachineDataResult GetMachineData(string key, string dir)
        {
            var hardware = GetHardwareIdV3(key, dir);
            return hardware.Success
                ? new MachineDataResult(true, $"{Environment.MachineName}#{string.Join("#", hardware.Hardware)}", hardware.Msg)
                : new MachineDataResult(false, null, hardware.Msg);
        }

        public static string GetSystemInfo()
        {
            return string.Join(Environment.NewLine, HardwareList.CollectSysInfo());
        }

        public static string GetBiosInfo()
        {
            try
            {
                using (var searcher = new ManagementObjectSearcher("SELECT Manufacturer, SerialNumber FROM Win32_BIOS"))
                    return string.Join(" ", searcher.Get().Cast<ManagementObject>().Select(o => $"{o["Manufacturer"]} {o["SerialNumber"]}"));
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>The virtual machines' buses from the licence server.</summary>
        public static OnlineBusesResult GetOnlineBuses(string key, string name, string password, string uri, WebClient webClient)
        {
            try
            {
                var content = Post(webClient, uri, new DatRequest { username = name, password = password }.SerializeJson());
                return new OnlineBusesResult(true, content.DecryptAes(key).DeSerializeJson<BusList>());
            }
            catch (Exception e)
            {
                return new OnlineBusesResult(false, null, e.Message);
            }
        }

        /// <summary>Adds the server's buses to those kept in the data folder, saves and returns them.</summary>
        public static BusList MergeFromServer(string key, string dir, BusList fromServer)
        {
            var stored = LoadBuses(key, dir);
            var merged = new BusList
            {
                physical = (stored.physical ?? new string[0]).Union(fromServer?.physical ?? new string[0]).ToArray(),
                virtual_machine = (fromServer?.virtual_machine ?? new VirtualBus[0])
                    .Concat((stored.virtual_machine ?? new VirtualBus[0]).Where(s => fromServer?.virtual_machine?.Any(v => v.vm_name == s.vm_name) != true))
                    .ToArray(),
            };
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, BusesFile), merged.SerializeJson().EncryptAes(key));
            return merged;
        }

        /// <summary>Sends the machine's description to the licence server, for support.</summary>
        public static void SendInf(string name, string password, string uri, string info, WebClient webClient)
        {
            Post(webClient, uri, new InfRequest { username = name, info = info }.SerializeJson());
        }

        private static BusList LoadBuses(string key, string dir)
        {
            var path = Path.Combine(dir ?? "", BusesFile);
            try
            {
                return File.Exists(path) ? File.ReadAllText(path).DecryptAes(key).DeSerializeJson<BusList>() ?? new BusList() : new BusList();
            }
            catch (Exception)
            {
                return new BusList();
            }
        }

        private static string Post(WebClient webClient, string uri, string json)
        {
            var result = webClient.UploadValues(uri, "POST", new NameValueCollection { { "data", json } });
            return Encoding.UTF8.GetString(result);
        }
    }
}
