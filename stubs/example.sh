#!/bin/sh
# Stand-in for the host, the application that has downloaded its update: it makes a scratch
# application folder, an update folder and params.xml, then starts the Reloader on them while
# the "application" (a sleep) is still closing. Run from the repository root after a build:
#   sh stubs/example.sh [folder]
set -e
DIR=$(realpath -m "${1:-/tmp/reloader-example}")
rm -rf "$DIR"
mkdir -p "$DIR/app" "$DIR/update" "$DIR/common/1.0" "$DIR/roaming"
# the application: a tiny executable that notes each start
printf '#!/bin/sh\ndate >> "%s/app/started.txt"\n' "$DIR" > "$DIR/app/app.sh"
chmod +x "$DIR/app/app.sh"
echo "old text" > "$DIR/app/readme.txt"
echo "obsolete" > "$DIR/app/old.txt"
echo "user settings 1.0" > "$DIR/common/1.0/user.settings"
# the downloaded update: a changed file, a new file and the operations file
echo "new text" > "$DIR/update/readme.txt"
mkdir -p "$DIR/update/plugins" && echo "plugin" > "$DIR/update/plugins/new.txt"
cat > "$DIR/update/UpdateSettings.xml" <<XML
<?xml version="1.0"?>
<ArrayOfOperations>
  <Operations><OperationsType>DeleteFile</OperationsType><PathConfig>AppPath</PathConfig><FileName>old.txt</FileName></Operations>
  <Operations><OperationsType>CopyFile</OperationsType><PathConfig>LocalSettings</PathConfig><FileName>user.settings</FileName></Operations>
</ArrayOfOperations>
XML
sleep 3 &
cat > "$DIR/params.xml" <<XML
<?xml version="1.0"?>
<TransferParams>
  <AppPath>$DIR/app/app.sh</AppPath>
  <ProcessId>$!</ProcessId>
  <CommonPath>$DIR/common</CommonPath>
  <ConfigPath>$DIR/roaming/app.config</ConfigPath>
  <AppVersion>1.1</AppVersion>
  <AppVersionOld>1.0</AppVersionOld>
  <Listfiles>$DIR/update</Listfiles>
  <AppAlias>Example</AppAlias>
</TransferParams>
XML
MONO_IOMAP=all mono "$(dirname "$0")/../src/bin/Debug/net48/Reloader.exe" "$DIR/params.xml"
