// Stand-in for BogheCore's configuration service (values kept in an XML file): see README.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using BogheCore.Events;
using BogheCore.Model;

namespace BogheCore.Services.Impl
{
    /// <summary>
    /// Keeps each value under its folder and entry in an XML file, written on every change,
    /// so that the values survive a restart.
    /// </summary>
    public class ConfigurationService : IConfigurationService
    {
        readonly Dictionary<string, string> values = new Dictionary<string, string>();
        string filePath;

        public event EventHandler<ConfigurationEventArgs> onConfigurationEvent;

        public ConfigurationService()
        {
            FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "IxveLix", "BogheCore.xml");
        }

        /// <summary>The file the values are kept in; setting it loads the values from that file.</summary>
        public string FilePath
        {
            get { return filePath; }
            set
            {
                lock (values)
                {
                    filePath = value;
                    values.Clear();
                    if (File.Exists(filePath))
                    {
                        foreach (XElement e in XDocument.Load(filePath).Root.Elements("entry"))
                        {
                            values[(string)e.Attribute("folder") + "/" + (string)e.Attribute("name")] = e.Value;
                        }
                    }
                }
            }
        }

        public string Get(Configuration.ConfFolder folder, Configuration.ConfEntry entry, string defaultValue)
        {
            lock (values)
            {
                string value;
                return values.TryGetValue(folder + "/" + entry, out value) ? value : defaultValue;
            }
        }

        public int Get(Configuration.ConfFolder folder, Configuration.ConfEntry entry, int defaultValue)
        {
            int value;
            return int.TryParse(Get(folder, entry, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        public bool Get(Configuration.ConfFolder folder, Configuration.ConfEntry entry, bool defaultValue)
        {
            bool value;
            return bool.TryParse(Get(folder, entry, null), out value) ? value : defaultValue;
        }

        public bool Set(Configuration.ConfFolder folder, Configuration.ConfEntry entry, string value)
        {
            lock (values)
            {
                string key = folder + "/" + entry;
                string old;
                if (values.TryGetValue(key, out old) ? old == value : value == null)
                {
                    return true;
                }
                if (value == null)
                {
                    values.Remove(key);
                }
                else
                {
                    values[key] = value;
                }
                Save();
            }
            EventHandler<ConfigurationEventArgs> handler = onConfigurationEvent;
            if (handler != null)
            {
                handler(this, new ConfigurationEventArgs(folder, entry, value));
            }
            return true;
        }

        public bool Set(Configuration.ConfFolder folder, Configuration.ConfEntry entry, int value)
        {
            return Set(folder, entry, value.ToString(CultureInfo.InvariantCulture));
        }

        public bool Set(Configuration.ConfFolder folder, Configuration.ConfEntry entry, bool value)
        {
            return Set(folder, entry, value.ToString());
        }

        void Save()
        {
            XElement root = new XElement("configuration");
            foreach (KeyValuePair<string, string> pair in values)
            {
                string[] key = pair.Key.Split('/');
                root.Add(new XElement("entry", new XAttribute("folder", key[0]), new XAttribute("name", key[1]), pair.Value));
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(filePath)));
            new XDocument(root).Save(filePath);
        }
    }
}
