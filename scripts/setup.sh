#!/bin/bash
# Installs what is missing on a new machine (Mono, Xvfb, PostgreSQL 15), starts PostgreSQL and
# Xvfb on :99, and creates the workshop database. Safe to run again.
set -euo pipefail
cd "$(dirname "$0")/.."
if ! command -v mono >/dev/null || ! command -v Xvfb >/dev/null || ! command -v pg_ctlcluster >/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb postgresql >/dev/null
fi
# The users' locale (Spanish, Honduras), under which start.sh and test.sh run the program: the C
# library must have it, or libX11's input method crashes the program on a typed letter such as Ñ.
if ! locale -a | grep -qx 'es_HN.utf8'; then
  command -v locale-gen >/dev/null || { apt-get update -qq; DEBIAN_FRONTEND=noninteractive apt-get install -y -qq locales >/dev/null; }
  grep -qx 'es_HN.UTF-8 UTF-8' /etc/locale.gen || echo 'es_HN.UTF-8 UTF-8' >> /etc/locale.gen
  locale-gen >/dev/null
fi
pg_lsclusters -h | grep -q '^15 *main' || pg_createcluster 15 main >/dev/null
pg_ctlcluster 15 main start 2>/dev/null || true
# The tests open every screen in one process, and the screens keep their connections: room for them.
if [ "$(su postgres -c "psql -Atc 'SHOW max_connections'")" != 300 ]; then
  su postgres -c "psql -qc 'ALTER SYSTEM SET max_connections = 300'"
  pg_ctlcluster 15 main restart
fi
for i in $(seq 1 30); do pg_isready -h 127.0.0.1 -q && break; sleep 1; done
su postgres -c "psql -q -c \"ALTER USER postgres PASSWORD 'workshop'\""
if ! pgrep -f 'Xvfb :99' >/dev/null; then
  (Xvfb :99 -screen 0 1600x1000x24 >/dev/null 2>&1 &)
  sleep 1
fi
bash db/create.sh
# The mail server and the web pages of the larger program, replaced on this machine (stubs/).
if ! pgrep -f receptor_smtp.py >/dev/null; then
  (setsid python3 stubs/smtp/receptor_smtp.py --port 2525 --carpeta stubs/smtp/outbox >/dev/null 2>&1 &)
fi
if ! pgrep -f servidor_paginas.py >/dev/null; then
  (setsid python3 stubs/web/servidor_paginas.py --port 8025 --db workshop >/dev/null 2>&1 &)
fi
