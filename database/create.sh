#!/usr/bin/env bash
# Creates, on the local MariaDB, the system database and one company database from the files
# beside this script, and the MariaDB logins of the seeded users (admin / admin, root / root); admin may
# also create routines for another definer, as the database updater (015 Comandos) does. Both databases
# are dropped first, so a second run starts them anew. Run it as a user that reaches MariaDB's
# root account through the unix socket (root on Debian); the server must run with
# lower_case_table_names=1.
#   database/create.sh [system database] [company database]     (default: root db000)
set -euo pipefail
cd "$(dirname "$0")"
SISTEMA=${1:-root}
EMPRESA=${2:-db000}

if [ "$(mysql -uroot -N -e 'SELECT @@lower_case_table_names')" != "1" ]; then
    echo "MariaDB must run with lower_case_table_names=1" >&2
    exit 1
fi

# Each routine file holds one CREATE statement without a delimiter, as 015 Comandos sends it.
rutinas() {
    echo 'DELIMITER ;;'
    for f in "$@"; do cat "$f"; echo ';;'; done
}

for db in "$SISTEMA" "$EMPRESA"; do
    mysql -uroot -e "DROP DATABASE IF EXISTS \`$db\`; CREATE DATABASE \`$db\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;"
done
mysql -uroot "$SISTEMA" < sistema.sql
# The administrator's report runner reads its catalogue from the system database with the routines of a company's.
rutinas routines/sistema/*.sql routines/spModulosConsultar.sql routines/spReportesConsultar.sql routines/spReportesConsultarOrdenNombre.sql \
    routines/spTiposParametrosProcedimientoReportePorReporteConsultar.sql | mysql -uroot "$SISTEMA"
mysql -uroot "$EMPRESA" < empresa.sql
mysql -uroot "$EMPRESA" < datos.sql
# Seed rows of each module (menu groups and options, catalogues): one file per module.
for f in datos/*.sql; do [ -e "$f" ] && mysql -uroot "$EMPRESA" < "$f"; done
mysql -uroot "$EMPRESA" -e "UPDATE Empresa SET BaseDatos = '$EMPRESA';"
mysql -uroot "$SISTEMA" -e "UPDATE BaseDato SET Nombre = '$EMPRESA' WHERE BaseDatoId = 1;"
rutinas routines/*.sql | mysql -uroot "$EMPRESA"

for host in localhost 127.0.0.1; do
    mysql -uroot -e "CREATE USER IF NOT EXISTS 'admin'@'$host' IDENTIFIED BY 'admin';
        GRANT ALL PRIVILEGES ON \`$SISTEMA\`.* TO 'admin'@'$host';
        GRANT ALL PRIVILEGES ON \`$EMPRESA\`.* TO 'admin'@'$host';
        GRANT SET USER ON *.* TO 'admin'@'$host';"
done
# The login root, for the jobs the code keeps for it (a new establishment or emission point, the main
# menu, the deletion of the database tools): a TCP account beside MariaDB's own root@localhost, which
# is left as it is. The server must run with skip-name-resolve, or a connection over 127.0.0.1 is taken
# for root@localhost.
mysql -uroot -e "CREATE USER IF NOT EXISTS 'root'@'127.0.0.1' IDENTIFIED BY 'root';
    GRANT ALL PRIVILEGES ON \`$SISTEMA\`.* TO 'root'@'127.0.0.1';
    GRANT ALL PRIVILEGES ON \`$EMPRESA\`.* TO 'root'@'127.0.0.1';
    GRANT SET USER ON *.* TO 'root'@'127.0.0.1';"
echo "Bases de datos $SISTEMA y $EMPRESA creadas; usuarios admin y root."
