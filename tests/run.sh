#!/usr/bin/env bash
# Instala lo que falte, levanta MariaDB con el esquema desde cero, compila y corre las pruebas bajo Xvfb.
set -e
cd "$(dirname "$0")/.."
faltan=""
command -v mono >/dev/null || faltan="$faltan mono-devel"
command -v xvfb-run >/dev/null || faltan="$faltan xvfb xauth"
if [ -n "$faltan" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $faltan
fi
bash db/start.sh --fresh
dotnet build tests/MerchantBLLWinForm.Tests -c Release
cd tests/MerchantBLLWinForm.Tests/bin/Release/net48
# MERCHANT_DB_PORT (el mismo que usa db/start.sh) apunta las pruebas a otro servidor
[ -z "$MERCHANT_DB_PORT" ] || sed -i "s/Port=[0-9]*;/Port=$MERCHANT_DB_PORT;/" MerchantBLLWinForm.Tests.dll.config
set +e
xvfb-run -a mono runner/xunit.console.exe MerchantBLLWinForm.Tests.dll -noshadow -xml resultado.xml 2>&1 | grep -v '^ALSA lib'
codigo=${PIPESTATUS[0]}
python3 -c "
import xml.etree.ElementTree as E
a = E.parse('resultado.xml').getroot().find('assembly')
print('%s passed, %s failed' % (a.get('passed'), int(a.get('failed')) + int(a.get('errors'))))"
exit $codigo
