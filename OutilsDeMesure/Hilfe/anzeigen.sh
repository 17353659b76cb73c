#!/bin/sh
# Hilfe-Anzeige für Monos Help.ShowHelp: MONO_HELP_VIEWER=<Pfad>/anzeigen.sh. Mono übergibt
# "<Datei.chm>::/<Thema.htm>" (die Backslashes schon zu /); xchm springt zum Thema nur mit
# "file:<Datei.chm>#xchm:/<Thema.htm>".
a="$*"
datei=${a%%::*}
thema=${a#"$datei"}
# xchm zeigt .htm-Seiten nur als HTML, wenn text/html ein Programm hat; sonst als Quelltext.
x=${TMPDIR:-/tmp}/odm-hilfe-xdg
mkdir -p "$x/applications"
printf '[Desktop Entry]\nType=Application\nName=xchm\nExec=xchm %%f\nMimeType=text/html;\n' > "$x/applications/xchm-html.desktop"
[ -n "$thema" ] && datei="file:$datei#xchm:${thema#::}"
# LANG: the program runs German (de_DE), which the C library here may lack; xchm would warn about it.
LANG=C.UTF-8 XDG_DATA_HOME=$x exec xchm "$datei"
