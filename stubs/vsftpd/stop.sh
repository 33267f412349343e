#!/bin/sh
# Stops the vsftpd that start.sh started: see the README.
kill $(cat /tmp/ixvelix-ftp/vsftpd.pid)
