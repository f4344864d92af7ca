#!/usr/bin/env bash
# Levanta MariaDB (crea merchantu si no existe), compila y abre el programa; bajo Xvfb si no hay pantalla.
set -e
cd "$(dirname "$0")"
command -v mono >/dev/null || { apt-get update; DEBIAN_FRONTEND=noninteractive apt-get install -y mono-devel xvfb xauth; }
bash db/start.sh
dotnet build src -c Release
[ -z "$MERCHANT_DB_PORT" ] || sed -i "s/Port=[0-9]*;/Port=$MERCHANT_DB_PORT;/" src/bin/Release/net48/MerchantBLLWinForm.exe.config
if [ -n "$DISPLAY" ]; then
    mono src/bin/Release/net48/MerchantBLLWinForm.exe
else
    xvfb-run -a mono src/bin/Release/net48/MerchantBLLWinForm.exe
fi
