#!/usr/bin/env bash
# Avvia (start) o ferma (stop) gli host che sostituiscono quelli della suite:
#   MariaDB, lo stand-in di SQL Server (stubs/SqlServer, porta $SQLSERVER_PORT, predefinita 14330)
#   con il catalogo $SQLSERVER_CATALOG (predefinito OBRAZO) ricreato dagli script di db/,
#   i valori di registro dell'installazione (stubs/RegistrySetup) che puntano allo stand-in, con la cartella
#   dei programmi (PATH) dove stubs/LegacyExe prende il nome degli eseguibili della suite,
#   e lo stand-in dei servizi web (stubs/WebServices, HTTPS su 127.0.0.1:$WEBSERVICES_PORT, predefinita 8443)
#   con il suo certificato reso attendibile (stubs/WebServices/make-cert.sh), e un server FTP anonimo
#   (vsftpd) su 127.0.0.1:$FTP_PORT (predefinita 2121) per la prova di connessione di DMTStoragePanel.
# Richiede la build di Enterprise.sln.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
port=${SQLSERVER_PORT:-14330}
catalog=${SQLSERVER_CATALOG:-OBRAZO}
logs=${TMPDIR:-/tmp}
wsport=${WEBSERVICES_PORT:-8443}
ftpport=${FTP_PORT:-2121}
ftpconf="$logs/enterprise-vsftpd-$ftpport.conf"
sqlserver="$root/stubs/SqlServer/bin/Debug/SqlServer.dll"
webservices="$root/stubs/WebServices/bin/Debug/WebServices.dll"

wait_for() { for _ in $(seq 1 60); do "$@" >/dev/null 2>&1 && return 0; sleep 1; done; echo "non risponde: $*" >&2; return 1; }

case "${1:-start}" in
start)
  if ! mysqladmin ping >/dev/null 2>&1; then
    service mariadb start >/dev/null 2>&1 || (mysqld_safe --user=mysql >"$logs/mariadb.log" 2>&1 &)
    wait_for mysqladmin ping
  fi
  # Ogni sessione TDS aperta tiene una connessione a MariaDB: i programmi in prova ne aprono molte.
  mysql -e "SET GLOBAL max_connections = 2000"
  pkill -f "$sqlserver" 2>/dev/null || true
  nohup dotnet "$sqlserver" "$port" >"$logs/sqlserver-standin.log" 2>&1 &
  wait_for bash -c "exec 3<>/dev/tcp/127.0.0.1/$port"
  mysql -e "DROP DATABASE IF EXISTS \`$catalog\`"
  for f in "$root"/db/*.sql; do
    dotnet "$sqlserver" --load "$f" --database "$catalog"
  done
  programmi="$root/stubs/LegacyExe/bin/Programmi"
  mono "$root/stubs/RegistrySetup/bin/Debug/RegistrySetup.exe" --server "127.0.0.1,$port" --catalog "$catalog" --user sa --password sa --path "$programmi"
  bash "$root/stubs/LegacyExe/install.sh" "$programmi" DBUp.exe GestLic.exe GDPRLog.exe Lorbemex.exe DMTBackup.exe AggiornaRegistry_TCPIP.exe StorageRun.exe
  bash "$root/stubs/WebServices/make-cert.sh" >/dev/null
  pkill -f "$webservices" 2>/dev/null || true
  nohup dotnet "$webservices" "$wsport" >"$logs/webservices-standin.log" 2>&1 &
  wait_for bash -c "exec 3<>/dev/tcp/127.0.0.1/$wsport"
  pkill -f "vsftpd $ftpconf" 2>/dev/null || true
  mkdir -p "$logs/enterprise-ftp" && chmod 755 "$logs/enterprise-ftp"
  printf '%s\n' listen=YES listen_ipv6=NO listen_address=127.0.0.1 listen_port=$ftpport anonymous_enable=YES \
    no_anon_password=YES "anon_root=$logs/enterprise-ftp" local_enable=NO background=YES \
    "secure_chroot_dir=$logs/enterprise-ftp" seccomp_sandbox=NO > "$ftpconf"
  vsftpd "$ftpconf"
  wait_for bash -c "exec 3<>/dev/tcp/127.0.0.1/$ftpport"
  ;;
stop)
  pkill -f "$sqlserver" 2>/dev/null || true
  pkill -f "$webservices" 2>/dev/null || true
  pkill -f "vsftpd $ftpconf" 2>/dev/null || true
  ;;
esac
