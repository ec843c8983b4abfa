#!/bin/sh
# Builds Path Manager with its tests and runs them under Xvfb. HOME and MONO_REGISTRY_PATH point at a
# fresh temporary folder, so the tests never touch the real user's registry or settings.
set -e
cd "$(dirname "$0")/.."
xbuild /nologo /v:quiet tests/PathManager.Tests/PathManager.Tests.csproj
export HOME="$(mktemp -d)"
export MONO_REGISTRY_PATH="$HOME/registry"
xvfb-run -a nunit-console -nologo -noresult tests/PathManager.Tests/bin/Debug/PathManager.Tests.dll
