#!/bin/bash
# Builds the launcher and the stand-in, then runs each job through the built launcher.
cd -P "$(dirname "$0")/.." && dotnet build src -v q -nologo || exit 1
B=$PWD/src/bin/Debug/net48 p=0 f=0
t() { if [ "$1" = "$2" ]; then p=$((p+1)); else f=$((f+1)); echo "FAIL $3: $1"; fi; }

# Programm\SpesenTool.exe missing: the message box shows, Return closes it, the exit code is 1.
rm -rf $B/Programm
xvfb-run -a sh -c "mono $B/SpesenToolStart.exe & timeout 30 xdotool search --sync --name ^Spesen-Tool$ windowfocus --sync key Return || kill \$!; wait \$!"
t $? 1 missing

# Launch from elsewhere: each argument forwarded, the Programm folder as working directory, exit 0.
mkdir $B/Programm && mcs -out:$B/Programm/SpesenTool.exe stubs/SpesenTool.cs
o=$(cd /tmp && mono $B/SpesenToolStart.exe 'a b' 'c"d' '' 'e\' 'f\"g')
t "$? $o" "0 $B/Programm
[a b]
[c\"d]
[]
[e\\]
[f\\\"g]" launch
echo "$p passed, $f failed"
[ $f = 0 ]
