#!/usr/bin/env bash
# Stops what start.sh started (nginx, fastcgi-mono-server4, the SMTP sink), by their pid files.
# MariaDB keeps running.
RUN=$(cd "$(dirname "$0")" && pwd)/.run
for n in nginx fastcgi smtp; do
  f=$RUN/$n.pid
  [ -f "$f" ] || continue
  pid=$(cat "$f")
  kill "$pid" 2>/dev/null
  for _ in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.2; done
  rm -f "$f"
done
exit 0
