#!/bin/sh
# Start command for trying the program here. Builds it with the serz stand-in (stubs/serz), makes
# a writable copy of the sample RailWorks folder (stubs/RailWorks) with serz.exe and the .bin files
# that the stand-in makes from the sample XML, then starts the program under Mono on $DISPLAY.
set -e
cd "$(dirname "$0")/.."
dotnet build RWCameraCabPosition.slnx
rw="${TMPDIR:-/tmp}/RailWorks"
rm -rf "$rw"
cp -r stubs/RailWorks "$rw"
cp stubs/serz/bin/Debug/net48/serz.exe "$rw/"
find "$rw/Assets" -name '*.xml' -exec mono "$rw/serz.exe" {} \; -delete
echo "Sample RailWorks folder: $rw"
MONO_IOMAP=all exec mono src/bin/Debug/net48/RW_Camera_Cab_Position.exe
