#!/usr/bin/env bash
# Builds everything, serves a copy of the site (so the tests' saves don't touch the shipped data
# files), runs all tests under mono, and stops what it started.
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
cd "$top"
dotnet build pedstat.slnx
work=$(mktemp -d)
cp -r 003_pedstat2/site "$work/site"
cp -r 004_RichTextBoxControl/example "$work/example"
export PORT=${PORT:-8090} SITE_DIR=$work/site EXAMPLE_DIR=$work/example RUN_DIR=$work/run
trap 'bash "$top/tools/site.sh" stop; rm -rf "$work"' EXIT
bash tools/site.sh start
export SITE_URL=http://127.0.0.1:$PORT SITE_DIR ODBCSYSINI=$top/003_pedstat2/odbc ODBCINI=$RUN_DIR/odbc.ini
MONO_IOMAP=all mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Tests.dll -noappdomain "$@"
