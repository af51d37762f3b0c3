#!/usr/bin/env bash
# Stand-in for Windows: on Windows the key HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Run
# always exists. Mono's registry (~/.mono/registry/CurrentUser/) starts without it, so this script
# creates that key there, as an empty folder, before the program or its tests start.
mkdir -p "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"
