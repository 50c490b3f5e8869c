#!/bin/sh
# Starts the program from a working folder (default: run/ in the checkout) with the stand-ins of stubs/:
# the drive stand-in on a free port, 配置.ini there pointed at it, libwininet.so on the library path.
# The program runs under the current display, or under Xvfb where there is none; the stand-in stops with it.
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
work=${1:-$top/run}
mkdir -p "$work"
cd "$work"
rm -f drive.log
python3 -u "$top/stubs/drive/drive.py" 0 > drive.log 2>&1 &
drive=$!
trap 'kill $drive 2>/dev/null' EXIT INT TERM
while [ ! -s drive.log ]; do sleep 0.1; done
port=$(head -n 1 drive.log)
python3 - "$port" <<'PY'
import sys
ini = "配置.ini"
keys = {"代理设置": "2", "服务器": "127.0.0.1", "端口": sys.argv[1]}
try:
    lines = open(ini, encoding="utf-8-sig").read().splitlines()
except FileNotFoundError:
    # A whole file as the 配置 window writes it: IniControl stops reading at the first number it cannot parse.
    lines = ["[配置]", "是否使用本地好友=False", "好友昵称=", "好友密码=", "好友用户ID=", "上传文件次数=2",
             "代理设置=", "代理名称=", "服务器=", "端口=", "用户名=", "密码=", "使用应用=1"]
for i, line in enumerate(lines):
    key = line.split("=", 1)[0].strip()
    if key in keys:
        lines[i] = key + "=" + keys.pop(key)
lines[lines.index("[配置]") + 1:lines.index("[配置]") + 1] = [k + "=" + v for k, v in keys.items()]
open(ini, "w", encoding="utf-8").write("\n".join(lines) + "\n")
PY
export MONO_IOMAP=all LD_LIBRARY_PATH="$top/stubs/wininet${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
exe="$top/src/bin/Debug/net48/wangpanjiexi5.0.exe"
if [ -n "$DISPLAY" ]; then mono "$exe"; else xvfb-run -a mono "$exe"; fi
