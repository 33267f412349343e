#!/bin/sh
# Starts prosody for IxveLix in the foreground (stand-in for the chat server): 127.0.0.1:5222, domain localhost,
# data in the given directory (default: a new temp dir), with the seed users mario, luigi and anna.
# Usage: stubs/prosody/run.sh [DATA_DIR] &   (stop it with kill on its pid)
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
DIR=${1:-$(mktemp -d)}
mkdir -p "$DIR"
IXVELIX_PROSODY_DATA=$(cd "$DIR" && pwd)
export IXVELIX_PROSODY_DATA
for u in mario luigi anna; do
    prosodyctl --config "$HERE/prosody.cfg.lua" register "$u" localhost "${u}123"
done
exec prosody -F --config "$HERE/prosody.cfg.lua"
