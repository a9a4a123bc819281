#!/usr/bin/env bash
# Stands in for the printer: makes CUPS with cups-pdf the default printer, which writes each job
# as a PDF under the printing user's ~/PDF. Starts cupsd when it isn't running and adds the
# printer "PDF" when it is missing (and nothing else). Needs root and the Debian packages cups
# and printer-driver-cups-pdf.
set -euo pipefail
running() { [ "$(lpstat -r 2>/dev/null)" = "scheduler is running" ]; }
if ! running; then
  cupsd
  for i in $(seq 1 50); do running && break; sleep 0.2; done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
  lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
fi
[ "$(lpstat -d 2>/dev/null)" = "system default destination: PDF" ] || lpadmin -d PDF
