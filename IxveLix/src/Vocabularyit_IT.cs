namespace IxveLix {
    
    
    /// <summary>
    ///   Classe di risorse di tipo fortemente tipizzate per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // mediante uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un nome di membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Vocabularyit_IT {
        
        /// <summary>
        /// Cached manager shared by every property of this class; it stays null until the first
        /// lookup builds it.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// When null, each lookup uses the calling thread's CurrentUICulture, so texts follow
        /// whatever UI culture is active at the time of the call.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor is never needed, because every member is static; it exists only so the
        /// type has an accessible instance form.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Vocabularyit_IT() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Built lazily so the manifest resource is not touched until a text is actually
            // needed.
            get {
                // No lock guards this check. Two threads arriving together may each build a
                // manager, and the later assignment wins. Both point at the same resource set, so
                // either one returns the same texts.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name uses a hyphen ("Vocabularyit-IT") while the class name uses an
                    // underscore, so renaming the class does not change this name. The name must
                    // match the embedded resource in this assembly exactly, or every lookup fails
                    // with MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IxveLix.Vocabularyit-IT", typeof(Vocabularyit_IT).Assembly);
                    // Assigned through a local so the field only ever holds a fully constructed
                    // manager.
                    resourceMan = temp;
                }
                // Every property below goes through here, so the first text read anywhere pays the
                // construction cost.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite mediante questa classe di risorse di tipo fortemente tipizzate.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Null unless something has set it; null means "use the thread's current UI culture".
            get {
                return resourceCulture;
            }
            // This setting is static and process-wide, not per thread. Setting it changes the
            // language of every later lookup from any thread, including forms already open that
            // read texts again.
            set {
                // Setting null restores the default of following each thread's CurrentUICulture.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Gruppo .
        /// </summary>
        internal static string AddGroupRoster {
            get {
                // GetString returns null, not an exception, when this key is missing from the
                // resolved culture and all its fallbacks. Callers that concatenate or measure the
                // text should expect null in that case.
                return ResourceManager.GetString("AddGroupRoster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiunto Numero .
        /// </summary>
        internal static string AddNumber {
            get {
                // The key string must stay identical to the resource entry name; the property name
                // is only a wrapper and can differ from the key.
                return ResourceManager.GetString("AddNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiunto Contatto .
        /// </summary>
        internal static string AddUserRoster {
            get {
                return ResourceManager.GetString("AddUserRoster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Un&apos;altra istanza del programma è già in esecuzione.
        ///&quot;Visualizza le Finestre Nascoste &quot;
        /// </summary>
        internal static string AppInUse {
            get {
                // This text spans two lines and contains quotation marks, so it is meant for a
                // message box rather than a single-line label.
                return ResourceManager.GetString("AppInUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a DISPONIBILE .
        /// </summary>
        internal static string AVAILABLE {
            get {
                // Several presence texts, such as this one, BUSY, INPROGRESS and UNREACHABLE, are
                // stored in upper case with a trailing space. Code that compares them against
                // other strings must keep the same case and spacing.
                return ResourceManager.GetString("AVAILABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Assente.
        /// </summary>
        internal static string Away {
            get {
                return ResourceManager.GetString("Away", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Browse File.
        /// </summary>
        internal static string BrowseFile {
            get {
                return ResourceManager.GetString("BrowseFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a OCCUPATO .
        /// </summary>
        internal static string BUSY {
            get {
                return ResourceManager.GetString("BUSY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiama.
        /// </summary>
        internal static string Call {
            get {
                return ResourceManager.GetString("Call", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiamata completata .
        /// </summary>
        internal static string Call_estabilished {
            get {
                // The key keeps its own spelling ("estabilished"). Correcting it here alone would
                // break the lookup unless the resource entry is renamed to match.
                return ResourceManager.GetString("Call_estabilished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mettere in Attesa .
        /// </summary>
        internal static string Call_Hold {
            get {
                return ResourceManager.GetString("Call_Hold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiamata .
        /// </summary>
        internal static string Calling {
            get {
                return ResourceManager.GetString("Calling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Una chiamata è corso.
        ///Ripristina o Terminare la Chiamata corrente .
        /// </summary>
        internal static string CallInProgress {
            get {
                // This is a two-line text; the line break is part of the stored value and is shown
                // as is.
                return ResourceManager.GetString("CallInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Estesione chiamata su altro dispositivo.
        ///Termina prima l&apos;altra chiamata .
        /// </summary>
        internal static string CallWithOtherDevice {
            get {
                // Also a two-line text. The second line tells the user to end the other call
                // first.
                return ResourceManager.GetString("CallWithOtherDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiamata gestita da softphone.
        ///Terminala prima.
        /// </summary>
        internal static string CallWithSoftphone {
            get {
                // Two-line text that asks the user to end the softphone call before continuing.
                return ResourceManager.GetString("CallWithSoftphone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Completa il Trasferimento.
        /// </summary>
        internal static string CompleteTransfer {
            get {
                return ResourceManager.GetString("CompleteTransfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Descrizione.
        /// </summary>
        internal static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non disturbare .
        /// </summary>
        internal static string Dnd {
            get {
                return ResourceManager.GetString("Dnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non disponibile .
        /// </summary>
        internal static string ExtendedAway {
            get {
                return ResourceManager.GetString("ExtendedAway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Documento non presente.
        /// </summary>
        internal static string FaxDocNotExist {
            get {
                return ResourceManager.GetString("FaxDocNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il documento non è valido.
        /// </summary>
        internal static string FaxDocumentNotValid {
            get {
                return ResourceManager.GetString("FaxDocumentNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Visiona Documenti ..
        /// </summary>
        internal static string FaxDocumentView {
            get {
                return ResourceManager.GetString("FaxDocumentView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fax In Ricezione.
        /// </summary>
        internal static string FaxIn {
            get {
                return ResourceManager.GetString("FaxIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Senza Permesto.
        /// </summary>
        internal static string FAXNoPermission {
            get {
                // Keys differ only by case in places, for example FAXNoPermission and
                // FaxReadNoPermission. Resource lookup with GetString is case-sensitive by
                // default, so each key must keep its exact casing.
                return ResourceManager.GetString("FAXNoPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non sono stati inseriti destinatari.
        /// </summary>
        internal static string FAXNoRecipients {
            get {
                return ResourceManager.GetString("FAXNoRecipients", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fax non Spedito.
        /// </summary>
        internal static string FaxNotSent {
            get {
                return ResourceManager.GetString("FaxNotSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Numero non corretto.
        /// </summary>
        internal static string FaxNumberNotValid {
            get {
                return ResourceManager.GetString("FaxNumberNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fax In Spedizione.
        /// </summary>
        internal static string FaxOut {
            get {
                return ResourceManager.GetString("FaxOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Anteprima.
        /// </summary>
        internal static string FaxPreview {
            get {
                return ResourceManager.GetString("FaxPreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Visualizza i Fax.
        /// </summary>
        internal static string FaxReadNoPermission {
            get {
                // The stored text here reads as a view label, not a permission message, even
                // though the key name suggests one. The returned value depends only on the
                // resource entry, never on the key name.
                return ResourceManager.GetString("FaxReadNoPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fax non ricevuto.
        /// </summary>
        internal static string FaxReportNotReceived {
            get {
                return ResourceManager.GetString("FaxReportNotReceived", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fax non spedito.
        /// </summary>
        internal static string FaxReportNotSent {
            get {
                return ResourceManager.GetString("FaxReportNotSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fax ricevuto.
        /// </summary>
        internal static string FaxReportReceived {
            get {
                return ResourceManager.GetString("FaxReportReceived", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fax spedito.
        /// </summary>
        internal static string FaxReportSent {
            get {
                return ResourceManager.GetString("FaxReportSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Invia Fax.
        /// </summary>
        internal static string FaxSend {
            get {
                return ResourceManager.GetString("FaxSend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Inviato.
        /// </summary>
        internal static string FaxSent {
            get {
                return ResourceManager.GetString("FaxSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a File ricevuto con successo nella cartella &apos;Scaricati&apos;.
        /// </summary>
        internal static string FilereceiveOK {
            get {
                // The text refers to the user's 'Scaricati' (Downloads) folder by name, so it must
                // stay in line with wherever received files are actually written.
                return ResourceManager.GetString("FilereceiveOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Trasferimento File .
        /// </summary>
        internal static string FileTransfer {
            get {
                return ResourceManager.GetString("FileTransfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Trasferimento File Rifiutato .
        /// </summary>
        internal static string FileTransferReject {
            get {
                return ResourceManager.GetString("FileTransferReject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Libero di Chattare.
        /// </summary>
        internal static string FreeToChat {
            get {
                return ResourceManager.GetString("FreeToChat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiudi.
        /// </summary>
        internal static string Hangup {
            get {
                return ResourceManager.GetString("Hangup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiamate .
        /// </summary>
        internal static string History {
            get {
                return ResourceManager.GetString("History", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Apri Conversazioni .
        /// </summary>
        internal static string HistoryConversation {
            get {
                return ResourceManager.GetString("HistoryConversation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Attesa.
        /// </summary>
        internal static string Hold {
            get {
                return ResourceManager.GetString("Hold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a File Formato non valido.
        /// </summary>
        internal static string ImageFormatNotValid {
            get {
                return ResourceManager.GetString("ImageFormatNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Per utilizzare chat e presenza è necessario configurare nelle Impostazioni il profilo IM/Jabber .
        /// </summary>
        internal static string IMAuthLoginError {
            get {
                // The text names the settings area where the IM/Jabber profile is configured; it
                // is shown when chat and presence cannot log in.
                return ResourceManager.GetString("IMAuthLoginError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore Connessione. Verifica le impostazioni di Account.
        ///In caso il problema persista contatta il tuo Amministratore .
        /// </summary>
        internal static string IMConnectionError {
            get {
                // A two-line connection error that points the user to the account settings and
                // then to an administrator.
                return ResourceManager.GetString("IMConnectionError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a IN CORSO .
        /// </summary>
        internal static string INPROGRESS {
            get {
                return ResourceManager.GetString("INPROGRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Connetti.
        /// </summary>
        internal static string Join {
            get {
                return ResourceManager.GetString("Join", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il tuo account non prevede questa funzionalità /Verifica nel menu  Impostazioni &gt;&gt; Config. generali / la tua Licenza.
        ///Contatta il tuo amministratore per informazioni .
        /// </summary>
        internal static string LicenseNotSufficient {
            get {
                // The text quotes a menu path with ">>" separators. Its markup escapes are decoded
                // in the stored value, so the user sees the plain characters.
                return ResourceManager.GetString("LicenseNotSufficient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Linea e armonizzazione il tuo telefono con smartphone.
        /// </summary>
        internal static string Line {
            get {
                return ResourceManager.GetString("Line", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore Di Accesso.
        ///Verifica Le Impostazioni.
        /// </summary>
        internal static string LoginError {
            get {
                // A two-line login error; the title-cased words are part of the stored value.
                return ResourceManager.GetString("LoginError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Accesso al servizio di chat in corso.
        /// </summary>
        internal static string LoginIM {
            get {
                return ResourceManager.GetString("LoginIM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sei stato sloggato! Nell&apos;ipotesi tu stia usufruendo contemporaneamente di più dispositivi, come hard phone o altro, attendi un prossimo aggiornamento.
        ///Verifica Le Impostazioni SIP.
        /// </summary>
        internal static string LogoutM {
            get {
                // The longest text in the set. It spans two lines and is shown when the SIP
                // registration is lost.
                return ResourceManager.GetString("LogoutM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Silenzia Mic .
        /// </summary>
        internal static string Mute_microphone {
            get {
                return ResourceManager.GetString("Mute_microphone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Silenzia Audio .
        /// </summary>
        internal static string Mute_speaker {
            get {
                return ResourceManager.GetString("Mute_speaker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessuna Numero per Invio FAX foritto .
        /// </summary>
        internal static string No_FaxNumberOut {
            get {
                // Returned exactly as stored, including its wording and trailing space.
                return ResourceManager.GetString("No_FaxNumberOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessun Dispositivo di Telefonia GSM presente.
        /// </summary>
        internal static string No_Gsm {
            get {
                return ResourceManager.GetString("No_Gsm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a L&apos;account della propria Orchestra non è valido.
        /// </summary>
        internal static string OrchestraAccountNotValid {
            get {
                return ResourceManager.GetString("OrchestraAccountNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Incapace di contattare il server.
        ///Verifica i dati relativi all&apos;Account.
        /// </summary>
        internal static string Pbx_service_error {
            get {
                // A two-line error shown when the server cannot be reached; it asks the user to
                // check the account data.
                return ResourceManager.GetString("Pbx_service_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rubrica .
        /// </summary>
        internal static string Phonebook {
            get {
                return ResourceManager.GetString("Phonebook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Senza Permesso.
        /// </summary>
        internal static string PONoPermission {
            get {
                return ResourceManager.GetString("PONoPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Registra chiamata .
        /// </summary>
        internal static string Record_Call {
            get {
                return ResourceManager.GetString("Record_Call", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Registrazione non permesso.
        /// </summary>
        internal static string Record_not_permission {
            get {
                return ResourceManager.GetString("Record_not_permission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Solo una registrazione alla volta .
        /// </summary>
        internal static string Record_one_a_time {
            get {
                // A single sentence with a trailing space. Any spacing that callers add around it
                // should account for that space.
                return ResourceManager.GetString("Record_one_a_time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Registrazione in corso .
        /// </summary>
        internal static string RegistrationInProgress {
            get {
                return ResourceManager.GetString("RegistrationInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rinomina.
        /// </summary>
        internal static string Rename {
            get {
                return ResourceManager.GetString("Rename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Riprendi.
        /// </summary>
        internal static string Resume {
            get {
                return ResourceManager.GetString("Resume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cerca Contatto .
        /// </summary>
        internal static string SearchContacts {
            get {
                return ResourceManager.GetString("SearchContacts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Invia File.
        /// </summary>
        internal static string SendFile {
            get {
                return ResourceManager.GetString("SendFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a File Spedito con sucesso .
        /// </summary>
        internal static string SendFileOk {
            get {
                return ResourceManager.GetString("SendFileOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Richiesta per spedire un File.
        /// </summary>
        internal static string SendFileRequest {
            get {
                return ResourceManager.GetString("SendFileRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Manda File a .
        /// </summary>
        internal static string SendFileTo {
            get {
                return ResourceManager.GetString("SendFileTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Imposta Account Orchestra .
        /// </summary>
        internal static string SetOrchestraAccount {
            get {
                return ResourceManager.GetString("SetOrchestraAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Imposta Testo Da Visualizzare .
        /// </summary>
        internal static string SetStatusMessage {
            get {
                return ResourceManager.GetString("SetStatusMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dialpad .
        /// </summary>
        internal static string Show_Hide_Dialpad {
            get {
                return ResourceManager.GetString("Show_Hide_Dialpad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Video.
        /// </summary>
        internal static string Show_Hide_Video {
            get {
                return ResourceManager.GetString("Show_Hide_Video", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Senza Permesso Spedizione.
        /// </summary>
        internal static string SmsNoPermission {
            get {
                return ResourceManager.GetString("SmsNoPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Senza Permesso Lettura.
        /// </summary>
        internal static string SmsReadNoPermission {
            get {
                return ResourceManager.GetString("SmsReadNoPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sms Spedito .
        /// </summary>
        internal static string SmsSent {
            get {
                return ResourceManager.GetString("SmsSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fermare registrazione .
        /// </summary>
        internal static string Stop_record {
            get {
                return ResourceManager.GetString("Stop_record", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Trasferisci.
        /// </summary>
        internal static string Transfer {
            get {
                return ResourceManager.GetString("Transfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Trasmessa.
        /// </summary>
        internal static string Transmitted {
            get {
                return ResourceManager.GetString("Transmitted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Attiva Mic.
        /// </summary>
        internal static string Unmute_microphone {
            get {
                return ResourceManager.GetString("Unmute_microphone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a  Riattiva Audio.
        /// </summary>
        internal static string Unmute_speaker {
            get {
                // The stored value begins with a leading space, unlike its counterpart
                // Unmute_microphone. Layouts that trim or align these two texts may render them
                // differently.
                return ResourceManager.GetString("Unmute_speaker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a IRRAGGIUNGIBILE .
        /// </summary>
        internal static string UNREACHABLE {
            get {
                // Upper case with a trailing space, like the other call-state texts.
                return ResourceManager.GetString("UNREACHABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiornamento non Disponibile.
        /// </summary>
        internal static string Update_not_available {
            get {
                return ResourceManager.GetString("Update_not_available", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiornamento Impossibile.
        ///Verifica Di Essere Connesso Alla Rete Internet.
        /// </summary>
        internal static string Update_not_possible {
            get {
                // A two-line text shown when an update cannot run; its second line asks the user
                // to check the internet connection.
                return ResourceManager.GetString("Update_not_possible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Solo Messaggistica privata .
        /// </summary>
        internal static string UseOnlyIM {
            get {
                return ResourceManager.GetString("UseOnlyIM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Video Chiamata.
        /// </summary>
        internal static string VideoCall {
            get {
                return ResourceManager.GetString("VideoCall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Visualizza Lista Chiamate .
        /// </summary>
        internal static string ViewHistory {
            get {
                return ResourceManager.GetString("ViewHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Visualizza Messaggi Vocali .
        /// </summary>
        internal static string Voicemail_Messages {
            get {
                // Like every property here, this reads the resource again on each access and keeps
                // no copy, so changing Culture takes effect on the very next read.
                return ResourceManager.GetString("Voicemail_Messages", resourceCulture);
            }
        }
    }
}
