#!/usr/bin/env bash
# Builds the program and the stand-in server, creates the reference database from its script if it
# is missing, starts the server on the port the program's app.config names and runs the program
# under Mono in the working folder ./work (its c:\avipnet\... paths become plain names there).
set -euo pipefail
cd "$(dirname "$0")"
# MONO_WINFORMS_XIM_STYLE: Mono's X11 input-method setup races when the splash runs its own UI thread.
export LANG=cs_CZ.UTF-8 DOTNET_CLI_UI_LANGUAGE=en DOTNET_NOLOGO=1 MONO_WINFORMS_XIM_STYLE=disabled

dotnet build stubs/Server/Server.csproj
dotnet build 001_JaldaLia/JaldaLia.csproj
bin=001_JaldaLia/bin/Debug/net48

mkdir -p work
# GlobalSettings names the file after the assembly version: AVIP-Major.Minor.Build.0Revision.DAT
version=$(monodis --assembly "$bin/AutoVIP.exe" | awk '/^Version:/ {print $2}')
IFS=. read -r major minor build revision <<< "$version"
[ "$revision" -lt 1000 ] && revision="0$revision"
database="work/C:\\avipnet\\data\\AVIP-$major.$minor.$build.$revision.DAT"
[ -s "$database" ] || sqlite3 "$database" < 001_JaldaLia/src/Data/reference.sql

port=$(grep -o '127\.0\.0\.1:[0-9]*' 001_JaldaLia/app.config | head -1 | cut -d: -f2)
mono stubs/Server/bin/Debug/net48/Server.exe "$port" work/server-data &
server=$!
trap 'kill $server' EXIT

cd work
mono "../$bin/AutoVIP.exe"
