// Stand-in for the org.doubango.tinyWRAP media wrapper (codec ids, video sizes, media defaults): see README.
using System;

namespace org.doubango.tinyWRAP
{
    public enum twrap_media_type_t
    {
        twrap_media_none = 0,
        twrap_media_audio = 1,
        twrap_media_video = 2
    }

    /// <summary>Codec ids, one bit each, so that a set of enabled codecs is one mask.</summary>
    [Flags]
    public enum tdav_codec_id_t
    {
        tdav_codec_id_none = 0,
        tdav_codec_id_pcmu = 1 << 0,
        tdav_codec_id_pcma = 1 << 1,
        tdav_codec_id_gsm = 1 << 2,
        tdav_codec_id_amr_nb_oa = 1 << 3,
        tdav_codec_id_amr_nb_be = 1 << 4,
        tdav_codec_id_ilbc = 1 << 5,
        tdav_codec_id_speex_nb = 1 << 6,
        tdav_codec_id_speex_wb = 1 << 7,
        tdav_codec_id_speex_uwb = 1 << 8,
        tdav_codec_id_g722 = 1 << 9,
        tdav_codec_id_g729ab = 1 << 10,
        tdav_codec_id_red = 1 << 11,
        tdav_codec_id_t140 = 1 << 12,
        tdav_codec_id_h263 = 1 << 16,
        tdav_codec_id_h263p = 1 << 17,
        tdav_codec_id_h263pp = 1 << 18,
        tdav_codec_id_theora = 1 << 19,
        tdav_codec_id_mp4ves_es = 1 << 20,
        tdav_codec_id_h264_bp = 1 << 21,
        tdav_codec_id_h264_mp = 1 << 22,
        tdav_codec_id_vp8 = 1 << 23
    }

    public enum tmedia_pref_video_size_t
    {
        tmedia_pref_video_size_sqcif,
        tmedia_pref_video_size_qcif,
        tmedia_pref_video_size_qvga,
        tmedia_pref_video_size_cif,
        tmedia_pref_video_size_hvga,
        tmedia_pref_video_size_vga,
        tmedia_pref_video_size_4cif,
        tmedia_pref_video_size_svga,
        tmedia_pref_video_size_480p,
        tmedia_pref_video_size_720p,
        tmedia_pref_video_size_16cif,
        tmedia_pref_video_size_1080p
    }

    public static class SipStack
    {
        /// <summary>The stand-in has no real codecs, so it offers every codec id.</summary>
        public static bool isCodecSupported(tdav_codec_id_t codec)
        {
            return codec != tdav_codec_id_t.tdav_codec_id_none && Enum.IsDefined(typeof(tdav_codec_id_t), codec);
        }

        /// <summary>Mask of every supported codec: the default set of enabled codecs.</summary>
        internal static int AllCodecs
        {
            get
            {
                int mask = 0;
                foreach (tdav_codec_id_t id in Enum.GetValues(typeof(tdav_codec_id_t)))
                {
                    mask |= (int)id;
                }
                return mask;
            }
        }
    }

    /// <summary>Media defaults for new sessions, and the media of one session (silent, no video).</summary>
    public class MediaSessionMgr
    {
        static int defaultVolume = 100;

        internal static int DefaultVolume
        {
            get { return defaultVolume; }
        }

        internal MediaSessionMgr()
        {
        }

        public static bool defaultsSetVolume(int volume)
        {
            defaultVolume = volume;
            return true;
        }

        public static bool defaultsSetIceEnabled(bool enabled)
        {
            return true;
        }

        public static bool defaultsSetRtpSymetricEnabled(bool enabled)
        {
            return true;
        }

        public static bool defaultsSetInviteSessionTimers(int timeout, string refresher)
        {
            return true;
        }

        public static bool defaultsSetPrefVideoSize(tmedia_pref_video_size_t size)
        {
            return true;
        }

        /// <summary>Hands a display (window handle) to the remote video consumer; there is no video to draw.</summary>
        public bool consumerSetInt64(twrap_media_type_t media, string key, long value)
        {
            return true;
        }

        /// <summary>Hands a display (window handle) to the local video producer; there is no camera.</summary>
        public bool producerSetInt64(twrap_media_type_t media, string key, long value)
        {
            return true;
        }
    }
}
