// Stand-in for the USB handset library: see README. A handset is a device; none is ever present here.

namespace VSUSBLineInterface
{
    /// <summary>An opened USB handset: what the softphone tells it about the current call.</summary>
    public class LineInterface
    {
        // Only the driver opens a handset, and it never finds one.
        internal LineInterface()
        {
        }

        public void ReadyDevice()
        {
        }

        public void Callin(string number)
        {
        }

        public void Callout(string number)
        {
        }

        public void Talking(string number)
        {
        }

        public void CloseDevice()
        {
        }
    }
}

namespace VSUSBPhone.USB_Driver
{
    using VSUSBLineInterface;

    public static class UsbPhoneDriver
    {
        /// <summary>Opens the first USB handset attached, or returns null when none is present.</summary>
        public static LineInterface OpenDevice()
        {
            return null;
        }
    }
}
