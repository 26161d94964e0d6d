#!/usr/bin/env bash
# Starts the SMTP server (Debian's aiosmtpd) on 127.0.0.1:25 unless one is already listening there.
# Each message it takes is kept in the Maildir run/mail (run/mail/new, one file a message); its pid
# is in run/smtp.pid.
set -euo pipefail
cd "$(dirname "$0")/.."
mkdir -p run
if (exec 3<>/dev/tcp/127.0.0.1/25) 2>/dev/null; then
    exit 0
fi
nohup /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:25 -c aiosmtpd.handlers.Mailbox "$PWD/run/mail" > run/smtp.log 2>&1 &
echo $! > run/smtp.pid
for _ in $(seq 1 50); do
    (exec 3<>/dev/tcp/127.0.0.1/25) 2>/dev/null && { echo "SMTP server on 127.0.0.1:25"; exit 0; }
    sleep 0.2
done
echo "SMTP server did not start (see run/smtp.log)" >&2
exit 1
