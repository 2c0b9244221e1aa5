#!/bin/bash
# Installs what the project needs on a new machine; run as root, once per machine.
set -e
export DEBIAN_FRONTEND=noninteractive
apt-get update
apt-get install -y mono-complete chromium chromium-driver chromium-l10n
# The timetable site stand-in answers on this machine.
grep -q ' timetable.example$' /etc/hosts || echo '127.0.0.1 timetable.example' >> /etc/hosts
# Sourced by Debian's chromium launcher: a Japanese date field (year/month/day), as recorded.
mkdir -p /etc/chromium.d
cat > /etc/chromium.d/timetable <<'END'
export LANGUAGE=ja
CHROMIUM_FLAGS="$CHROMIUM_FLAGS --headless --no-sandbox --ignore-certificate-errors"
END
