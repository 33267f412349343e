-- prosody config for IxveLix's XMPP jobs (stand-in for the chat server): localhost only, plain login over
-- unencrypted c2s. Started by run.sh beside it, which sets IXVELIX_PROSODY_DATA to a work directory.
data_path = ENV_IXVELIX_PROSODY_DATA
pidfile = ENV_IXVELIX_PROSODY_DATA .. "/prosody.pid"
certificates = ENV_IXVELIX_PROSODY_DATA -- no certificates: no TLS
run_as_root = true
log = { info = "*console" }

c2s_interfaces = { "127.0.0.1" }
c2s_ports = { 5222 }
c2s_require_encryption = false
allow_unencrypted_plain_auth = true
authentication = "internal_hashed"
storage = "internal"

modules_enabled = { "roster", "saslauth", "disco", "vcard" }
modules_disabled = { "s2s" }

VirtualHost "localhost"
