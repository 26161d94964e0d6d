#!/usr/bin/env bash
# Makes the database anew (PostgreSQL on 127.0.0.1, see database/create.sh), builds Security and
# starts it (start.sh: the SMTP server, the web application), runs all its tests, then stops what
# it started (stop.sh). Run from the project root: bash test.sh
set -euo pipefail
cd "$(dirname "$0")"
bash stop.sh > /dev/null
bash database/create.sh
trap 'bash stop.sh > /dev/null' EXIT
bash start.sh
dotnet test Security.sln -nologo
