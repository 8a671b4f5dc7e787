#!/usr/bin/env bash
# Stand-in for a printer: Debian's CUPS with its PDF queue (cups-pdf), a real virtual printer that
# writes each printed page as a PDF under ~/PDF of the user that prints. Installs it when missing,
# starts cupsd and makes the queue "PDF" the default. Run as root.
set -e
if ! command -v cupsd >/dev/null || [ ! -f /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd ]; then
  DEBIAN_FRONTEND=noninteractive apt-get install -y cups cups-pdf
fi
pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
until lpstat -r 2>/dev/null | grep -q 'is running'; do sleep 0.5; done
lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -o printer-is-shared=false
lpadmin -d PDF
