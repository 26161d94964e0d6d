#!/usr/bin/env bash
# Makes the database anew (PostgreSQL on 127.0.0.1, see database/create.sh), starts the SMTP server
# (mail/start.sh), then builds Security and runs all its tests. Run from the project root: bash test.sh
set -euo pipefail
cd "$(dirname "$0")"
bash database/create.sh
bash mail/start.sh
dotnet test Security.sln -nologo
