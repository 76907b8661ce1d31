#!/usr/bin/env bash
# Builds the configuration window and the daemon stand-in into bin/ and starts the window there:
# config.xml and "PDF Print Server Daemon.exe" are both looked up in the working folder.
set -e
cd "$(dirname "$0")"
dotnet build src -o bin
dotnet build stubs/Daemon -o bin
# Mono's Process.Start finds the daemon in the working folder only when it has its run bit.
chmod +x "bin/PDF Print Server Daemon.exe"
cd bin
mkdir -p eventlog
export MONO_EVENTLOG_TYPE="local:$PWD/eventlog"
exec mono "PDF Print Server Setup.exe"
