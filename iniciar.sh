#!/usr/bin/env bash
# Compila e inicia o servidor Wellalia substituto e o BrilaLio. O que se digita vai para o servidor
# (o outro lado das ligações: chamar, fila, atender, desligar; sair encerra).
set -e
cd "$(dirname "$0")"
dotnet build BrilaLio.slnx -nologo -v q
(sleep 2 && cd src/bin/Debug/net48 && exec mono BrilaLio.exe) &
cd stubs/WellaliaServidor/bin/Debug/net48
mono WellaliaServidor.exe
kill %1 2>/dev/null || true
