// Stand-in for BogheCore's configuration event: see README.
using System;
using BogheCore.Model;

namespace BogheCore.Events
{
    public class ConfigurationEventArgs : EventArgs
    {
        public ConfigurationEventArgs(Configuration.ConfFolder folder, Configuration.ConfEntry entry, object value)
        {
            Folder = folder;
            Entry = entry;
            Value = value;
        }

        public Configuration.ConfFolder Folder { get; private set; }
        public Configuration.ConfEntry Entry { get; private set; }
        public object Value { get; private set; }
    }
}
