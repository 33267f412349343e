// Stand-in for BogheCore's media type flags: see README.
using System;

namespace BogheCore.Model
{
    [Flags]
    public enum MediaType
    {
        None = 0,
        Audio = 1,
        Video = 2,
        AudioVideo = Audio | Video,
        FileTransfer = 4
    }
}
