#!/bin/bash
# Starts Ultimate Tech Console under Mono from its output folder, with the web stand-in
# (stubs/WebStandIn) answering the web sites it calls through http_proxy, and the explorer.exe
# stand-in (stubs/explorer) on PATH. Build first: dotnet build UltimateTechConsole.sln
#   WEB_FOLDER      files the stand-in serves (default: web/)
#   WEB_PORT        its port (default: 8080)
#   UPDATE_VERSION  the version checkupdate.php answers (default: the installed version)
#   UPDATE_ZIP      the zip that version's link serves
#   NO_STANDIN=1    starts the program alone, as on a machine with no internet
# Without DISPLAY it runs under xvfb-run.
set -e
root=$(cd "$(dirname "$0")" && pwd)
out="$root/src/bin/Debug/net48"
web="${WEB_FOLDER:-$root/web}"
port="${WEB_PORT:-8080}"
version="${UPDATE_VERSION:-$(monodis --assembly "$out/UltimateTechConsole.exe" | awk '/^Version:/ {print $2}')}"
mkdir -p "$web"

if [ -z "$NO_STANDIN" ]; then
    args=(--port "$port" --folder "$web" --version "$version")
    if [ -n "$UPDATE_ZIP" ]; then args+=(--zip "$UPDATE_ZIP"); fi
    mono "$root/stubs/WebStandIn/bin/Debug/net48/WebStandIn.exe" "${args[@]}" &
    standin=$!
    trap 'kill $standin' EXIT
    sleep 1
    export http_proxy="http://127.0.0.1:$port"
fi

cd "$out"
export PATH="$root/stubs/explorer:$PATH" MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then mono UltimateTechConsole.exe; else xvfb-run -a mono UltimateTechConsole.exe; fi
