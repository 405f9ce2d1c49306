/*
 * Provides a single shared object that samples Windows performance counters every 1.5 seconds and
 * publishes a short text in Usage, such as "CPU: 12.5% RAM: 150Mb". Instance creates the object
 * lazily and runs Init, which builds the counters and starts the timer. Each tick calls GetUsage,
 * which smooths process CPU over the last five samples and adds memory in megabytes when a memory
 * counter exists. Counters that cannot be created are left null, and the rest of the code checks
 * for that.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Diagnostics;

using VeldaNia.Utils;
using Garlebex.Mvvm;

namespace Garlebex.Core
{
    public sealed class Performance : ObservableObject
    {
        private string _usage = "";
        private readonly List<float> _cpuAverages = new List<float>();
        protected static Performance instance;
        private static readonly object sync = new object();
        private PerformanceCounter _cpuCounter;
        private PerformanceCounter _cputotalCounter;
        private PerformanceCounter _workingSet;
        private PerformanceCounter _privateBytes;
        private Timer _timer;
        public double cpuTotal;
        public static Performance Instance
        {
            get
            {
                // Creation and Init both happen inside the lock, so concurrent first calls get one
                // instance. Init exceptions are swallowed so that an instance is still returned.
                lock (sync)
                {
                    if (instance == null)
                    {
                        instance = new Performance();
                        try
                        {
                            instance.Init();
                        }
                        catch { }
                    }
                }
                return instance;
            }
        }
        public string Usage
        {
            get { return _usage; }
            set {
                _usage = value;
                RaisePropertyChanged("Usage");
            }
        }

        /// <summary>
        /// Computed on each read from the last Usage text and the live private-bytes counter. No
        /// change notification is raised for it.
        /// </summary>
        public string UsageExt
        {
            get 
            {
                if (_privateBytes != null)
                    return String.Format(_usage + " ({0}Mb Pbytes)",
                               Convert.ToInt32(_privateBytes.RawValue / Divider));
                else 
                    return _usage;
            }
        }
        protected void Init()
        {
            try
            {
                // If either CPU counter fails, the outer catch nulls _cputotalCounter. GetUsage
                // then returns at once on every tick, although the timer still runs.
                _cputotalCounter = new PerformanceCounter("Processor", "% Processor Time", "_total", true);
                var appName = Process.GetCurrentProcess().ProcessName;
                _cpuCounter = new PerformanceCounter("Process", "% Processor Time", appName, true);

                try
                {
                    // Optional. When this counter is missing, UsageExt falls back to plain Usage.
                    _privateBytes = new PerformanceCounter("Process", "Private bytes", appName, true);
                }
                catch
                {
                }

                try
                {
                    _workingSet = new PerformanceCounter("Process", "Working Set - Private", appName, true);
                }
                catch
                {
                    try
                    {
                        // Fallback used when the per-process private working set counter cannot be
                        // created.
                        _workingSet = new PerformanceCounter("Memory", "Available MBytes");
                    }
                    catch (Exception ex)
                    {
                        AppLogger.BasicError("Memory counter error",ex);
                        _workingSet = null;
                    }
                }
            }
            catch (Exception ex)
            {
                AppLogger.BasicError("PC counter error",ex);
                _cputotalCounter = null;
            }

            _timer = new Timer();
            _timer.Interval = 1500;
            var elapsedExecutor = new ExclusiveExecutor();
            // Every tick runs GetUsage through the same executor instance.
            _timer.Elapsed += (a, b) => elapsedExecutor.Try(() => GetUsage());
            _timer.Enabled = true;
        }

        /// <summary>
        /// Equals 1024 × 1024, so raw byte counts become megabytes. For example, 157286400 /
        /// 1048576 = 150.
        /// </summary>
        private const long Divider = 1048576;

        private void GetUsage()
        {
            if (_cputotalCounter == null) return;

            try
            {
                // Trimming to four before adding means the list never holds more than five
                // samples.
                while (_cpuAverages.Count > 4)
                    _cpuAverages.RemoveAt(0);

                // The process counter covers all cores, so it is divided by the core count. For
                // example, 50 on 4 processors is stored as 12.5.
                _cpuAverages.Add(_cpuCounter.NextValue() / Environment.ProcessorCount);
                float cpuAvg = _cpuAverages.Sum() / _cpuAverages.Count();
                // Stored in the public cpuTotal field but not included in the Usage text.
                cpuTotal = _cputotalCounter.NextValue();
                string usageStr = String.Format("CPU: {0:0.0}%", cpuAvg);
                if (_workingSet != null)
                    usageStr = usageStr + " RAM: " + Convert.ToInt32(_workingSet.RawValue / Divider) + "Mb";

                Usage = usageStr;
            }
            catch (Exception ex)
            {
                AppLogger.BasicWarn("Couldn't get performance info! ", ex);
            }
        }
    }
}
