#!/bin/sh
# Kompiliert die Hilfe OdMHlp2019.chm (chmcmd aus Debians fp-utils) in den Arbeitsordner des
# Programms und legt Newsflow.rtf dazu. Aufruf: sh erstellen.sh <Arbeitsordner>
set -e
mkdir -p "$1"; ziel=$(cd "$1" && pwd)
cd "$(dirname "$0")"
chmcmd OdMHlp2019.hhp >/dev/null
mv OdMHlp2019.chm "$ziel/"
# -p behält das Datum: das Programm öffnet Newsflow beim Start nur, wenn die Datei von heute ist.
cp -p Newsflow.rtf "$ziel/"
