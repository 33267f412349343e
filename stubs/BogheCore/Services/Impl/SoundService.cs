// Stand-in for BogheCore's sound service: a silent device that accepts every request, see README.
namespace BogheCore.Services.Impl
{
    public class SoundService : ISoundService
    {
        public bool PlayRingTone() { return true; }
        public bool StopRingTone() { return true; }
        public bool PlayRingBackTone() { return true; }
        public bool StopRingBackTone() { return true; }
        public bool PlayHangup() { return true; }
        public bool PlayConnectionChanged(bool connected) { return true; }
        public bool PlayDTMF(int tone) { return true; }
    }

    /// <summary>Stand-in for the XCAP (contact list) service, which the callers only hold.</summary>
    public class XcapService : IXcapService
    {
    }
}
