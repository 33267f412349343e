#!/bin/sh
# Starts vsftpd (Debian package) as the "5" PBX's fax drop on 127.0.0.1:12345: see the README. Needs root.
# The seed users log in with their PBX passwords; uploads land in /tmp/ixvelix-ftp/fax. Stop: sh stop.sh
set -e
dir=/tmp/ixvelix-ftp
mkdir -p $dir/empty $dir/fax
chmod 1777 $dir/fax
for login in mario:mario123 luigi:luigi123 anna:anna123; do
	user=${login%%:*}
	id -u $user >/dev/null 2>&1 || useradd -M -d $dir/fax -s /bin/sh $user
	echo $login | chpasswd
done
vsftpd "$(cd "$(dirname "$0")" && pwd)/vsftpd.conf" &
echo $! > $dir/vsftpd.pid
