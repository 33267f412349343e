using System;
using System.Windows.Forms;

namespace IxveLix
{
    static class Program
    {
        /// <summary>
        /// Starts the main window. The argument "ng" starts the NG edition (the Ydin PBX, "6").
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new SIPPhoneForm(Array.IndexOf(args, "ng") >= 0));
        }
    }
}
