#!/usr/bin/env bash
# Starts Outils de Mesure under Mono: builds it, lays out the working folder Arbeitsordner/
# (databases from OutilsDeMesure/db and the help from OutilsDeMesure/Hilfe where missing), then runs the program there.
# Without a desktop ($DISPLAY unset) it runs under Xvfb.
set -e
hier=$(cd "$(dirname "$0")" && pwd)
dotnet build "$hier/OutilsDeMesure/OutilsDeMesure.csproj" -nologo -v q >/dev/null
ordner="$hier/Arbeitsordner"
bash "$hier/OutilsDeMesure/db/anlegen.sh" "$ordner"
[ -f "$ordner/OdMHlp2019.chm" ] && [ -f "$ordner/Handbuch.pdf" ] || sh "$hier/OutilsDeMesure/Hilfe/erstellen.sh" "$ordner" 2>/dev/null
cd "$ordner"
export MONO_IOMAP=all LANG=de_DE.UTF-8 userprofile=${userprofile:-$HOME}
export MONO_HELP_VIEWER="$hier/OutilsDeMesure/Hilfe/anzeigen.sh"
programm="$hier/OutilsDeMesure/bin/Debug/net48/OutilsDeMesure.exe"
# Feedback mails: MailWeb's SMTP host is pointed at this machine, where the stand-in stubs/Smtp
# stores each mail in Arbeitsordner/Mails/ while the program runs.
anbieter=$(grep -oP '_Provider = "\K[^"]+' "$hier/OutilsDeMesure/src/MailWeb.cs")
grep -qw "$anbieter" /etc/hosts || echo "127.0.0.1 $anbieter" >> /etc/hosts || echo "start.sh: $anbieter fehlt in /etc/hosts" >&2
dotnet build "$hier/stubs/Smtp/Smtp.csproj" -nologo -v q >/dev/null
mono "$hier/stubs/Smtp/bin/Debug/net48/SmtpEmpfaenger.exe" "$ordner/Mails" 25 & smtp=$!
trap 'kill $smtp 2>/dev/null' EXIT
if [ -n "${DISPLAY:-}" ]; then mono "$programm" "$@"; else xvfb-run -a -s "-screen 0 1280x1024x24" mono "$programm" "$@"; fi
