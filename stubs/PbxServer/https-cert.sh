#!/bin/sh
# Makes the PBX replacement's HTTPS certificate (self-signed, for 127.0.0.1) where Mono's HttpListener
# looks for it (~/.config/.mono/httplistener/pbx.cer and .pvk), and adds it to the user's Mono trust
# store, so that the app accepts its https://<PBX>/start.php pages. Needs openssl and cert-sync (mono-complete).
set -e
DIR="$HOME/.config/.mono/httplistener"
[ -f "$DIR/pbx.cer" ] && exit 0
mkdir -p "$DIR"
T=$(mktemp -d)
# Mono's HttpListener can't use a key whose private exponent has 2039 bits or fewer, or whose exponent1,
# exponent2 or coefficient has 1015 or fewer: every HTTPS connection is reset. Such a value has a shorter
# DER length header (hl) than in other keys, whose headers go 4 2 4 2 4 3 3 3 3 3; make the key again
# until it has those.
until openssl rsa -in "$T/key.pem" -traditional -outform DER 2>/dev/null | openssl asn1parse -inform DER 2>/dev/null \
        | grep -o 'hl=.' | tr -d '\n' | grep -qx 'hl=4hl=2hl=4hl=2hl=4hl=3hl=3hl=3hl=3hl=3'; do
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=127.0.0.1 -addext subjectAltName=IP:127.0.0.1 \
        -keyout "$T/key.pem" -out "$T/cert.pem" 2>/dev/null
done
openssl rsa -in "$T/key.pem" -outform PVK -pvk-none -out "$DIR/pbx.pvk" 2>/dev/null
openssl x509 -in "$T/cert.pem" -outform DER -out "$DIR/pbx.cer"
# Mono's BTLS store keeps one certificate per subject: an older one for 127.0.0.1 would stay trusted.
rm -f "$HOME/.config/.mono/new-certs/Trust/$(openssl x509 -noout -subject_hash -in "$T/cert.pem").0"
cert-sync --user "$T/cert.pem" >/dev/null
rm -rf "$T"
