#!/usr/bin/env bash
# Creates the program's four databases (SQLite files under their Jet names) in the given folder
# (default: the current one) where they are missing. Usage: bash anlegen.sh [folder]
set -e
hier=$(cd "$(dirname "$0")" && pwd)
ziel=${1:-.}
mkdir -p "$ziel"
for schema in "$hier"/*.sql; do
  name=$(basename "$schema" .sql)
  [ -f "$ziel/$name.mdb" ] || sqlite3 "$ziel/$name.mdb" < "$schema"
done
