// Stand-in for BogheCore's configuration folders, entries and default values: see README.
namespace BogheCore.Model
{
    /// <summary>
    /// Names of the values kept by the configuration service, and their defaults.
    /// Both naming schemes the callers use are here, as separate keys.
    /// </summary>
    public class Configuration
    {
        public enum ConfFolder
        {
            CONFIGURATION_ENTRY_IDENTITY,
            CONFIGURATION_ENTRY_NETWORK,
            CONFIGURATION_ENTRY_SECURITY,
            CONFIGURATION_ENTRY_NATT,
            CONFIGURATION_ENTRY_MEDIA,
            CONFIGURATION_ENTRY_QOS,
            GENERAL,
            IDENTITY,
            NETWORK
        }

        public enum ConfEntry
        {
            IDENTITY_DISPLAY_NAME,
            IDENTITY_IMPU,
            IDENTITY_IMPI,
            IDENTITY_PASSWORD,
            IDENTITY_INSTANCE_ID,
            NETWORK_REALM,
            NETWORK_EARLY_IMS,
            NETWORK_LOCAL_PORT,
            NETWORK_PROXY_CSCF_HOST,
            NETWORK_PROXY_CSCF_PORT,
            NETWORK_PROXY_CSCF_TRANSPORT,
            NETWORK_USE_IPSEC,
            NETWORK_USE_EARLY_IMS,
            NETWORK_USE_3GPP_REGISTRATION,
            NETWORK_IP_VERSION,
            QOS_STAMP_SEC,
            QOS_STAMP_STR,
            QOS_SIP_SESSIONS_TIMEOUT,
            QOS_PREF_VIDEO_SIZE,
            QOS_PRECOND_STRENGTH,
            QOS_PRECOND_TYPE,
            QOS_BANDWIDTH,
            QOS_SESSION_TIMERS_REFRESHER,
            QOS_SESSION_TIMERS_TIMEOUT,
            QOS_IPSEC_SECAGREE_ENABLED,
            NATT_USE_RTP_SYMETRIC,
            NATT_USE_ICE,
            NATT_USE_STUN,
            NATT_USE_TURN,
            NATT_STUN_SERVER,
            NATT_STUN_PORT,
            MEDIA_CODECS,
            MEDIA_CODECS_PRIORITY,
            DISPLAY_NAME,
            AUDIO_VOLUME_GENERAL,
            MEDIA_AUDIO_SPK_VOLUME
        }

        public const string DEFAULT_IDENTITY_DISPLAY_NAME = "";
        public const string DEFAULT_IDENTITY_IMPI = "";
        public const string DEFAULT_IDENTITY_PASSWORD = "";
        public const string DEFAULT_NETWORK_REALM = "";
        public const bool DEFAULT_NETWORK_EARLY_IMS = false;
        public const int DEFAULT_NETWORK_LOCAL_PORT = 5060;
        public const string DEFAULT_NETWORK_PCSCF_HOST = "";
        public const int DEFAULT_NETWORK_PCSCF_PORT = 5060;
        public const bool DEFAULT_NATT_USE_SYMETRIC_RTP = false;
        public const bool DEFAULT_NATT_USE_ICE = false;
        public const bool DEFAULT_NATT_USE_STUN = false;
        public const string DEFAULT_NATT_STUN_SERVER = "";
        public const int DEFAULT_NATT_STUN_PORT = 3478;
        public const string DEFAULT_MEDIA_CODECS_PRIORITY = "";
        public const int DEFAULT_QOS_SIP_SESSIONS_TIMEOUT = 3600;
        public const string DEFAULT_QOS_PREF_VIDEO_SIZE = "tmedia_pref_video_size_cif";
        public const string DEFAULT_QOS_PRECOND_STRENGTH = "None";
        public const string DEFAULT_QOS_PRECOND_TYPE = "Segmented";
        public const string DEFAULT_QOS_BANDWIDTH = "Low";
        public const string DEFAULT_QOS_SESSION_TIMERS_REFRESHER = "none";
        public const int DEFAULT_QOS_SESSION_TIMERS_TIMEOUT = 1800;
        public const int DEFAULT_GENERAL_AUDIO_VOLUME = 100;
    }
}
