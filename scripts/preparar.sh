#!/usr/bin/env bash
# Installs what a fresh Debian machine lacks (Mono, Xvfb, PostgreSQL), starts PostgreSQL,
# creates the database expagrsus anew from db/*.sql and builds every project.
set -euo pipefail
cd "$(dirname "$0")/.."
sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
falta=""
command -v mono >/dev/null || falta="$falta mono-complete"
command -v xvfb-run >/dev/null || falta="$falta xvfb"
command -v xauth >/dev/null || falta="$falta xauth"
command -v pg_ctlcluster >/dev/null || falta="$falta postgresql"
if [ -n "$falta" ]; then
  $sudo apt-get update -qq
  $sudo env DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $falta
fi
$sudo service postgresql start
$sudo su postgres -c "psql -q -v ON_ERROR_STOP=1" <<'SQL'
drop database if exists expagrsus;
drop role if exists expagrsus;
create role expagrsus login password 'expagrsus';
create database expagrsus owner expagrsus;
SQL
for f in db/*.sql; do
  PGPASSWORD=expagrsus psql -q -v ON_ERROR_STOP=1 -h localhost -U expagrsus -d expagrsus -f "$f"
done
dotnet build -nologo -v q
