# Shared by the scripts: start_db NAME makes sure MariaDB runs and the database NAME exists with the
# program's user onedlp/onedlp and the tables of NSEC.Core/schema.sql; start_display gives programs a
# virtual X display when none is set.
root="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"

start_db() {
  if ! mysqladmin ping --silent >/dev/null 2>&1; then
    service mariadb start >/dev/null 2>&1 || (mysqld_safe >/dev/null 2>&1 &)
    for _ in $(seq 30); do mysqladmin ping --silent >/dev/null 2>&1 && break; sleep 1; done
  fi
  mysql -uroot <<SQL
CREATE DATABASE IF NOT EXISTS \`$1\` DEFAULT CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'onedlp'@'localhost' IDENTIFIED BY 'onedlp';
CREATE USER IF NOT EXISTS 'onedlp'@'127.0.0.1' IDENTIFIED BY 'onedlp';
GRANT ALL ON \`$1\`.* TO 'onedlp'@'localhost';
GRANT ALL ON \`$1\`.* TO 'onedlp'@'127.0.0.1';
SQL
  mysql -uroot "$1" < "$root/NSEC.Core/schema.sql"
}

start_display() {
  [ -n "${DISPLAY:-}" ] && return
  export DISPLAY=:99
  # A second Xvfb on :99 exits at once when one runs; a stale lock of an ended one is replaced.
  (Xvfb :99 -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 &)
  for _ in $(seq 20); do
    kill -0 "$(tr -d ' \n' 2>/dev/null < /tmp/.X99-lock)" 2>/dev/null && [ -e /tmp/.X11-unix/X99 ] && break
    sleep 0.5
  done
}
