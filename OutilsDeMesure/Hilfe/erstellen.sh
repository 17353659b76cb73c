#!/bin/sh
# Kompiliert die Hilfe OdMHlp2019.chm (chmcmd aus Debians fp-utils) und Handbuch.pdf (htmldoc) in den
# Arbeitsordner des Programms und legt Newsflow.rtf dazu. Aufruf: sh erstellen.sh <Arbeitsordner>
set -e
mkdir -p "$1"; ziel=$(cd "$1" && pwd)
cd "$(dirname "$0")"
chmcmd OdMHlp2019.hhp >/dev/null
mv OdMHlp2019.chm "$ziel/"
# Handbuch.pdf (? › Handbuch PDF): dieselben Seiten in der Reihenfolge des Projekts, mit htmldoc.
htmldoc --webpage --charset utf-8 -f "$ziel/Handbuch.pdf" $(sed '1,/^\[FILES\]/d' OdMHlp2019.hhp | tr -d '\r') 2>/dev/null
# -p behält das Datum: das Programm öffnet Newsflow beim Start nur, wenn die Datei von heute ist.
cp -p Newsflow.rtf "$ziel/"
