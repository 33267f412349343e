/*
 * Holds a SIP account's username, password and extension number as plain get/set properties with
 * no validation, so any value, null included, is stored and returned unchanged.
 */
namespace IxveLix
{
    public class SIPAccount
    {

        private string _sipusername;
        private string _sippassword;
        /// <summary>
        /// Backs ExtenNumber and is kept as a string, not a number.
        /// </summary>
        private string _exten;

        #region Public Props

        public string SipUsername
        {
            get { return _sipusername; }
            set { _sipusername = value; }
        }

        public string ExtenNumber
        {
            get { return _exten; }
            set { _exten = value; }
        }

        public string SipPassword
        {
            get { return _sippassword; }
            set { _sippassword = value; }
        }

        #endregion

    }
}
