using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace IxveLix
{
    /// <summary>
    /// Shared state of the chat windows.
    /// </summary>
    public static class Util
    {
        /// <summary>The open chat windows (SessionForm), keyed by JID.</summary>
        public static Hashtable ChatForms = new Hashtable();

        /// <summary>
        /// Tells how long the user has not touched keyboard or mouse: the system's idle time where
        /// Windows gives it, otherwise the time since the last input this program received.
        /// </summary>
        public class InactiveTimeRetriever : IMessageFilter
        {
            [StructLayout(LayoutKind.Sequential)]
            private struct LASTINPUTINFO
            {
                public uint cbSize;
                public uint dwTime;
            }

            [DllImport("user32.dll")]
            private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

            private DateTime lastInput = DateTime.Now;

            public InactiveTimeRetriever()
            {
                Application.AddMessageFilter(this);
            }

            public TimeSpan GetInactiveTime()
            {
                try
                {
                    LASTINPUTINFO info = new LASTINPUTINFO();
                    info.cbSize = (uint)Marshal.SizeOf(info);
                    if (GetLastInputInfo(ref info))
                    {
                        return TimeSpan.FromMilliseconds(unchecked((uint)Environment.TickCount - info.dwTime));
                    }
                }
                catch (Exception)
                {
                }
                return DateTime.Now - lastInput;
            }

            public bool PreFilterMessage(ref Message m)
            {
                // WM_KEYDOWN..WM_KEYUP (0x100-0x101) and the mouse messages (0x200-0x20E).
                if ((m.Msg >= 0x100 && m.Msg <= 0x101) || (m.Msg >= 0x200 && m.Msg <= 0x20E))
                {
                    lastInput = DateTime.Now;
                }
                return false;
            }
        }
    }
}
