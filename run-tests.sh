#!/usr/bin/env bash
# Builds the solution, starts the stand-in service (stubs/RalnetorServiceStub) at
# http://localhost:80, runs the integration tests against it and stops it.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Ralnetor.slnx
dotnet stubs/RalnetorServiceStub/bin/Debug/net10.0/RalnetorServiceStub.dll --urls http://localhost:80 &
stub=$!
trap 'kill $stub' EXIT
for attempt in $(seq 1 100); do
  (exec 3<>/dev/tcp/localhost/80) 2>/dev/null && break
  sleep 0.2
done
dotnet test Ralnetor.slnx --no-build
