#!/usr/bin/env bash
# Starts PelviTix: installs Mono, MariaDB and a PDF viewer (Debian's packages) when missing, makes
# that viewer the default for PDF files, starts MariaDB, loads the schema, builds and runs.
set -e
cd "$(dirname "$0")"
if ! dpkg -s mono-complete xvfb xauth mariadb-server mupdf xdg-utils >/dev/null 2>&1; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb xauth mariadb-server mupdf xdg-utils
fi
xdg-mime default mupdf.desktop application/pdf
service mariadb start
mysql < src/PelviTix.sql
mysql < stubs/AccountView.sql
dotnet build src
if [ -n "$DISPLAY" ]; then
  MONO_IOMAP=all mono src/bin/Debug/net48/PelviTix.exe
else
  MONO_IOMAP=all xvfb-run -a mono src/bin/Debug/net48/PelviTix.exe
fi
