/*
 * Holds one call record as four string fields behind read-write properties with no validation, so
 * any value, including null, is stored and returned unchanged.
 */
using System;


namespace IxveLix
{
    public class Calls
    {
        string _callername;
        string _number;
        string _calldate;
        string _type;

        public string Callername
        {
            get { return _callername; }
            set { _callername = value; }
        }


        public string Number
        {
            get { return _number; }
            set { _number = value; }
        }

        public string Calldate
        {
            get { return _calldate; }
            set { _calldate = value; }
        }

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
