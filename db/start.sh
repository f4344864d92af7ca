#!/usr/bin/env bash
# Starts a private MariaDB server for `merchantu` and loads db/*.sql into a fresh database.
#   data folder : ${MERCHANT_DB_DIR:-/tmp/merchantu-db}  (socket, pid and log live there too)
#   TCP         : 127.0.0.1:${MERCHANT_DB_PORT:-3306}
#   app login   : user merchantu on database merchantu (see App.config, db_conn)
# Re-runnable: a server already answering on the socket is reused. The database is created from
# db/*.sql when it does not exist; with --fresh it is dropped and re-created. The server is left running.
set -e

HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
DATA_DIR="${MERCHANT_DB_DIR:-/tmp/merchantu-db}"
PORT="${MERCHANT_DB_PORT:-3306}"
SOCK="$DATA_DIR/mariadb.sock"
PID_FILE="$DATA_DIR/mariadb.pid"
LOG_FILE="$DATA_DIR/mariadb.err"
DB_NAME=merchantu
DB_USER=merchantu
DB_PASS=merchantu

if ! command -v mariadbd >/dev/null 2>&1 && [ ! -x /usr/sbin/mariadbd ]; then
    echo "start.sh: installing mariadb-server" >&2
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
fi
export PATH="$PATH:/usr/sbin:/usr/bin"

root_sql() {
    mariadb --no-defaults --protocol=socket --socket="$SOCK" -uroot --default-character-set=utf8mb4 "$@"
}
alive() {
    mariadb-admin --no-defaults --protocol=socket --socket="$SOCK" -uroot --connect-timeout=2 ping >/dev/null 2>&1
}

if alive; then
    echo "start.sh: reusing the MariaDB server on $SOCK"
else
    mkdir -p "$DATA_DIR"
    if [ ! -d "$DATA_DIR/mysql" ]; then
        echo "start.sh: initialising $DATA_DIR"
        mariadb-install-db --no-defaults --user=root --datadir="$DATA_DIR" \
            --auth-root-authentication-method=socket --skip-test-db >"$DATA_DIR/install-db.log" 2>&1 \
            || { cat "$DATA_DIR/install-db.log" >&2; exit 1; }
    fi
    rm -f "$SOCK" "$SOCK.lock" "$PID_FILE"
    echo "start.sh: starting MariaDB on 127.0.0.1:$PORT (socket $SOCK)"
    # own session and no terminal: the server outlives this script and its caller's job
    setsid nohup mariadbd --no-defaults --user=root \
        --datadir="$DATA_DIR" --socket="$SOCK" --pid-file="$PID_FILE" --log-error="$LOG_FILE" \
        --port="$PORT" --bind-address=127.0.0.1 --skip-name-resolve \
        --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
        </dev/null >>"$DATA_DIR/mariadbd.out" 2>&1 &
    SERVER_PID=$!
    for _ in $(seq 1 120); do
        if alive; then break; fi
        if ! kill -0 "$SERVER_PID" 2>/dev/null; then
            echo "start.sh: mariadbd exited; end of $LOG_FILE:" >&2
            tail -n 30 "$LOG_FILE" >&2 || true
            exit 1
        fi
        sleep 0.5
    done
    if ! alive; then
        echo "start.sh: mariadbd did not answer within 60 s; end of $LOG_FILE:" >&2
        tail -n 30 "$LOG_FILE" >&2 || true
        exit 1
    fi
fi

if [ "$1" != "--fresh" ] && [ -n "$(root_sql -N -e "SHOW DATABASES LIKE '$DB_NAME'")" ]; then
    echo "start.sh: ready: database $DB_NAME already exists (--fresh re-creates it)"
    exit 0
fi

echo "start.sh: creating database $DB_NAME and user $DB_USER"
root_sql <<SQL
DROP DATABASE IF EXISTS \`$DB_NAME\`;
CREATE DATABASE \`$DB_NAME\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS '$DB_USER'@'127.0.0.1' IDENTIFIED BY '$DB_PASS';
CREATE USER IF NOT EXISTS '$DB_USER'@'localhost' IDENTIFIED BY '$DB_PASS';
ALTER USER '$DB_USER'@'127.0.0.1' IDENTIFIED BY '$DB_PASS';
ALTER USER '$DB_USER'@'localhost' IDENTIFIED BY '$DB_PASS';
GRANT ALL PRIVILEGES ON \`$DB_NAME\`.* TO '$DB_USER'@'127.0.0.1';
GRANT ALL PRIVILEGES ON \`$DB_NAME\`.* TO '$DB_USER'@'localhost';
FLUSH PRIVILEGES;
SQL

shopt -s nullglob
export LC_COLLATE=C   # name order for the glob below
for f in "$HERE"/*.sql; do
    echo "start.sh: loading $(basename "$f")"
    root_sql "$DB_NAME" <"$f"
done

echo "start.sh: ready: host 127.0.0.1 port $PORT socket $SOCK database $DB_NAME user $DB_USER"
