/*
 * Defines the abstract base that frame-processing workflows implement: subclasses take frame sizes
 * and frames, and expose config and model as strings. The base relays events to subscribers,
 * filtered by the enabled event types in the shared options, and passes metadata on unfiltered.
 * Typed config and file helpers all go through the abstract string methods.
 */
using System;
using VeldaNia.Config;
using System.IO;
using System.Linq;

namespace TelleVel.VaCommon.Flow
{        
    public abstract class Workflow : IDisposable
    {
        public delegate void EventHandler(Event e, Metadata metadata);
        public event EventHandler OnEvent;
        /// <summary>
        /// Raises OnEvent only when someone subscribes and some entry in _options.eventsSettings
        /// has typeId equal to e.type and is Enabled; otherwise the event is dropped silently.
        /// </summary>
        public void GenerateEvent(Event e, Metadata metadata)
        {
            if (OnEvent != null)
                if (_options.eventsSettings.FirstOrDefault(ev => ev.typeId == e.type && ev.Enabled) != null)
                    OnEvent(e, metadata);
        }

        public delegate void MetadataHandler(Metadata metadata);
        public event MetadataHandler OnMetadata;
        public void GenerateMetadata(Metadata metadata) { if (OnMetadata != null) OnMetadata(metadata); }
        
        public abstract void Dispose();        
        public abstract Version GetVersion();
        public abstract void NewSize(int width, int height);
        public abstract void NewFrame(Ffmpeg.Frame input, out Ffmpeg.Frame output);                        
        public abstract string GetConfigAsString();
        public abstract bool SetConfigAsString(string xml);
        // model
        public abstract string GetModelAsString();
        public abstract bool SetModelAsString(string xml);

        protected Options _options;
        protected int _objectLineWidth;
        protected int _ruleLineWidth;

        public Workflow(Options options)
        {
            _options = options;
            UpdateAnnotationParameters();
        }
        /// <summary>
        /// Event filtering sees the new options at once, but the cached line widths keep old values
        /// until UpdateAnnotationParameters runs.
        /// </summary>
        public void SetVaOptions(Options options) { _options = options; }
        public void UpdateAnnotationParameters()
        {
            _objectLineWidth = _options.objectLineWidth;
            _ruleLineWidth = _options.ruleLineWidth;
        }
        public VeldaNia.Config.Config GetConfig()
        {
            return VeldaNia.Config.Config.LoadFromString(GetConfigAsString());
        }
        public bool SetConfig(VeldaNia.Config.Config config)
        {
            string s = config.ToString();
            return SetConfigAsString(s);            
        }
        public bool SaveConfig(string fileName)
        {
            string s = GetConfigAsString();
            // A null config string means nothing to save: no file is created and false is
            // returned.
            if (s != null)
            {
                // This writer overwrites any existing file of that name.
                StreamWriter w = new StreamWriter(fileName);
                w.Write(s);
                w.Close();
                return true;
            }
            return false;
        }
        public bool LoadConfig(string fileName)
        {
            FileInfo f = new FileInfo(fileName);
            // A missing file returns false without calling the subclass; otherwise the result is
            // whatever SetConfigAsString reports.
            if (f.Exists)
            {
                StreamReader r = new StreamReader(fileName);
                string s = r.ReadToEnd();
                r.Close();
                return SetConfigAsString(s);
            }
            return false;
        }
        /// <summary>
        /// Mirrors SaveConfig and LoadConfig for the model string, with the same null and
        /// missing-file rules.
        /// </summary>
        public bool SaveModel(string fileName)
        {
            string s = GetModelAsString();
            if (s != null)
            {
                StreamWriter w = new StreamWriter(fileName);
                w.Write(s);
                w.Close();
                return true;
            }
            return false;
        }
        public bool LoadModel(string fileName)
        {
            FileInfo f = new FileInfo(fileName);
            if (f.Exists)
            {
                StreamReader r = new StreamReader(fileName);
                string s = r.ReadToEnd();
                r.Close();
                return SetModelAsString(s);
            }
            return false;
        }
    }

}
