#!/usr/bin/env bash
# Installa lo stand-in dei programmi della suite: copia LegacyExe.exe nella cartella DIR con ciascuno dei
# NOMI dati, come il menu li avvia (<PATH>\<Gestore>, DBUp.exe, GestLic.exe ...). Mono riconosce da sé un
# programma .NET anche senza estensione e lo esegue, sia da Process.Start sia da Shell.
# Vi mette anche TalviTra.exe, che avvia il menu compilato (027) con i suoi argomenti: il cambio utente
# riavvia il menu da <PATH>\TalviTra.exe.
#   bash stubs/LegacyExe/install.sh DIR NOME...
set -euo pipefail
exe="$(cd "$(dirname "$0")" && pwd)/bin/Debug/LegacyExe.exe"
menu="$(cd "$(dirname "$0")/../.." && pwd)/027_TalviTra/bin/Debug/TalviTra.exe"
dir=$1; shift
mkdir -p "$dir"
for name in "$@"; do cp "$exe" "$dir/$name"; done
printf '#!/bin/sh\nexec mono "%s" "$@"\n' "$menu" > "$dir/TalviTra.exe"
chmod +x "$dir/TalviTra.exe"
