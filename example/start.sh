#!/usr/bin/env bash
# Builds and starts the MES stand-in and the example host together; the stand-in stops with the host.
set -e
cd "$(dirname "$0")/.."
dotnet build -v q stubs/MesServer/MesServer.csproj
dotnet build -v q example/TallaNia.Example.csproj
mono stubs/MesServer/bin/Debug/net48/MesServer.exe 127.0.0.1 8090 &
trap 'kill $!' EXIT
MONO_IOMAP=all mono example/bin/Debug/net48/TallaNia.Example.exe
