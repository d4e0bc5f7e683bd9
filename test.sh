#!/usr/bin/env bash
# Installs what is missing (Mono with WinForms and System.Management, Xvfb, a CJK font,
# PostgreSQL), sets up the databases mt00 and mt00_test, builds MT00 and the host example, and
# runs the tests under Xvfb. Run it as root (apt-get).
set -euo pipefail
cd "$(dirname "$0")"
missing=""
for package in mono-devel libmono-system-windows-forms4.0-cil libmono-system-management4.0-cil xvfb xauth fonts-wqy-zenhei; do
	dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
	apt-get update -qq
	DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
bash db/setup.sh
bash db/setup.sh mt00_test
dotnet build -v q --nologo examples/MT00Host
MONO_IOMAP=all xvfb-run -a dotnet test tests/MT00.Tests
