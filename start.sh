#!/usr/bin/env bash
# Builds the back end into site/bin and serves site/ at http://127.0.0.1:${PORT:-8080}/ :
# MariaDB (database ixtezo, db/*.sql loaded by db/load.sh), an SMTP sink on 127.0.0.1:2525,
# fastcgi-mono-server4 (MONO_IOMAP=all) behind its own nginx. Run as root. ./stop.sh stops it.
# Running it again restarts everything; logs and pid files are in .run/.
set -euo pipefail
ROOT=$(cd "$(dirname "$0")" && pwd)
SITE=$ROOT/site
RUN=$ROOT/.run
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-9001}
CONF=${CONFIGURATION:-Release}

"$ROOT/stop.sh"
mkdir -p "$RUN" "$SITE/bin" "$SITE/App_Data" "$SITE/UploadFiles"

missing=()
for p in mono-complete mono-fastcgi-server4 nginx-light mariadb-server python3-aiosmtpd curl locales; do
  dpkg -s "$p" >/dev/null 2>&1 || missing+=("$p")
done
if [ ${#missing[@]} -gt 0 ]; then
  apt-get -o DPkg::Lock::Timeout=600 update -q
  DEBIAN_FRONTEND=noninteractive apt-get -o DPkg::Lock::Timeout=600 install -y -q "${missing[@]}"
fi

dotnet build "$ROOT/IXTEZO.csproj" -c "$CONF" -nologo
rm -f "$SITE"/bin/*.dll
cp "$ROOT/bin/$CONF/net48/"*.dll "$SITE/bin/"

bash "$ROOT/db/load.sh"

# Mail the site sends is printed to .run/smtp.log.
nohup /usr/bin/python3 -u -m aiosmtpd -n -l 127.0.0.1:2525 > "$RUN/smtp.log" 2>&1 &
echo $! > "$RUN/smtp.pid"

# The code counts and cuts Chinese text in Encoding.Default bytes and sends GB2312 bodies as a server with that
# code page does: the site runs under a zh_CN GBK locale (only the site: the mysql client of db/load.sh stays as it is).
locale -a | grep -qix 'zh_CN.gbk' || localedef -i zh_CN -f GBK zh_CN.GBK
LC_ALL=zh_CN.GBK MONO_IOMAP=all nohup fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:"$FCGI_PORT" \
  /logfile="$RUN/fastcgi.log" /loglevels=Standard > "$RUN/fastcgi.out" 2>&1 &
echo $! > "$RUN/fastcgi.pid"

# Everything goes to ASP.NET, so the site's own HttpCompress module does the compression.
cat > "$RUN/nginx.conf" <<EOF
worker_processes 1;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events { worker_connections 256; }
http {
  access_log $RUN/nginx-access.log;
  gzip off;
  client_max_body_size 20m;
  server {
    listen 127.0.0.1:$PORT;
    root $SITE;
    location / {
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
EOF
nginx -q -t -p "$RUN" -c "$RUN/nginx.conf"
nginx -p "$RUN" -c "$RUN/nginx.conf"

for _ in $(seq 1 90); do
  code=$(curl -s -o /dev/null -m 60 -w '%{http_code}' "http://127.0.0.1:$PORT/" || true)
  case "$code" in 000|502|504) sleep 1 ;; *) break ;; esac
done
echo "IXTEZO site: http://127.0.0.1:$PORT/ (first answer: HTTP $code; logs in $RUN)"
