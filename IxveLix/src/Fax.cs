using System;

namespace IxveLix
{
    /// <summary>
    /// Oggetto di tipo FAX tramite il quale è possibile gestire i fax inviati e ricevuti
    /// </summary>
    public class Fax
    {
        /// <summary>
        /// Costruttore dell'oggetto FAX senza nessun parametro in entrata, quindi senza inizializzare nulla.
        /// </summary>
        public Fax()
        {}

        #region DATI DEL FAX

        // Nome e Cognome del Mittente/Destinatario (nominativo associato al numero in anagrafica)
        private string _nameandcompany;
        /// <summary>
        /// Restituisce o imposta il nominativo (nome e cognome) del mittente o destinatario del fax
        /// </summary>
        public string NameAndCompany
        {
            get { return _nameandcompany; }
            set { _nameandcompany = value; }
        }

        // Numero telefonico del Mittente/Destinatario
        private string _number;
        /// <summary>
        /// Restituisce o imposta il numero telefonico associato al contatto
        /// </summary>
        public string Number
        {
            get { return _number; }
            set { _number = value; }
        }

        // Nome e numero del mittente
        private string _sender;
        /// <summary>
        /// Restituisce o imposta il mittente del fax
        /// </summary>
        public string Sender
        {
            get { return _sender; }
            set { _sender = value; }
        }

        // Nome e numero del destinatario
        private string _recipient;
        /// <summary>
        /// Restituisce o imposta il destinatario del fax
        /// </summary>
        public string Recipient
        {
            get { return _recipient; }
            set { _recipient = value; }
        }

        // Nome del documento da inviare via fax oppure ricevuto
        private string _documentName;
        /// <summary>
        /// Restituisce o imposta il nome del documento del fax
        /// </summary>
        public string DocumentName
        {
            get { return _documentName; }
            set { _documentName = value; }
        }

        // Data in cui il fax è stato creato
        private string _date;
        /// <summary>
        /// Restituisce o imposta la data di creazione del fax
        /// </summary>
        public string Date
        {
            // Date is a string with no format enforced, so comparing or sorting by it is textual
            // unless the caller parses it first.
            get { return _date; }
            set { _date = value; }
        }

        // Direzione del fax, inviato o ricevuto
        private string _direction;
        /// <summary>
        /// Restituisce o imposta la direzione del fax (Inviato/Ricevuto)
        /// </summary>
        public string Direction
        {
            // Any string is accepted; nothing here limits Direction to sent or received.
            get { return _direction; }
            set { _direction = value; }
        }

        // Quantita' di pagine del documento salvarto nel fax
        private string _pages;
        /// <summary>
        /// Restituisce o imposta la quantità di pagine del documento
        /// </summary>
        public string Pages
        {
            // Pages is stored as text and never parsed here, so empty or non-numeric values are
            // accepted; callers must parse it before any arithmetic.
            get { return _pages; }
            set { _pages = value; }
        }

        /// <summary>
        /// Like every string field here, Notes is null until set.
        /// </summary>
        private string _notes;
        public string Notes
        {
            get { return _notes; }
            set { _notes = value; }
        }

        /// <summary>
        /// Id is neither generated nor checked for uniqueness, and stays null until assigned.
        /// </summary>
        private string _id;
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Esito starts false because the constructor sets nothing, so a new Fax cannot be told
        /// apart from one whose Esito was set to false.
        /// </summary>
        private Boolean _esito;
        public Boolean Esito
        {
            get { return _esito; }
            set { _esito = value; }
        }

        #endregion
    }
}
