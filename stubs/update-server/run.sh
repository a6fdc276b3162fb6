#!/usr/bin/env bash
# Stand-in for the updater's update server: Debian's openssh-server serving SFTP on 127.0.0.1 to the
# account MireNia's AppConst names, chrooted to a folder this script fills with the server's files
# (the file list svlite.qualefen, the version history histcv.qualefen and the files of one version),
# and the settings file updater.xml beside MireNia.exe pointing at it. Idempotent; run as root.
#
# usage: run.sh [-v VERSION] [-m Y|N] [-l LOG] [FILE...]
#   VERSION  the published version (default 2.0.0.3); its history line is written anew
#   -m       whether the history marks it mandatory (default N: the updater asks before updating)
#   LOG      its log text (default "Update server stand-in")
#   FILE     the files of the version (default: files/ beside this script), each under its own name
# env: OUT_DIR (where updater.xml goes, default <repo>/out), PORT (default 2218, else the next free
#      port), STATE (default /var/lib/update-server)
set -euo pipefail
HERE="$(cd "$(dirname "$0")" && pwd)"
REPO="$(cd "$HERE/../.." && pwd)"
OUT_DIR="${OUT_DIR:-$REPO/out}"
STATE="${STATE:-/var/lib/update-server}"
APPCONST="$REPO/MireNia/src/MireNia/Code/Const/AppConst.cs"

VERSION="2.0.0.3"; MANDATORY="N"; LOG="Update server stand-in"
while getopts "v:m:l:" opt; do
  case "$opt" in
    v) VERSION="$OPTARG" ;;
    m) MANDATORY="$OPTARG" ;;
    l) LOG="$OPTARG" ;;
    *) sed -n '/^# usage/,/^set -e/p' "$0" | sed '$d'; exit 2 ;;
  esac
done
shift $((OPTIND - 1))
if [ $# -eq 0 ]; then set -- "$HERE"/files/*; fi

const() { sed -n "s/.*const string $1 = \"\(.*\)\";.*/\1/p" "$APPCONST"; }
USER_NAME="$(const FTP_UPDATE_USER_1)"
USER_PASSWORD="$(const FTP_UPDATE_PASSWORD_1)"
BASE_PATH="$(const FTP_BASE_PATH)"
LIST_FILE="$(const FTP_FILE_SERVER_VERSION_LITE)"
HIST_FILE="$(const FTP_FILE_HIST_VERSION)"

if [ ! -x /usr/sbin/sshd ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends openssh-server
fi

# the account: no shell, password from AppConst
id "$USER_NAME" >/dev/null 2>&1 || useradd -M -d / -s /usr/sbin/nologin "$USER_NAME"
echo "$USER_NAME:$USER_PASSWORD" | chpasswd

# stop the sshd this script started before
mkdir -p "$STATE" /run/sshd
chmod 755 "$STATE"
if [ -f "$STATE/sshd.pid" ]; then
  pid="$(cat "$STATE/sshd.pid")"
  if kill -0 "$pid" 2>/dev/null; then
    kill "$pid"
    for _ in $(seq 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
  fi
  rm -f "$STATE/sshd.pid"
fi

in_use() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
PORT="${PORT:-2218}"
while in_use "$PORT"; do PORT=$((PORT + 1)); done

# the server's files, under the chroot: <base>/<list>, <base>/<history>, <base>/<version>/<file>
ROOT="$STATE/root"
DIR="$ROOT$BASE_PATH"
rm -rf "$DIR/$VERSION"
mkdir -p "$DIR/$VERSION"
chmod 755 "$ROOT" "$DIR"
DATE="$(date +%Y-%m-%d)"
{
  printf 'Update Version : %s\r\n' "$VERSION"
  printf 'Date : %s\r\n' "$DATE"
  printf 'Log : %s\r\n' "$LOG"
  printf 'Update Path : %s\r\n' "$VERSION"
  printf -- '-------------------------------------------\r\n'
  printf 'File,Size,Hash,Version,Mandatory,LastUpdate\r\n'
  for f in "$@"; do
    name="$(basename "$f")"
    cp "$f" "$DIR/$VERSION/$name"
    printf '%s,%s,%s,%s,Y,%s\r\n' "$name" "$(stat -c %s "$f")" "$(sha512sum "$f" | cut -d' ' -f1)" "$VERSION" "$DATE"
  done
} > "$DIR/$LIST_FILE.tmp"
mv "$DIR/$LIST_FILE.tmp" "$DIR/$LIST_FILE"

# the history: header, then per version a 16-wide name, Y/N, yyyyMMdd and the log; a version
# published again replaces its line
[ -f "$DIR/$HIST_FILE" ] || printf '[QUALEFENUpdater::HistVersionHeader]\r\n' > "$DIR/$HIST_FILE"
{
  awk -v v="$VERSION" 'NR == 1 { print; next } { n = substr($0, 1, 16); gsub(/ /, "", n); if (n != v) print }' "$DIR/$HIST_FILE"
  printf '%-16.16s%s%s%s\r\n' "$VERSION" "$MANDATORY" "$(date +%Y%m%d)" "$LOG"
} > "$DIR/$HIST_FILE.tmp"
mv "$DIR/$HIST_FILE.tmp" "$DIR/$HIST_FILE"
chmod -R a+rX "$DIR"

[ -f "$STATE/ssh_host_ed25519_key" ] || ssh-keygen -q -t ed25519 -N '' -f "$STATE/ssh_host_ed25519_key"
cat > "$STATE/sshd_config" <<CONF
ListenAddress 127.0.0.1
Port $PORT
HostKey $STATE/ssh_host_ed25519_key
PidFile $STATE/sshd.pid
UsePAM no
PasswordAuthentication yes
KbdInteractiveAuthentication no
PubkeyAuthentication no
PermitRootLogin no
AllowUsers $USER_NAME
AllowTcpForwarding no
X11Forwarding no
Subsystem sftp internal-sftp
ChrootDirectory $ROOT
ForceCommand internal-sftp
CONF
/usr/sbin/sshd -f "$STATE/sshd_config"
for _ in $(seq 50); do in_use "$PORT" && break; sleep 0.1; done
in_use "$PORT" || { echo "sshd did not start on 127.0.0.1:$PORT" >&2; exit 1; }

# the updater's settings, beside MireNia.exe
mkdir -p "$OUT_DIR"
cat > "$OUT_DIR/updater.xml" <<XML
<?xml version="1.0" encoding="utf-8"?>
<updater>
  <server host1="127.0.0.1" host2="127.0.0.1" port="$PORT" />
</updater>
XML
echo "update server: sftp://$USER_NAME@127.0.0.1:$PORT$BASE_PATH (version $VERSION, $# file(s)); settings: $OUT_DIR/updater.xml"
