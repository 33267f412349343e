using BogheCore.Sip;

namespace IxveLix
{
    /// <summary>
    /// An audio/video call and the line (1..6) it is shown on.
    /// </summary>
    public class Session
    {
        public Session(MyAVSession session, int lineId)
        {
            MySession = session;
            Lineid = lineId;
        }

        public MyAVSession MySession { get; set; }
        public int Lineid { get; set; }
    }

    /// <summary>
    /// An open incoming-call popup and the id of the session it was opened for.
    /// </summary>
    public class IncomingWindow
    {
        public IncomingForm Window { get; set; }
        public int SessionId { get; set; }
    }

    /// <summary>
    /// Name and number taken from a SIP address by formatCallerId.
    /// </summary>
    public class Caller
    {
        public string Name { get; set; }
        public string Number { get; set; }
    }

    /// <summary>
    /// A row of the connections list: the connection id and the caption shown.
    /// </summary>
    public class ConnListBoxItem
    {
        public int handle;
        private readonly string caption;

        public ConnListBoxItem(int handle, string caption)
        {
            this.handle = handle;
            this.caption = caption;
        }

        public override string ToString()
        {
            return caption;
        }
    }

    /// <summary>
    /// PBX sections whose permission is checked before opening their report.
    /// </summary>
    public enum SectionsResource
    {
        SmsRead = 17,
        FaxRead = 19
    }
}
