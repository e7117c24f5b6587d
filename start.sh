#!/usr/bin/env bash
# Builds and starts the program (under Xvfb when no display is present).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build EntryPage/EntryPage.csproj -nologo -v q
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then exec mono EntryPage/bin/Debug/EntryPage.exe; fi
exec xvfb-run -a mono EntryPage/bin/Debug/EntryPage.exe
