/*
 * Fetches data from the PBX and shows it in the phone form: call history, phonebook contacts, the
 * PBX version and license code, and the user's session token. It also holds UI handlers for the
 * grids, tabs and shutdown. Most PBX requests first call GetUserToken, which branches on
 * Settings.Instance.OrchestraVS: "5" uses the Generic, CDR, LDAP and Auth clients, and "6" uses
 * the ixriRia services. LoadCallGrid and LoadContactsGrid build Calls and Contacts rows, using the
 * two getContactFromNumber overloads for names and formatNumbertype for labels; the grid click
 * handlers dial from those rows. A failed login surfaces as an exception whose message is
 * "NotPbxService", which the loaders catch and report before returning null. Closing is gated by
 * canClose: while it is false, FormClosing only minimizes the form, so exit paths set it before
 * calling Close.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Timers;
using BogheCore;
using BogheCore.Services;
using agsXMPP;
using agsXMPP.protocol.iq.roster;
using agsXMPP.protocol.client;
using agsXMPP.protocol.iq.vcard;
using agsXMPP.Xml.Dom;
using log4net;
using WSLanvaVoDll.PBX;
using WSLanvaVoDll.CdrWebReference;
using VSUtilityDll.Generic;
using WSLanvaVoDll.Common;
using WSLanvaVoDll.LdapContactsWebReference;
using VSUSBPhone;
using System.Drawing.Drawing2D;
using UpdateWinApps;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using WSLanvaVoDll;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.WindowsAPICodePack.Taskbar;

namespace IxveLix
{
    public partial class SIPPhoneForm : Form
    {


        /**
         * Questa funzione restituisce la versione di PBX supportata
         * @returns stringa vuota se i parametri non sono settati, o se la versione
         *        del PBX non è quella indicata nei parametri
         */
        private string getCompatiblePbxVersion()
        {
            // Compares the PbxFramework value stored in the registry with the version the PBX
            // reports, through UpdateApps.compareCompatiblePbxVersion. It returns the registry
            // string when they are compatible and "" otherwise. Every failure, including a failed
            // login, also ends in "".
            try
            {
                RegistryKey localMachine = Registry.LocalMachine;
                String PbxFramework = VSUtilityDll.Windows.Registry.ReadRegistryValue(localMachine, pathDir, "PbxFramework");
                // With numeric left false, GetPbxVersion returns the cleaned text version on "5",
                // the literal "6" for any other OrchestraVS value, and "" on error.
                string currentPbxVersion = GetPbxVersion();
                //richiedo la versione del pbx
                if (!String.IsNullOrEmpty(currentPbxVersion))
                {
                    UpdateApps updateApps = new UpdateApps();
                    if (updateApps.compareCompatiblePbxVersion(currentPbxVersion, PbxFramework))
                    {
                        // The value returned is the registry string, not the version read from the
                        // PBX.
                        return PbxFramework;
                    }
                    else
                        return "";
                }
                else
                {
                    // Thrown only so that the catch below logs it; the caller then gets the same
                    // "" it gets for an incompatible version.
                    throw new Exception("ExceptionRetrievePbxVersion");
                }
            }
            catch (Exception exception)
            {
                LOG.Error(exception.Message, exception);
                return "";
            }
        }

        /**
         * Restituisce il codice di licenza dal pbx
         */
        private string GetPbxLicenseCode()
        {
            try
            {
                // Asks the PBX for the license code with the current token. Any exception,
                // including "NotPbxService" from GetUserToken, is swallowed without logging and
                // turned into "".
                Generic generic = new Generic(Settings.Instance.IP);
                string pbxLicenseCode = generic.getLicenseCode(GetUserToken());
                return pbxLicenseCode;
            }
            catch (Exception)
            {
                return "";
            }
        }


        ///<summary>
        /// Questa funzione restituisce la versione del Pbx
        /// se numeric è false la versione viene ritornata in formato text
        /// altrimenti viene ritornata soltando la versione numerica
        /// </summary>
        public string GetPbxVersion(bool numeric = false)
        {
            try
            {
                // Only OrchestraVS "5" actually asks the PBX. Every other setting returns the
                // constant "6" without any network call, whatever numeric says.
                if (Settings.Instance.OrchestraVS.Equals("5"))
                {
                    // Matches runs of decimal digits; it is used only in numeric mode.
                    Regex reg = new Regex("[0-9]+");
                    String versioneNuneric = "";
                    Generic generic = new Generic(Settings.Instance.IP);
                    String versione = generic.getVersion(GetUserToken());
                    if (!numeric)
                    {
                        // Text mode strips the fixed product prefix and the ".vs" suffix, then
                        // trims. A reply made of that prefix followed by "2.1.0.vs" becomes
                        // "2.1.0".
                        versione = versione.Replace("Lanvavo Orchestra v", "");
                        versione = versione.Replace(".vs", "");
                        versione = versione.Trim();
                        return versione;
                    }
                    else
                    {
                        // Numeric mode joins every digit run in order and drops the separators, so
                        // "...v2.1.0.vs" gives "210". A reply with no digits gives "".
                        MatchCollection matches = reg.Matches(versione);
                        for (int i = 0; i < matches.Count; i++)
                        {
                            versioneNuneric += matches[i].Value;
                        }
                        return versioneNuneric;
                    }

                }
                else
                    return "6";
            }
            catch (Exception exception)
            {
                // Errors from GetUserToken also land here, so a failed login returns "" rather
                // than throwing.
                LOG.Error(exception.Message, exception);
                return "";
            }
        }
        /**
        * Questa funzione permette di convertire una stringa di versione nel suo 
        * formato numerico
        * @param version stringa della versione da convertire
        * */
        private int convertVersion(string version)
        {
            // Trims the string, removes every '.' and '-', and parses what is left as an int. For
            // example, "2.1-3" becomes "213" and then 213. A string that is empty after stripping
            // gives 0. Letters or inner spaces make Convert.ToInt32 throw a FormatException that
            // this method does not catch. A null version throws on Trim.
            version = version.Trim();
            version = version.Replace(".", "");
            version = version.Replace("-", "");
            if (version.Equals(""))
                return 0;
            else
                return Convert.ToInt32(version);
        }

        private void toolStripContainer1_TopToolStripPanel_Click(object sender, EventArgs e)
        {

        }

        private void keypadbutton_Click(object sender, EventArgs e)
        {
            // Shows or hides the keypad window; the window is only hidden, never closed, so it
            // keeps its state.
            if (!keyboard.Visible)
                keyboard.Show();
            else
                keyboard.Hide();
        }

        private void VideotoolStripButton_Click(object sender, EventArgs e)
        {
            // Same show/hide toggle for the video window.
            if (videoReceivedForm.Visible)
                videoReceivedForm.Hide();
            else
                videoReceivedForm.Show();
        }

        /**
        * Metodo che permette di intercettare l'evento di inzio ricerca numero e fare partire il timer
        */
        private void contactSearchtextBox_TextChanged(object sender, EventArgs e)
        {
            // Neither branch searches right away: both restart timerSearch and put this box's Name
            // in its Tag. An emptied box therefore triggers a search too; only the reset button's
            // visibility differs between the branches.
            TextBox textBox = (TextBox)sender;
            if (textBox.Text != "")
            {
                ResetSearchContactbutton.Visible = true;
                timerSearch.Tag = textBox.Name;
                timerSearch.Start();

            }
            else
            {
                ResetSearchContactbutton.Visible = false;
                timerSearch.Tag = textBox.Name;
                timerSearch.Start();
            }
        }
        public List<Calls> LoadCallGrid(string SrcOrDst, int calltype, bool viewException)
        {
            // Builds the call history for a search text (SrcOrDst) and a calltype filter.
            // OrchestraVS "5" reads it from CDR plus LDAP, and "6" from ReportService plus
            // PhonebookService. Any other OrchestraVS value, or any exception, returns null, so
            // callers must handle null. viewException only decides whether errors pop up a message
            // box.
            try
            {
                // The token is fetched first; a failed login throws "NotPbxService" straight to
                // the catch.
                string token = GetUserToken();
                List<Calls> callsArray = new List<Calls>();

                if (Settings.Instance.OrchestraVS.Equals("5"))
                {
                    CDR cdr = new CDR(Settings.Instance.IP);
                    cdrSearchParams searchParams = new cdrSearchParams();
                    LDAP ldapv = new LDAP(Settings.Instance.IP, 0);
                    string userSIp = Settings.Instance.UserSip;


                    // On "5", calltype and the search text are passed to the CDR service
                    // unchanged; the filtering happens on the server.
                    searchParams.callType = calltype;
                    searchParams.srcOrDst = SrcOrDst;

                    getCallsReturn calls = cdr.getCalls(token, Settings.Instance.Username, searchParams, 1, 100);
                    string type = "-";

                    // Each Select over a one-element array yields one value, giving the attribute
                    // set {"sn"} and the keyword set {""}. The entries returned become the lookup
                    // table for caller names.
                    string[] attributes = new string[1].Select(x => "sn").ToArray();
                    string[] keywords = new string[1].Select(x => "").ToArray();


                    // The contact list is fetched once per call to this method and then scanned
                    // linearly for each call record, so the cost grows with calls times contacts
                    // times numbers.
                    ldapSearchContactsLiteReturn entries = ldapv.ldapSearchAllContactsLite(token, attributes, keywords, 1, 10000, 1, 1);


                    foreach (callRecordPortion call in calls.calls)
                    {
                        Calls newCall = new Calls();


                        newCall.Calldate = call.calldate;
                        // Direction comes from comparing the record's endpoints with the user's
                        // own SIP number. A matching src means outgoing; a matching dst means
                        // incoming, or missing when billsec is "00:00:00". Records where neither
                        // side matches are skipped, and a record where both match counts as
                        // outgoing.
                        if (call.src.Equals(userSIp))
                        {
                            newCall.Type = "outgoing";
                            newCall.Number = call.dst;
                        }
                        else if (call.dst.Equals(userSIp))
                        {
                            newCall.Number = call.src;
                            if (call.billsec.Equals("00:00:00"))
                                newCall.Type = "missing";
                            else
                                newCall.Type = "incoming";
                        }
                        else
                            continue;


                        // Every "*64" in the number becomes "*" before the name lookup and
                        // display, so "*641234" is looked up and shown as "*1234".
                        newCall.Number = newCall.Number.Replace("*64", "*");
                        // Callername holds two lines: the resolved name, or "-" when there is no
                        // match, then the number.
                        newCall.Callername = getContactFromNumber(newCall.Number, entries.entries) + "\n" + newCall.Number;


                        callsArray.Add(newCall);
                    }

                    return callsArray;
                }
                else if (Settings.Instance.OrchestraVS.Equals("6"))
                {
                    // On "6", the filter matches any contact that has at least one of the listed
                    // attributes, up to 10000 contacts. They are used only to resolve caller
                    // names.
                    ixriRia.PhonebookService phoneBook = new ixriRia.PhonebookService(Settings.Instance.IP, false);
                    string search = "(sn=* or givenName=* or o=* or facsimileTelephoneNumber=* or  mobile=* or telephoneNumber=*)";
                    List<Contact> contatti = phoneBook.get_contact(token, 0, search, "4", "", 10000, null);

                    ixriRia.ReportService report = new ixriRia.ReportService(Settings.Instance.IP);
                    // The selector sent to read_latest swaps the form's 1 and 2 (1 becomes 2, 2
                    // becomes 1) and maps any other value to 3. For example, calltype 1 is sent as
                    // "2".
                    int callType = calltype;
                    if(callType == 1)
                        callType = 2; // Received
                    else if(callType == 2)
                        callType = 1; // Made
                    else 
                        callType = 3; 
                    List<TInteraction> calls = report.read_latest(token, callType.ToString(), "200", "0");
                    
                    foreach (TInteraction call in calls)
                    {
                        Calls newCall = new Calls();
                        // Start_time is divided by 1000 before ConvertTimestamp, treating it as
                        // milliseconds; 1700000000000 becomes 1700000000.0.
                        double longDate = call.Start_time / 1000d;
                        newCall.Calldate = VSUtilityDll.Generic.Utils.ConvertTimestamp(longDate).ToString();

                        newCall.Number = call.Number;
                         
                        // This value is overwritten at once by the next line with the name and
                        // number.
                        newCall.Callername = call.Number;
                        newCall.Callername = getContactFromNumber(newCall.Number, contatti) + "\n" + newCall.Number;
                        // As on "5", a search text keeps only the calls whose number (or, here,
                        // caller name) holds it.
                        if (newCall.Callername.IndexOf(SrcOrDst, StringComparison.OrdinalIgnoreCase) < 0)
                        {
                            // An empty SrcOrDst is found at index 0, so it keeps every call. A
                            // null one makes IndexOf throw, which ends in the catch and a null
                            // result.
                            continue;
                        }

                        // The original calltype filters locally: 1 keeps only "out", 2 only "in",
                        // 3 only "missed", and any other value keeps all three. A call with any
                        // other Status is never added.
                        if (call.Status.Equals("out") && calltype != 2 && calltype != 3)
                        {
                            newCall.Type = "outgoing";
                            callsArray.Add(newCall);
                        }
                        else if (call.Status.Equals("in") && calltype != 1 && calltype != 3)
                        {
                            newCall.Type = "incoming";
                            callsArray.Add(newCall);
                        }
                        else if (call.Status.Equals("missed") && calltype != 1 && calltype != 2)
                        {
                            newCall.Type = "missing";
                            callsArray.Add(newCall);
                        }
                        
                    }

                    return callsArray;
                }
                else
                    return null;
            }
            catch (Exception e)
            {
                // "NotPbxService" comes from a failed login in GetUserToken; it is logged and
                // shown with localized text. Other errors are shown with their raw message but not
                // logged. Both only happen when viewException is true, and null is returned either
                // way.
                if (e.Message.Equals("NotPbxService"))
                {
                    if (viewException)
                    {
                        LOG.Error(e.Message, e);
                        MessageBox.Show(resMan.GetString("Pbx_service_error"), "Pbx service error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    if (viewException)
                        MessageBox.Show(("Pbx service not available") + e.Message, "PBX service error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return null;
            }
        }



        public List<Contacts> LoadContactsGrid(string search, bool changeNameFormat)
        {

            // Produces one Contacts row per phone number, so a contact with three numbers gives
            // three rows and one with none gives no rows. An unsupported OrchestraVS yields an
            // empty list, while an exception yields null after a message box.
            try
            {
                String token = GetUserToken();
                List<Contacts> contactsArray = new List<Contacts>();
                if (Settings.Instance.OrchestraVS.Equals("5"))
                {
                    LDAP ldap = new LDAP(Settings.Instance.IP, 0);

                    // On "5", the same search text is used as the keyword for surname, given name
                    // and organization.
                    String[] attributes = new String[3];
                    attributes.SetValue("sn", 0);
                    attributes.SetValue("givenname", 1);
                    attributes.SetValue("o", 2);
                    String[] keywords = new String[3];
                    keywords.SetValue(search, 0);
                    keywords.SetValue(search, 1);
                    keywords.SetValue(search, 2);
           

                    ldapSearchContactsLiteReturn contacts = ldap.ldapSearchAllContactsLite(token, attributes, keywords, 1, 10000, 1, 1);
                    foreach (ldapContactStructLite row in contacts.entries)
                    {
                        lanvavoNumberStruct[] numbers = row.vsnumbers;
                        foreach (lanvavoNumberStruct number in numbers)
                        {


                            Contacts newRow = new Contacts();
                            string company = "-";
                            // A null or empty organization is shown as "-".
                            if (row.o != null && !row.o.Equals(""))
                                company = row.o;


                            // With changeNameFormat the row is one line, "Sn  GivenName -
                            // Company", with two spaces between the names. Otherwise it is two
                            // lines: the company, then "Sn  GivenName".
                            if (changeNameFormat)
                                newRow.NameAndCompany = row.sn + "  " + row.givenname + " - " + company;
                            else
                                newRow.NameAndCompany = (company + Environment.NewLine + row.sn + "  " + row.givenname);


                            // The label is the mapped type plus the number, for example "Mobile :
                            // 3331234"; Number keeps the raw value used for dialing.
                            newRow.NumberType = formatNumbertype(number.vsnumtype) + " : " + number.vsnumber;
                            newRow.Number = number.vsnumber;
                            contactsArray.Add(newRow);

                        }
                    }
                }
                else if (Settings.Instance.OrchestraVS.Equals("6"))
                {
                    ixriRia.PhonebookService phoneBook = new ixriRia.PhonebookService(Settings.Instance.IP, false);
                    // Each attribute is matched with the search text wrapped in '*', so "ros"
                    // gives "(sn=*ros* or givenName=*ros* ...)". An empty or null search is
                    // replaced below with "sn=*", which matches every contact with a surname.
                    string search_filter = "(sn=*" + search + "* or givenName=*" + search + "* or o=*" + search + "* or facsimileTelephoneNumber=*" + search + "* or  mobile=*" + search + "* or telephoneNumber=*" + search + "*)";
                    if (String.IsNullOrEmpty(search))
                    {
                        search_filter = "sn=*";
                    }
                    List<Contact> contatti = phoneBook.get_contact(token, 0, search_filter, "4", "", 10000, null);
                    foreach (Contact contact in contatti)
                    {
                        // Only office numbers follow the changeNameFormat layout with company;
                        // their type key "TelUfficio" maps to "Office".
                        if (contact.TelephoneNumber != null)
                        {
                            foreach (string number in contact.TelephoneNumber)
                            {
                                Contacts newRow = new Contacts();

                                string company = "-";
                                if (contact.O != null && !contact.O.Equals(""))
                                    company = contact.O;


                                if (changeNameFormat)
                                    newRow.NameAndCompany = contact.Sn + "  " + contact.GivenName + " - " + company;
                                else
                                    newRow.NameAndCompany = (company + Environment.NewLine + contact.Sn + "  " + contact.GivenName);


                                newRow.Number = number;
                                newRow.NumberType = formatNumbertype("TelUfficio") + " : " + number;
                                contactsArray.Add(newRow);
                            }
                        }
                        // Fax, home and mobile rows use a plain "Sn GivenName" with one space and
                        // no company, whatever changeNameFormat says. Each list is null-checked
                        // separately, so a missing list just adds no rows.
                        if (contact.FacsimileTelephoneNumber != null)
                        {
                            foreach (string number in contact.FacsimileTelephoneNumber)
                            {
                                Contacts newRow = new Contacts();
                                newRow.NameAndCompany = contact.Sn + " " + contact.GivenName;
                                newRow.Number = number;
                                newRow.NumberType = formatNumbertype("Fax") + " : " + number;
                                contactsArray.Add(newRow);
                            }
                        }
                        if (contact.HomePhone != null)
                        {
                            foreach (string number in contact.HomePhone)
                            {
                                Contacts newRow = new Contacts();
                                newRow.NameAndCompany = contact.Sn + " " + contact.GivenName;
                                newRow.Number = number;
                                newRow.NumberType = formatNumbertype("TelAbitazione") + " : " + number;
                                contactsArray.Add(newRow);
                            }
                        }
                        if (contact.Mobile != null)
                        {
                            foreach (string number in contact.Mobile)
                            {
                                Contacts newRow = new Contacts();
                                newRow.NameAndCompany = contact.Sn + " " + contact.GivenName;
                                newRow.Number = number;
                                newRow.NumberType = formatNumbertype("Cellulare") + " : " + number;
                                contactsArray.Add(newRow);
                            }
                        }

                    }
                }

                // For an OrchestraVS value other than "5" or "6", this list is returned empty.
                return contactsArray;
            }
            catch (Exception e)
            {
                // Unlike LoadCallGrid, every error here is logged and always shown in a message
                // box before returning null.
                LOG.Error(e.Message, e);
                if (e.Message.Equals("NotPbxService"))
                {
                    MessageBox.Show(resMan.GetString("Pbx_service_error"), "PBX service error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("Pbx service not available" + e.Message, "PBX service error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return null;
            }
        }

        /// <summary>
        /// Maps the PBX's type keys to English display labels. Any unknown key, including null,
        /// falls into default and gets "Office".
        /// </summary>
        public string formatNumbertype(string vsnumtype)
        {
            string numberTypeRet = "";
            switch (vsnumtype)
            {
                case "TelUfficio":
                    numberTypeRet = "Office";
                    break;
                case "Cellulare":
                    numberTypeRet = "Mobile";
                    break;
                case "FaxUfficio":
                    numberTypeRet = "Fax Office";
                    break;
                case "Interno":
                    numberTypeRet = "Extension";
                    break;
                case "TelAbitazione":
                    numberTypeRet = "Home";
                    break;
                case "FaxAbitazione":
                    numberTypeRet = "Fax Home";
                    break;
                case "TelAltro":
                    numberTypeRet = "Other";
                    break;
                case "FaxAltro":
                    numberTypeRet = "Other Fax";
                    break;
                case "AccountSkype":
                    numberTypeRet = "Skype ID";
                    break;
                case "Fax":
                    numberTypeRet = "Fax";
                    break;
                default:
                    numberTypeRet = "Office";
                    break;
            }
            return numberTypeRet;
        }


        /**
         * Permette di mappare contatto con numero telefonico
         */
        private string getContactFromNumber(string number, ldapContactStructLite[] contacts)
        {
            // Returns "sn givenname" for the first contact that owns a number exactly equal to the
            // given one, with case and formatting significant, or "-" when none matches. When a
            // number belongs to several contacts, entry order decides which name wins.
            foreach (ldapContactStructLite contact in contacts)
            {
                lanvavoNumberStruct[] numbers = contact.vsnumbers;
                foreach (lanvavoNumberStruct num in numbers)
                {
                    if (num.vsnumber.Equals(number))
                    {
                        return contact.sn + " " + contact.givenname;
                    }
                }
            }
            return "-";
        }

        /**
        * Permette di mappare contatto con numero telefonico per ydinet
        */
        private string getContactFromNumber(string number, List<Contact> contacts)
        {
            // Checks each contact's office, mobile and fax lists in that order and returns "Sn
            // GivenName" for the first match, or "-". HomePhone is not consulted, so a call from a
            // home number shows "-".
            foreach (Contact contact in contacts)
            {
                if (contact.TelephoneNumber != null && contact.TelephoneNumber.Contains(number))
                    return contact.Sn + " " + contact.GivenName;
                else if (contact.Mobile != null && contact.Mobile.Contains(number))
                    return contact.Sn + " " + contact.GivenName;
                else if (contact.FacsimileTelephoneNumber != null && contact.FacsimileTelephoneNumber.Contains(number))
                    return contact.Sn + " " + contact.GivenName;

            }
            return "-";
        }

        private void tabControl_TabIndexChanged(object sender, EventArgs e)
        {
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            //fa il refresh quando viene visualizzato 
            TabPage tabSelected = tabControl.SelectedTab;
            // Switching tabs refreshes the data behind the new tab: the SMS tab reloads the GSM
            // devices, the fax tab reloads senders and the report, and the history tab reloads the
            // call grid.
            if (tabSelected.Name.Equals("SMStabPage"))
            {

                loadGsmDevice();
            }
            else if (tabSelected.Name.Equals("FaxtabPage"))
            {
                LoadFaxSenders();
                LoadFaxReport();
            }
            if (tabSelected.Name.Equals("HistorytabPage"))
            {
                StartLoadCallGrid(false);
            }
        }

        /**
         * Permette di richere lista dei fax senders
         */
        private void LoadFaxSenders()
        {
            // The combo is cleared at once; a reload requested while the worker is busy is dropped
            // rather than queued.
            FaxSenderscomboBox.Items.Clear();
            if (!backgroundWorkerLoadFaxSender.IsBusy)
                backgroundWorkerLoadFaxSender.RunWorkerAsync();
        }

        /**
         * Permette di richiedere lista device gsm
         */
        private void loadGsmDevice()
        {
            // Same clear-then-start-if-idle pattern as LoadFaxSenders.
            SimcomboBox.Items.Clear();
            if (t.IsBusy != true)
                t.RunWorkerAsync();
        }

        /**
         * Permette di richiedere lista fax
         */
        private void LoadFaxReport()
        {
            // Starts the fax worker with no argument; it does nothing if the worker is already
            // running.
            if (!backgroundWorkerLoadFaxs.IsBusy)
                backgroundWorkerLoadFaxs.RunWorkerAsync();
        }

        private void LoadFaxReport(string type)
        {
            // Passes the search text and the direction to the worker as a two-item object array.
            // Any type other than "inbound" or "outbound" does nothing, and a request made while
            // the worker is busy is dropped.
            if (type.Equals("inbound"))
            {
                object[] param = new object[2];
                param.SetValue(searchFaxIntextBox.Text, 0);
                param.SetValue("inbound", 1);
                if (!backgroundWorkerLoadFaxs.IsBusy)
                    backgroundWorkerLoadFaxs.RunWorkerAsync(param);
            }
            else if (type.Equals("outbound"))
            {
                object[] param = new object[2];
                param.SetValue(searchFaxOuttextBox.Text, 0);
                param.SetValue("outbound", 1);
                if (!backgroundWorkerLoadFaxs.IsBusy)
                    backgroundWorkerLoadFaxs.RunWorkerAsync(param);
            }
        }

        private void callTypecomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the call type reloads the history grid with the same false flag the other
            // history triggers pass.
            StartLoadCallGrid(false);
        }

        /**
        * Metodo che permette di intercettare l'evento di inzio ricerca numero e ricaricare lo storico chiamate
        */
        private void cdrtextBox_TextChanged(object sender, EventArgs e)
        {
            // Unlike the contact search, each keystroke reloads the history at once, with no timer
            // in between.
            TextBox textBox = (TextBox)sender;
            if (textBox.Text != "")
            {
                ResetCdrbutton.Visible = true;

            }
            else
            {
                ResetCdrbutton.Visible = false;
            }


            StartLoadCallGrid(false);
        }

        ///<summary>
        /// Questo metodo imposta i tooltip delle colonne di chiamata e videochiamata
        /// </summary>    
        private void ContactsdataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Sets a localized tooltip on the call and video-call cells while each cell is
            // formatted.
            if (ContactsdataGridView.Columns[e.ColumnIndex].Name.Equals("Call"))
            {
                DataGridViewCell cell = ContactsdataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.ToolTipText = resMan.GetString("Call");
            }
            else if (ContactsdataGridView.Columns[e.ColumnIndex].Name.Equals("VideoCall"))
            {
                DataGridViewCell cell = ContactsdataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.ToolTipText = resMan.GetString("VideoCall");
            }
        }
        ///<summary>
        /// Questo metodo imposta l'immagine del tipo di chiamata
        /// e i tooltip delle colonne di chiamata e videochiamata
        /// </summary>    
        private void CdrdataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Picks the direction icon from the row's "type" cell, whose values "incoming",
            // "outgoing" and "missing" come from LoadCallGrid. A null or other value leaves
            // e.Value unchanged.
            if (CdrdataGridView.Columns[e.ColumnIndex].Name.Equals("typeImage"))
            {
                string type = "";
                if (CdrdataGridView.Rows[e.RowIndex].Cells["type"].Value != null)
                {
                    type = CdrdataGridView.Rows[e.RowIndex].Cells["type"].Value.ToString();
                }
                if (type.Equals("incoming"))
                {
                    e.Value = IxveLix.Properties.Resources.callreceived;
                }
                else if (type.Equals("outgoing"))
                {
                    e.Value = IxveLix.Properties.Resources.callsend;
                }
                else if (type.Equals("missing"))
                {
                    e.Value = IxveLix.Properties.Resources.callmissing;
                }
            }

            // The tooltips are set independently of the icon branch above, since they concern
            // different columns.
            if (CdrdataGridView.Columns[e.ColumnIndex].Name.Equals("CallNumber"))
            {
                DataGridViewCell cell = CdrdataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.ToolTipText = resMan.GetString("Call");
            }
            else if (CdrdataGridView.Columns[e.ColumnIndex].Name.Equals("VideoCallHistory"))
            {
                DataGridViewCell cell = CdrdataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.ToolTipText = resMan.GetString("VideoCall");
            }
        }

        #region
        private void buttonHangup_Click(object sender, EventArgs e)
        {
            try
            {
                LineInfo li = GetCurLine();
            }
            catch (Exception exc)
            {
                LOG.Error(exc.Message, exc);
                MessageBox.Show("Function holdRetreiveBtn_Click:" + exc.Message);
            }
        }
        #endregion

        private void CdrdataGridView_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void CdrdataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void CdrdataGridView_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
        /////////////////NUMERO E RUBRICA//////////////////////////////
        ///<summary> 
        /// Gestore dell'evento clic del bottone reset ricerca contatto, inserisce 
        /// il testo vuoto nella textbox contactSearchtextBox e ripulisce la lista
        /// </summary>    
        private void ResetSearchContactbutton_Click(object sender, EventArgs e)
        {
            // Setting Text fires contactSearchtextBox_TextChanged first, which hides the reset
            // button and restarts timerSearch; the rows are then cleared directly.
            contactSearchtextBox.Text = "";
            ContactsdataGridView.Rows.Clear();
        }


        private void UpdateGridbutton_Click(object sender, EventArgs e)
        {
            StartLoadCallGrid(false);
        }

        private void ResetCdrbutton_Click(object sender, EventArgs e)
        {
            // Clearing the box fires cdrtextBox_TextChanged, which hides this button and reloads
            // the history.
            cdrtextBox.Text = "";
        }

        private void CdrdataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The number comes from the row's NumberToCall cell; the clicked column decides
            // between an audio and a video call.
            if (CdrdataGridView.Columns[e.ColumnIndex].Name.Equals("CallNumber"))
            {
                string number = CdrdataGridView.Rows[e.RowIndex].Cells["NumberToCall"].Value.ToString();
                StartCall(number, "audio");
            }
            else if (CdrdataGridView.Columns[e.ColumnIndex].Name.Equals("VideoCallHistory"))
            {
                string number = CdrdataGridView.Rows[e.RowIndex].Cells["NumberToCall"].Value.ToString();
                StartCall(number, "video");
            }


        }




        private void ContactsdataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Dials the raw value in the "Number" cell, which LoadContactsGrid fills without the
            // type label.
            if (ContactsdataGridView.Columns[e.ColumnIndex].Name.Equals("Call"))
            {
                string number = ContactsdataGridView.Rows[e.RowIndex].Cells["Number"].Value.ToString();
                StartCall(number, "audio");
            }
            else if (ContactsdataGridView.Columns[e.ColumnIndex].Name.Equals("VideoCall"))
            {
                string number = ContactsdataGridView.Rows[e.RowIndex].Cells["Number"].Value.ToString();
                StartCall(number, "video");
            }
        }

        /// <summary>
        /// Con questo metodo intercettiamo la chiusura del form 
        /// Il flag canClose serve per distinguere la chiusura del form su click di exit, che permette di chiudere l'applicazione
        /// dalla chiusura del form in maniera classica, attraverso questa si minimizza la finestra
        /// </summary>
        private void SIPPhoneForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // While canClose is false, closing the window only minimizes it and hides the
                // keypad and video windows, and e.Cancel keeps the application running.
                if (!canClose)
                {
                    WindowState = FormWindowState.Minimized;
                    videoReceivedForm.Hide();
                    keyboard.Hide();
                    e.Cancel = true;
                }
                else
                {
                    // On a real exit, the child windows are flagged closable and the monitor,
                    // license timer and USB phone are shut down. The presence file is deleted and
                    // the IM status in the registry is reset to "0". Exceptions are swallowed, so
                    // closing still goes ahead.
                    videoReceivedForm.canClose = true;
                    keyboard.canclose = true;
                    if (monitor != null)
                        monitor.Disconnect();
                    timerCheckLicense.Stop();
                    if (usbPhone != null)
                    {
                        usbPhone.CloseDevice();
                    }
                    if (File.Exists(presenceFile))
                    {
                        File.Delete(presenceFile);    
                    }
                    
                    VSUtilityDll.Windows.Registry.WriteRegistryValue(Registry.CurrentUser, pathRegIMStatus, "Status", "0");
                }
            }
            catch (Exception exc)
            {
                string test = exc.Message;
            }
        }

        /**
        * Permette di mostrare il form sulla notify icon
        */
        private void showtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            Show();
        }

        /**
         * Permette chiudere l'app dal contestuale del notifyicon
         */
        private void closetoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Sets canClose before Close() at the end, so this form's FormClosing takes the
                // exit branch instead of minimizing; the child windows' flags are likewise set
                // before their Close calls.
                if (usbPhone != null)
                {
                    usbPhone.CloseDevice();
                }
                canClose = true;
                keyboard.canclose = true;
                videoReceivedForm.canClose = true;
                keyboard.Close();
                videoReceivedForm.Close();

                this.timerCheckCalendar.Stop();
                this.timerCheckLicense.Stop();
                this.timerCheckPhoneStatus.Stop();
                this.timerCheckUpdates.Stop();
                this.timerClock.Stop();
                // Stops the shared service manager, closes the XMPP connection, marks IM as not
                // connected and closes the chat windows, all before the form's own Close.
                Win32ServiceManager.SharedManager.Stop();
                XmppCon.Close();
                ImLastStateConnected = false;
                CloseChatWindows();
                Close();
            }
            catch (Exception ex)
            {
                // If any step throws, the message is shown and the remaining steps, including
                // Close(), are skipped, so the application stays open.
                MessageBox.Show(ex.Message);   
            }
                
        }

        /**
        * Questo metodo permette di chiudere tutte le chat aperte
        * al momento della logout dall'applicazione
        * */
        private void CloseChatWindows()
        {
            // The chat forms are first copied into a list, so that closing them does not run while
            // Util.ChatForms is being enumerated.
            List<SessionForm> listSessionForms = new List<SessionForm>();
            try
            {
                foreach (DictionaryEntry ht in Util.ChatForms)
                {
                    listSessionForms.Add((SessionForm)ht.Value);
                }
                foreach (SessionForm sessionForm in listSessionForms)
                {
                    sessionForm.Close();
                }
            }
            catch (Exception e)
            {
                LOG.Error(e.Message, e);
            }
        }

        /**
         * Questo metodo permette di chiudere l'intera aplicazione in maniera controllata
         */

        private void closeApp()
        {
            // A shorter shutdown than the tray exit: it sets the same flags and stops the same
            // timers, but leaves XMPP, the service manager and the chat windows alone. Errors from
            // the USB device are ignored.
            canClose = true;
            keyboard.canclose = true;
            videoReceivedForm.canClose = true;
            this.timerCheckCalendar.Stop();
            this.timerCheckLicense.Stop();
            this.timerCheckPhoneStatus.Stop();
            this.timerCheckUpdates.Stop();
            this.timerClock.Stop();

            try
            {
                if (usbPhone != null)
                    usbPhone.CloseDevice();
            }
            catch (Exception)
            {

            }
            keyboard.Close();
            videoReceivedForm.Close();
            Close();
        }
        private void resetAddressbutton_Click(object sender, EventArgs e)
        {
            AddresstextBox.Text = "";
        }

        private void MicrophonetoolStripButton_Click(object sender, EventArgs e)
        {

        }

        private void SoundtoolStripButton_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            checkUpdate();
        }

       

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AboutForm form = new AboutForm();
            form.Show();
        }



        /**
         * Questo metodo permette di restituire il token utente che verrà utilizato per tutte le
         * chiamate ai metodi di orchestra vs
         */
        public string GetUserToken()
        {
            // On "5", the cached currentToken is reused if isTokenValid accepts it, which costs
            // one extra server request; otherwise it logs in and caches the new token. A
            // "loginError" reply becomes "NotPbxService".
            string token;
            if (Settings.Instance.OrchestraVS.Equals("5"))
            {
                if (isTokenValid(currentToken))
                    return currentToken;
                Auth auth = new WSLanvaVoDll.Common.Auth(Settings.Instance.IP);
                token = auth.GetToken(Settings.Instance.Username, Settings.Instance.Password);
                if (token != "loginError")
                {
                    currentToken = token;
                    return token;
                }
                else
                    throw new Exception("NotPbxService");
            }
            else if (Settings.Instance.OrchestraVS.Equals("6"))
            {
                // On "6", it logs in again on every call and caches the result. A null token or
                // any error becomes "NotPbxService".
                try
                {
                    ixriRia.SessionService session = new ixriRia.SessionService(Settings.Instance.IP, false);
                    token = session.login(Settings.Instance.Username, Settings.Instance.Password, Settings.Instance.Domain, "Ydin.user", null, "Europe/Berlin");
                    currentToken = token;
                    if (token == null)
                    {
                        throw new Exception("NotPbxService");
                    }
                    return token;
                }
                catch (Exception)
                {
                    throw new Exception("NotPbxService");
                }
            }

            // Reached only when OrchestraVS is neither "5" nor "6".
            return "";
        }

        /**
        * Questo metodo permette di restituire il token utente che verrà utilizato per tutte le
        * chiamate ai metodi di orchestra vs
        */
        public string GetUserToken(string username, string password, string ip, bool sameToken = true )
        {
            string token = "";

            // isTokenValid runs first, so the cached token is checked against Settings.Instance.IP
            // even when sameToken is false or another ip is given. With sameToken true, a valid
            // cached token is returned whatever the credentials.
            if (isTokenValid(currentToken) && sameToken)
            {
                return currentToken;
            }
            else
            {
                if (Settings.Instance.OrchestraVS.Equals("5"))
                {
                    // The "5" login uses the given ip and credentials, and the new token is
                    // returned without being cached.
                    Auth auth = new WSLanvaVoDll.Common.Auth(ip);
                    token = auth.GetToken(username, password);
                    if (token != "loginError")
                    {
                        return token;
                    }
                    else
                        throw new Exception("NotPbxService");
                }
                else if (Settings.Instance.OrchestraVS.Equals("6"))
                {
                    try
                    {
                        ixriRia.SessionService session = new ixriRia.SessionService(ip, false);
                        token = session.login(username, password, Settings.Instance.Domain, "Ydin.user", null, "Europe/Berlin");
                        // Unlike the "5" branch, the "6" login overwrites currentToken with the
                        // new session.
                        currentToken = token;
                        if (token == null)
                        {
                            throw new Exception("NotPbxService");
                        }
                        return token;
                    }
                    catch (Exception)
                    {
                        throw new Exception("NotPbxService");
                    }
                }     
            }
            // Only reached when OrchestraVS is neither "5" nor "6", returning "".
            return token;
        }
        private bool isTokenValid(string token)
        {
            // A token counts as valid when the version request with it returns a non-null string
            // without throwing; any exception means invalid.
            WSLanvaVoDll.Common.Generic genericServer = new Generic(Settings.Instance.IP);
            try
            {
                string versione = genericServer.GetPbxVersion(token);

                if (versione != null)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }


        private void SIPPhoneForm_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rectBounds = new Rectangle(0, 0, Size.Width, Size.Height);
            LinearGradientBrush backColorBrush = new LinearGradientBrush(
              rectBounds,
              Color.LightGray,
              Color.White,
              LinearGradientMode.BackwardDiagonal);

            Pen pen = new Pen(Color.LightSteelBlue, 2.0f);
            // Draws a 2-pixel LightSteelBlue frame sized to the full Size of the form.
            g.DrawRectangle(pen, rectBounds);
            backColorBrush.Dispose();
            pen.Dispose();
        }

        private void groupBoxLines_Paint(object sender, PaintEventArgs e)
        {

        }

        private void toolbargroupBox_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ContactTabPage_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rectBounds = new Rectangle(0, 0, ContactTabPage.Width, ContactTabPage.Height);
            LinearGradientBrush backColorBrush = new LinearGradientBrush(
                rectBounds,
                Color.Silver,
                Color.White,
                LinearGradientMode.ForwardDiagonal);
            backColorBrush.Dispose();
        }

        private void toolStrip_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panelStatusCall_Paint(object sender, PaintEventArgs e)
        {

        }

        private void toolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void SoundVoltoolStripProgressBar_Click(object sender, EventArgs e)
        {

        }

        private void toolStrip1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Subtracting 1 keeps the right and bottom edges of the 1-pixel border inside the
            // panel; with Width 200, the frame spans x from 0 to 199.
            Rectangle rectBounds = new Rectangle(0, 0, panel1.Width - 1, panel1.Height - 1);
            Pen pen = new Pen(Color.Gray, 1.0f);
            g.DrawRectangle(pen, rectBounds);
            pen.Dispose();
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ContactsdataGridView_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
