/*
 * Holds the user's settings in one lazily created, process-wide XML document, and exposes each
 * setting as a property over one child element of its root. Folder is resolved once and cached,
 * and FilePath adds the fixed file name to it. The first read of Instance loads that file, or
 * starts an empty root when there is no file. Property getters and setters only touch the
 * in-memory document, and nothing reaches disk until Save. Setting Folder or calling Reload drops
 * the cached object, so the next Instance reads the file again, while a reference already held
 * keeps its old values.
 */
using System;
using System.IO;
using System.Xml;

namespace IxveLix
{
    /// <summary>
    /// The per-user settings: the "params" XML file that SIPPhoneForm.CreateUsrSettingsFile writes
    /// and UpdateSettingsFile upgrades. Instance reads it once; Save writes every value back into it.
    /// The folder is %APPDATA%\IxveLix, or the IXVELIX_HOME environment variable, or whatever
    /// Folder is set to before the first use (tests point it at a temporary folder).
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Null until the first read or set. Setting it to null makes the next read resolve it
        /// again, and once resolved it ignores later changes to the environment variable.
        /// </summary>
        private static string folder;
        private static Settings instance;
        private readonly XmlDocument doc = new XmlDocument();

        public static string Folder
        {
            get
            {
                if (folder == null)
                {
                    folder = Environment.GetEnvironmentVariable("IXVELIX_HOME");
                    // An empty variable counts as unset, so the application data folder is used.
                    if (String.IsNullOrEmpty(folder))
                    {
                        folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "IxveLix");
                    }
                }
                return folder;
            }
            set
            {
                folder = value;
                // Without this reset, Instance would keep serving values loaded from the old
                // folder.
                instance = null;
            }
        }

        public static string FilePath
        {
            get { return Path.Combine(Folder, "usrsettings.xml"); }
        }

        public static Settings Instance
        {
            get
            {
                if (instance == null)
                {
                    // Created on first access only. If the constructor throws, instance stays
                    // null, so the next read tries again.
                    instance = new Settings();
                }
                return instance;
            }
        }

        private Settings()
        {
            // With no resolver, a DTD or external entity named in the file is not fetched while
            // loading.
            doc.XmlResolver = null;
            if (File.Exists(FilePath))
            {
                doc.Load(FilePath);
            }
            else
            {
                // A missing file gives an empty root, so strings read as empty and flags as false;
                // the file itself only appears on Save.
                doc.AppendChild(doc.CreateElement("params"));
            }
        }

        /// <summary>Drops the loaded values, so the next Instance reads the file again.</summary>
        internal static void Reload()
        {
            instance = null;
        }

        /// <summary>Writes the values to path, or to the settings file when no path is given.</summary>
        public void Save(string path = null)
        {
            // Runs even when another path is given, and does nothing if the folder already exists.
            Directory.CreateDirectory(Folder);
            // Uses the current FilePath, which differs from the loaded file if Folder changed
            // while this object was held.
            doc.Save(path ?? FilePath);
        }

        /// <summary>Replaces the loaded values with those of the settings-format file at path.</summary>
        public void Load(string path)
        {
            // Properties then read the children of the new root, whatever its name, and keys that
            // file lacks read as empty or false.
            doc.Load(path);
        }

        private string Get(string key)
        {
            // The key is an XPath relative to the root; the plain lowercase keys below select the
            // first child element of that name.
            XmlNode node = doc.DocumentElement.SelectSingleNode(key);
            return node == null ? "" : node.InnerText;
        }

        private void Set(string key, string value)
        {
            XmlNode node = doc.DocumentElement.SelectSingleNode(key);
            if (node == null)
            {
                // A missing key is appended as a new element at the end of the root.
                node = doc.DocumentElement.AppendChild(doc.CreateElement(key));
            }
            // Null is stored as empty text, so it reads back as empty, the same as a missing key.
            node.InnerText = value ?? "";
        }

        private bool GetBool(string key)
        {
            // Only true in any letter case counts, with surrounding whitespace ignored: " TRUE "
            // gives true, while "1", "yes" or a missing element give false.
            return Get(key).Trim().Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        private void SetBool(string key, bool value)
        {
            Set(key, value ? "true" : "false");
        }

        /// <summary>
        /// Each property maps to one fixed element name; changing a key here leaves any value
        /// stored under the old name unread.
        /// </summary>
        public string IP { get { return Get("ip"); } set { Set("ip", value); } }
        public string UserSip { get { return Get("usersip"); } set { Set("usersip", value); } }
        public string Username { get { return Get("username"); } set { Set("username", value); } }
        public string Password { get { return Get("password"); } set { Set("password", value); } }
        public string Domain { get { return Get("domain"); } set { Set("domain", value); } }
        public string Language { get { return Get("language"); } set { Set("language", value); } }
        public bool RecordOnPbx { get { return GetBool("recordonpbx"); } set { SetBool("recordonpbx", value); } }
        public bool RecordOnPc { get { return GetBool("recordonpc"); } set { SetBool("recordonpc", value); } }
        public string RecordDefaultNote { get { return Get("recorddefaultnote"); } set { Set("recorddefaultnote", value); } }
        public bool RecordSetDefaultNote { get { return GetBool("recordsetdefaultnote"); } set { SetBool("recordsetdefaultnote", value); } }
        public string RecordsFolderPath { get { return Get("recordsfolderpath"); } set { Set("recordsfolderpath", value); } }
        public string JabberID { get { return Get("jabberid"); } set { Set("jabberid", value); } }
        public string JabberPassword { get { return Get("jabberpassword"); } set { Set("jabberpassword", value); } }
        public string JabberPort { get { return Get("jabberport"); } set { Set("jabberport", value); } }
        public string JabberHost { get { return Get("jabberhost"); } set { Set("jabberhost", value); } }
        public string JabberResource { get { return Get("jabberresource"); } set { Set("jabberresource", value); } }
        public bool JabberSSL { get { return GetBool("jabberssl"); } set { SetBool("jabberssl", value); } }
        public bool JabberRegisterAccount { get { return GetBool("jabberregisteraccount"); } set { SetBool("jabberregisteraccount", value); } }
        public bool JabberAutomaticHostPort { get { return GetBool("jabberautomatichostport"); } set { SetBool("jabberautomatichostport", value); } }
        public string ViewType { get { return Get("viewtype"); } set { Set("viewtype", value); } }
        public string JabberNotifyType { get { return Get("jabbernotifytype"); } set { Set("jabbernotifytype", value); } }
        public bool EnableSipAccount { get { return GetBool("enablesipaccount"); } set { SetBool("enablesipaccount", value); } }
        public bool CopyAndCall { get { return GetBool("copyandcall"); } set { SetBool("copyandcall", value); } }
        public string OrchestraVS { get { return Get("orchestravs"); } set { Set("orchestravs", value); } }
        public string FileTransferPath { get { return Get("filetransferpath"); } set { Set("filetransferpath", value); } }
        public bool ConfigureSipAtLogin { get { return GetBool("configuresipatlogin"); } set { SetBool("configuresipatlogin", value); } }
        public bool ConfigureIMAtLogin { get { return GetBool("configureimatlogin"); } set { SetBool("configureimatlogin", value); } }
        public bool ConnectIMAtLogin { get { return GetBool("connectimatlogin"); } set { SetBool("connectimatlogin", value); } }
        public bool AutoLogin { get { return GetBool("autologin"); } set { SetBool("autologin", value); } }
        public bool RunAtWindowsBoot { get { return GetBool("runatwindowsboot"); } set { SetBool("runatwindowsboot", value); } }
        public bool AutoAwayStatus { get { return GetBool("autoawaystatus"); } set { SetBool("autoawaystatus", value); } }
        public bool AutoExtentedAwayStatus { get { return GetBool("autoextendedawaystatus"); } set { SetBool("autoextendedawaystatus", value); } }
        /// <summary>
        /// Times and priorities stay text, so parsing them and handling an empty value is up to the
        /// caller.
        /// </summary>
        public string AutoAwayTime { get { return Get("autoawaytime"); } set { Set("autoawaytime", value); } }
        public string AutoExtendedAwayTime { get { return Get("autoextendedawaytime"); } set { Set("autoextendedawaytime", value); } }
        public string IMpriority { get { return Get("impriority"); } set { Set("impriority", value); } }
    }
}
