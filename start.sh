#!/usr/bin/env bash
# Starts MT00B, the inventory summary; with "mdi" or "dock", the host example around it.
# It reads the database that the ConnectionString setting names (db/setup.sh makes it).
set -euo pipefail
cd "$(dirname "$0")"
case "${1:-}" in
	"") project=src; exe=src/bin/Debug/net48/MT00.exe ;;
	mdi|dock) project=examples/MT00Host; exe=examples/MT00Host/bin/Debug/net48/MT00Host.exe ;;
	*) echo "usage: $0 [mdi|dock]" >&2; exit 2 ;;
esac
dotnet build -v q --nologo "$project"
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
	exec mono "$exe" "$@"
fi
exec xvfb-run -a mono "$exe" "$@"
