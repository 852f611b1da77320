#!/usr/bin/env bash
# Stand-in for a printer: starts CUPS and adds a cups-pdf queue named PDF as the default, so that
# printing and its preview work under Mono on a machine with no printer. Printed pages land as PDF
# files in $HOME/PDF. Needs Debian's cups and printer-driver-cups-pdf.
set -euo pipefail
pgrep -x cupsd >/dev/null || cupsd
for try in $(seq 50); do
    lpstat -r 2>/dev/null | grep -q "scheduler is running" && break
    sleep 0.2
done
lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
