#!/bin/sh
# Starts, for a manual run of IxveLix, what stands in for its servers: prosody (chat, 127.0.0.1:5222),
# vsftpd (the "5" PBX's fax drop, 127.0.0.1:12345) and the PBX replacement (HTTP on 127.0.0.1:80, HTTPS
# on 443, Thrift on 9001/9005/9007, "5" click-to-call on 5042). Needs root and a built solution
# (dotnet build IxveLix.sln).
# Stop with Ctrl-C.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
service prosody stop >/dev/null 2>&1 || true
sh "$HERE/PbxServer/https-cert.sh"
"$HERE/prosody/run.sh" /tmp/ixvelix-prosody > /tmp/ixvelix-prosody.log 2>&1 &
PROSODY=$!
sh "$HERE/vsftpd/start.sh"
trap 'kill $PROSODY; sh "$HERE/vsftpd/stop.sh"' EXIT INT TERM
cd "$HERE/PbxServer/bin/Debug/net48" && mono PbxServer.exe 80
