#!/bin/sh
# Starts the web service stand-in in the background and waits until it answers.
# Usage: stubs/ServicesWeb/start.sh <build output dir of ServicesWeb.exe> [port=8090] [rootdir=<build output>/site]
# rootdir gets ServicesWeb.asmx, bin/ (a copy of the build output) and files/ (uploads); log and pid go to rootdir too.
# The database connection (appSetting "SqlServer" in <root>/web.config) is taken from $SQLSERVER if set,
# else Host=127.0.0.1;Port=5432;Database=services;Username=services;Password=services (db/load.sh creates it).
set -e
OUT=$(cd "$1" && pwd)
PORT=${2:-8090}
ROOT=${3:-$OUT/site}
mkdir -p "$ROOT/bin" "$ROOT/files"
ROOT=$(cd "$ROOT" && pwd)
[ -f "$ROOT/servicesweb.pid" ] && kill "$(cat "$ROOT/servicesweb.pid")" 2>/dev/null && sleep 1 || true
find "$OUT" -maxdepth 1 -type f \( -name '*.dll' -o -name '*.exe' -o -name '*.config' \) -exec cp {} "$ROOT/bin/" \;
echo '<%@ WebService Language="C#" Class="ServicesWeb.ServicesWeb, ServicesWeb" %>' > "$ROOT/ServicesWeb.asmx"
echo '<%@ WebHandler Language="C#" Class="ServicesWeb.MessageCentre, ServicesWeb" %>' > "$ROOT/Messages.ashx"
cat > "$ROOT/web.config" <<XML
<?xml version="1.0"?>
<configuration>
  <appSettings>
    <add key="SqlServer" value="${SQLSERVER:-Host=127.0.0.1;Port=5432;Database=services;Username=services;Password=services}" />
  </appSettings>
</configuration>
XML
nohup mono "$ROOT/bin/ServicesWeb.exe" "$PORT" "$ROOT" > "$ROOT/servicesweb.log" 2>&1 &
echo $! > "$ROOT/servicesweb.pid"
for i in $(seq 1 60); do
    if curl -sf -o /dev/null "http://127.0.0.1:$PORT/ServicesWeb.asmx?wsdl"; then
        echo "ServicesWeb up: http://127.0.0.1:$PORT/ServicesWeb.asmx (pid $(cat "$ROOT/servicesweb.pid"), log $ROOT/servicesweb.log)"
        exit 0
    fi
    sleep 1
done
echo "ServicesWeb did not answer; see $ROOT/servicesweb.log" >&2
exit 1
