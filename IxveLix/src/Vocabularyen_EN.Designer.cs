namespace IxveLix {
    using System;
    
    
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Vocabularyen_EN {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Vocabularyen_EN() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IxveLix.Vocabularyen-EN", typeof(Vocabularyen_EN).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a To - This operation is not possibile if use with other device.
        /// </summary>
        internal static string AddGroupRoster {
            get {
                return ResourceManager.GetString("AddGroupRoster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Error - No number.
        /// </summary>
        internal static string AddNumber {
            get {
                return ResourceManager.GetString("AddNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a To - This operation is not possibile if use with other device.
        /// </summary>
        internal static string AddUserRoster {
            get {
                return ResourceManager.GetString("AddUserRoster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a To - This application is in use by another user.
        /// </summary>
        internal static string AppInUse {
            get {
                return ResourceManager.GetString("AppInUse", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a Available.
        /// </summary>
        internal static string AVAILABLE
        {
            get
            {
                return ResourceManager.GetString("AVAILABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Away.
        /// </summary>
        internal static string Away {
            get {
                return ResourceManager.GetString("Away", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Browse... (PDF, JPG, TIFF).
        /// </summary>
        internal static string BrowseFile {
            get {
                return ResourceManager.GetString("BrowseFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a Busy.
        /// </summary>
        internal static string BUSY
        {
            get
            {
                return ResourceManager.GetString("BUSY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Call.
        /// </summary>
        internal static string Call {
            get {
                return ResourceManager.GetString("Call", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Call has been estabilished.
        /// </summary>
        internal static string Call_estabilished {
            get {
                return ResourceManager.GetString("Call_estabilished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a The call is on hold.
        /// </summary>
        internal static string Call_Hold {
            get {
                return ResourceManager.GetString("Call_Hold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Calling with....
        /// </summary>
        internal static string Calling {
            get {
                return ResourceManager.GetString("Calling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a tTo - This operation is not possibile if a call is in progress.
        /// </summary>
        internal static string CallInProgress {
            get {
                return ResourceManager.GetString("CallInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a - Call with other device.
        /// </summary>
        internal static string CallWithOtherDevice {
            get {
                return ResourceManager.GetString("CallWithOtherDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Call with Softphone.
        /// </summary>
        internal static string CallWithSoftphone {
            get {
                return ResourceManager.GetString("CallWithSoftphone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Transfer.
        /// </summary>
        internal static string CompleteTransfer {
            get {
                return ResourceManager.GetString("CompleteTransfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Description.
        /// </summary>
        internal static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Do Not Disturb.
        /// </summary>
        internal static string Dnd {
            get {
                return ResourceManager.GetString("Dnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Extended Away.
        /// </summary>
        internal static string ExtendedAway {
            get {
                return ResourceManager.GetString("ExtendedAway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Document does not exist.
        /// </summary>
        internal static string FaxDocNotExist {
            get {
                return ResourceManager.GetString("FaxDocNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Processed image format not valid. Please, select PDF, JPG, TIF files.
        /// </summary>
        internal static string FaxDocumentNotValid {
            get {
                return ResourceManager.GetString("FaxDocumentNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Document view.
        /// </summary>
        internal static string FaxDocumentView {
            get {
                return ResourceManager.GetString("FaxDocumentView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fax IN.
        /// </summary>
        internal static string FaxIn {
            get {
                return ResourceManager.GetString("FaxIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a The user doesn&apos;t have permission to send fax.
        /// </summary>
        internal static string FAXNoPermission {
            get {
                return ResourceManager.GetString("FAXNoPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Select a presence to send fax.
        /// </summary>
        internal static string FAXNoRecipients {
            get {
                return ResourceManager.GetString("FAXNoRecipients", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a FAX NOT SENT.
        /// </summary>
        internal static string FaxNotSent {
            get {
                return ResourceManager.GetString("FaxNotSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fax number not valid.
        /// </summary>
        internal static string FaxNumberNotValid {
            get {
                return ResourceManager.GetString("FaxNumberNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fax OUT.
        /// </summary>
        internal static string FaxOut {
            get {
                return ResourceManager.GetString("FaxOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Preview.
        /// </summary>
        internal static string FaxPreview {
            get {
                return ResourceManager.GetString("FaxPreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a The operator doesn&apos;t have permission to view FAX.
        /// </summary>
        internal static string FaxReadNoPermission {
            get {
                return ResourceManager.GetString("FaxReadNoPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fax RECEIVED, but not reporting is arrived.
        /// </summary>
        internal static string FaxReportNotReceived {
            get {
                return ResourceManager.GetString("FaxReportNotReceived", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fax SENT, but not reporting is arrived.
        /// </summary>
        internal static string FaxReportNotSent {
            get {
                return ResourceManager.GetString("FaxReportNotSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a The FAX is correctly received at suscriber.
        /// </summary>
        internal static string FaxReportReceived {
            get {
                return ResourceManager.GetString("FaxReportReceived", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a The FAX is correctly delivered to suscriber.
        /// </summary>
        internal static string FaxReportSent {
            get {
                return ResourceManager.GetString("FaxReportSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Send FAX.
        /// </summary>
        internal static string FaxSend {
            get {
                return ResourceManager.GetString("FaxSend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a FAX RECEIVED.
        /// </summary>
        internal static string FaxSent {
            get {
                return ResourceManager.GetString("FaxSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a File is received.
        /// </summary>
        internal static string FilereceiveOK {
            get {
                return ResourceManager.GetString("FilereceiveOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a File Transfer.
        /// </summary>
        internal static string FileTransfer {
            get {
                return ResourceManager.GetString("FileTransfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a File Transfer, is rejected.
        /// </summary>
        internal static string FileTransferReject {
            get {
                return ResourceManager.GetString("FileTransferReject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Free to Chat.
        /// </summary>
        internal static string FreeToChat {
            get {
                return ResourceManager.GetString("FreeToChat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Hangup.
        /// </summary>
        internal static string Hangup {
            get {
                return ResourceManager.GetString("Hangup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Show History.
        /// </summary>
        internal static string History {
            get {
                return ResourceManager.GetString("History", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a History Conversation.
        /// </summary>
        internal static string HistoryConversation {
            get {
                return ResourceManager.GetString("HistoryConversation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Hold.
        /// </summary>
        internal static string Hold {
            get {
                return ResourceManager.GetString("Hold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fax image is not of the correct format.
        /// </summary>
        internal static string ImageFormatNotValid {
            get {
                return ResourceManager.GetString("ImageFormatNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a IM Authentication error.
        /// </summary>
        internal static string IMAuthLoginError {
            get {
                return ResourceManager.GetString("IMAuthLoginError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a IM can&apos;t be connected.
        /// </summary>
        internal static string IMConnectionError {
            get {
                return ResourceManager.GetString("IMConnectionError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Call In Progress.
        /// </summary>
        internal static string INPROGRESS {
            get {
                return ResourceManager.GetString("INPROGRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a CONFERENCE JOIN.
        /// </summary>
        internal static string Join {
            get {
                return ResourceManager.GetString("Join", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a License not sufficient.
        /// </summary>
        internal static string LicenseNotSufficient {
            get {
                return ResourceManager.GetString("LicenseNotSufficient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a License number error.
        /// </summary>
        internal static string LicenseNumberError {
            get {
                return ResourceManager.GetString("LicenseNumberError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Line.
        /// </summary>
        internal static string Line {
            get {
                return ResourceManager.GetString("Line", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Login error.
        /// </summary>
        internal static string LoginError {
            get {
                return ResourceManager.GetString("LoginError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a IM Login....
        /// </summary>
        internal static string LoginIM {
            get {
                return ResourceManager.GetString("LoginIM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a IM Logout.
        /// </summary>
        internal static string LogoutIM {
            get {
                return ResourceManager.GetString("LogoutIM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mute microphone.
        /// </summary>
        internal static string Mute_microphone {
            get {
                return ResourceManager.GetString("Mute_microphone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mute speaker.
        /// </summary>
        internal static string Mute_speaker {
            get {
                return ResourceManager.GetString("Mute_speaker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a FAX Out number not valid.
        /// </summary>
        internal static string No_FaxNumberOut {
            get {
                return ResourceManager.GetString("No_FaxNumberOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Gsm device is disconnected.
        /// </summary>
        internal static string No_Gsm {
            get {
                return ResourceManager.GetString("No_Gsm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Orchestra account not valid.
        /// </summary>
        internal static string OrchestraAccountNotValid {
            get {
                return ResourceManager.GetString("OrchestraAccountNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Pbx service error.
        /// </summary>
        internal static string Pbx_service_error {
            get {
                return ResourceManager.GetString("Pbx_service_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Phonebook.
        /// </summary>
        internal static string Phonebook {
            get {
                return ResourceManager.GetString("Phonebook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a The operator doesn&apos;t have permission to view Private Office.
        /// </summary>
        internal static string PONoPermission {
            get {
                return ResourceManager.GetString("PONoPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Record call.
        /// </summary>
        internal static string Record_Call {
            get {
                return ResourceManager.GetString("Record_Call", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a To - This operation is not possibile if use with other device.
        /// </summary>
        internal static string Record_not_permission {
            get {
                return ResourceManager.GetString("Record_not_permission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Only one record for time.
        /// </summary>
        internal static string Record_one_a_time {
            get {
                return ResourceManager.GetString("Record_one_a_time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Registration in Progress.
        /// </summary>
        internal static string RegistrationInProgress {
            get {
                return ResourceManager.GetString("RegistrationInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rename.
        /// </summary>
        internal static string Rename {
            get {
                return ResourceManager.GetString("Rename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Resume.
        /// </summary>
        internal static string Resume {
            get {
                return ResourceManager.GetString("Resume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a SEARCH CONTACTS.
        /// </summary>
        internal static string SearchContacts {
            get {
                return ResourceManager.GetString("SearchContacts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Waiting send file, accept this before.
        /// </summary>
        internal static string SendFile {
            get {
                return ResourceManager.GetString("SendFile", resourceCulture);
            }
        }
        
        internal static string SendFileOk {
            get {
                return ResourceManager.GetString("SendFileOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a File to send....
        /// </summary>
        internal static string SendFileRequest {
            get {
                return ResourceManager.GetString("SendFileRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a File Send issued to.
        /// </summary>
        internal static string SendFileTo {
            get {
                return ResourceManager.GetString("SendFileTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Set.
        /// </summary>
        internal static string Set {
            get {
                return ResourceManager.GetString("Set", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Orchestra account.
        /// </summary>
        internal static string SetOrchestraAccount {
            get {
                return ResourceManager.GetString("SetOrchestraAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Status text message.
        /// </summary>
        internal static string SetStatusMessage {
            get {
                return ResourceManager.GetString("SetStatusMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Show &amp; Hide Dialpad.
        /// </summary>
        internal static string Show_Hide_Dialpad {
            get {
                return ResourceManager.GetString("Show_Hide_Dialpad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Show &amp; Hide Video.
        /// </summary>
        internal static string Show_Hide_Video {
            get {
                return ResourceManager.GetString("Show_Hide_Video", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a The user doesn&apos;t have permission to send SMS.
        /// </summary>
        internal static string SmsNoPermission {
            get {
                return ResourceManager.GetString("SmsNoPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a The user doesn&apos;t have permission to view SMS.
        /// </summary>
        internal static string SmsReadNoPermission {
            get {
                return ResourceManager.GetString("SmsReadNoPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a SMS Sent.
        /// </summary>
        internal static string SmsSent {
            get {
                return ResourceManager.GetString("SmsSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Stop record.
        /// </summary>
        internal static string Stop_record {
            get {
                return ResourceManager.GetString("Stop_record", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a OK.
        /// </summary>
        internal static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 123.
        /// </summary>
        internal static string test {
            get {
                return ResourceManager.GetString("test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Transfer.
        /// </summary>
        internal static string Transfer {
            get {
                return ResourceManager.GetString("Transfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a FAX IS BEING SENT.
        /// </summary>
        internal static string Transmitted {
            get {
                return ResourceManager.GetString("Transmitted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Unmute microphone.
        /// </summary>
        internal static string Unmute_microphone {
            get {
                return ResourceManager.GetString("Unmute_microphone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Unmute microphone.
        /// </summary>
        internal static string Unmute_speaker {
            get {
                return ResourceManager.GetString("Unmute_speaker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Unreachable.
        /// </summary>
        internal static string UNREACHABLE {
            get {
                return ResourceManager.GetString("UNREACHABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Current version is the latest.
        /// </summary>
        internal static string Update_not_available {
            get {
                return ResourceManager.GetString("Update_not_available", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Update not possible - try later.
        /// </summary>
        internal static string Update_not_possible {
            get {
                return ResourceManager.GetString("Update_not_possible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a This version of the services manages only instant messaging.
        /// </summary>
        internal static string UseOnlyIM {
            get {
                return ResourceManager.GetString("UseOnlyIM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Video call with.
        /// </summary>
        internal static string VideoCall {
            get {
                return ResourceManager.GetString("VideoCall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a View History.
        /// </summary>
        internal static string ViewHistory {
            get {
                return ResourceManager.GetString("ViewHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Voicemail Messages.
        /// </summary>
        internal static string Voicemail_Messages {
            get {
                return ResourceManager.GetString("Voicemail_Messages", resourceCulture);
            }
        }
    }
}
