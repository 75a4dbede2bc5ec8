#!/bin/bash
# Creates (anew) the workshop database on 127.0.0.1 from db/[0-9]*.sql, in name order.
set -euo pipefail
cd "$(dirname "$0")"
export PGPASSWORD=${PGPASSWORD:-workshop}
export PGOPTIONS="-c client_min_messages=warning"
PSQL="psql -h 127.0.0.1 -U postgres -v ON_ERROR_STOP=1 -q"
$PSQL -d postgres -c "DROP DATABASE IF EXISTS workshop WITH (FORCE)" -c "CREATE DATABASE workshop ENCODING 'UTF8' TEMPLATE template0"
for f in [0-9]*.sql; do
  $PSQL -d workshop -f "$f"
done
