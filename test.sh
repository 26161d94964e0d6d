#!/usr/bin/env bash
# Builds Security and runs all its tests (run from the project root: bash test.sh).
set -euo pipefail
cd "$(dirname "$0")"
dotnet test Security.sln -nologo
