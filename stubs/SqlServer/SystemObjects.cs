// Stand-in for Microsoft SQL Server: the server's own objects that the suite calls (msdb's job
// procedures and tables, sys.databases, xp_servicecontrol, sp_password, SERVERPROPERTY), kept as
// plain MariaDB tables, views and procedures in the databases master and msdb. They record what
// they are asked; no job is ever scheduled or run.
using MySqlConnector;

namespace SqlServerStandIn;

static class SystemObjects
{
    public const byte Major = 11;
    public const int Build = 7001;
    public const string ProductName = "Microsoft SQL Server";
    public static readonly string Version = $"Microsoft SQL Server 2012 - 11.0.{Build}.0 (X64) Express Edition (64-bit) on MariaDB (stand-in)";

    public static string ServerProperty(string name) => name.ToLowerInvariant() switch
    {
        "productversion" => $"'11.0.{Build}.0'",
        "productlevel" => "'SP4'",
        "edition" => "'Express Edition (64-bit)'",
        "engineedition" => "4",
        "machinename" or "servername" => SqlRewriter.Quote(Environment.MachineName),
        "collation" => "'SQL_Latin1_General_CP1_CI_AS'",
        "isintegratedsecurityonly" or "isclustered" or "isfulltextinstalled" or "issingleuser" => "0",
        _ => "NULL",
    };

    /// <summary>SQL Server's number for a MariaDB error.</summary>
    public static int ErrorNumber(MySqlException e) => e.SqlState == "45000" ? e.Number : e.Number switch
    {
        1146 => 208,    // invalid object name
        1054 => 207,    // invalid column name
        1062 => 2627,   // duplicate key
        1451 or 1452 => 547, // foreign key
        1048 or 1364 => 515, // cannot insert NULL
        1049 => 911,    // unknown database
        1050 => 2714,   // object exists
        1064 => 102,    // syntax
        1305 => 2812,   // no such procedure
        1406 => 8152,   // truncated
        1213 => 1205,   // deadlock
        1205 => 1222,   // lock timeout
        _ => 50000,
    };

    public static void CreateDatabase(string name)
    {
        using var c = Session.Connect("");
        using var cmd = new MySqlCommand($"CREATE DATABASE IF NOT EXISTS `{name.Replace("`", "``")}` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci", c);
        cmd.ExecuteNonQuery();
    }

    /// <summary>Creates (or renews) the system objects; safe to run at every start.</summary>
    public static void Install()
    {
        CreateDatabase("master");
        CreateDatabase("msdb");
        using var c = Session.Connect("master");
        foreach (var sql in Script)
        {
            using var cmd = new MySqlCommand(sql, c);
            cmd.ExecuteNonQuery();
        }
    }

    static readonly string[] Script =
    {
        // typed conversions: CAST(x AS int) and COUNT(...) must come back as int, CAST(x AS bit) as bit
        "CREATE OR REPLACE FUNCTION master.to_int(v DOUBLE) RETURNS INT DETERMINISTIC RETURN TRUNCATE(v, 0)",
        "CREATE OR REPLACE FUNCTION master.to_smallint(v DOUBLE) RETURNS SMALLINT DETERMINISTIC RETURN TRUNCATE(v, 0)",
        "CREATE OR REPLACE FUNCTION master.to_tinyint(v DOUBLE) RETURNS TINYINT UNSIGNED DETERMINISTIC RETURN TRUNCATE(v, 0)",
        "CREATE OR REPLACE FUNCTION master.to_bit(v DOUBLE) RETURNS TINYINT(1) DETERMINISTIC RETURN v <> 0",

        // sys.databases (creation date: the oldest table of the database) and INFORMATION_SCHEMA.TABLES of the current database
        @"CREATE OR REPLACE VIEW master.sys_databases AS
          SELECT s.SCHEMA_NAME AS name, master.to_int(ROW_NUMBER() OVER (ORDER BY s.SCHEMA_NAME)) AS database_id,
                 COALESCE((SELECT MIN(t.CREATE_TIME) FROM information_schema.TABLES t WHERE t.TABLE_SCHEMA = s.SCHEMA_NAME), NOW()) AS create_date
          FROM information_schema.SCHEMATA s
          WHERE s.SCHEMA_NAME NOT IN ('mysql', 'information_schema', 'performance_schema', 'sys')",
        @"CREATE OR REPLACE VIEW master.information_schema_tables AS
          SELECT TABLE_SCHEMA AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, TABLE_NAME, IF(TABLE_TYPE = 'VIEW', 'VIEW', 'BASE TABLE') AS TABLE_TYPE
          FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()",

        // xp_servicecontrol: records each request and answers the state kept in master.service_state
        "CREATE TABLE IF NOT EXISTS master.service_state (service_name VARCHAR(128) PRIMARY KEY, state VARCHAR(32) NOT NULL)",
        "INSERT IGNORE INTO master.service_state VALUES ('MSSQLSERVER', 'Running.'), ('SQLServerAgent', 'Stopped.')",
        "CREATE TABLE IF NOT EXISTS master.service_requests (id INT AUTO_INCREMENT PRIMARY KEY, requested DATETIME(3) NOT NULL, action VARCHAR(32), service_name VARCHAR(128))",
        @"CREATE OR REPLACE PROCEDURE master.xp_servicecontrol(IN action VARCHAR(32), IN service VARCHAR(128))
          BEGIN
            INSERT INTO master.service_requests (requested, action, service_name) VALUES (NOW(3), action, service);
            SELECT IFNULL((SELECT s.state FROM master.service_state s WHERE s.service_name = service), 'Stopped.') AS `Current Service State`;
          END",

        // sp_password: records who changed a password (any password is accepted at login here)
        "CREATE TABLE IF NOT EXISTS master.password_changes (id INT AUTO_INCREMENT PRIMARY KEY, changed DATETIME(3) NOT NULL, loginame VARCHAR(128))",
        @"CREATE OR REPLACE PROCEDURE master.sp_password(IN old VARCHAR(128), IN new VARCHAR(128), IN loginame VARCHAR(128))
          INSERT INTO master.password_changes (changed, loginame) VALUES (NOW(3), loginame)",

        // msdb: SQL Server Agent's job tables, as far as the suite reads them
        @"CREATE TABLE IF NOT EXISTS msdb.sysjobs (job_id CHAR(36) PRIMARY KEY, name VARCHAR(128) NOT NULL UNIQUE, enabled TINYINT UNSIGNED NOT NULL,
          description LONGTEXT, start_step_id INT NOT NULL DEFAULT 1, category_id INT NOT NULL DEFAULT 0,
          date_created DATETIME(3) NOT NULL, date_modified DATETIME(3) NOT NULL, version_number INT NOT NULL DEFAULT 1)",
        @"CREATE TABLE IF NOT EXISTS msdb.sysjobsteps (job_id CHAR(36) NOT NULL, step_id INT NOT NULL, step_name VARCHAR(128) NOT NULL,
          subsystem VARCHAR(40) NOT NULL, command LONGTEXT, database_name VARCHAR(128), on_success_action TINYINT UNSIGNED NOT NULL DEFAULT 1,
          on_fail_action TINYINT UNSIGNED NOT NULL DEFAULT 2, last_run_outcome INT NOT NULL DEFAULT 0, last_run_date INT NOT NULL DEFAULT 0,
          last_run_time INT NOT NULL DEFAULT 0, PRIMARY KEY (job_id, step_id))",
        @"CREATE TABLE IF NOT EXISTS msdb.sysschedules (schedule_id INT AUTO_INCREMENT PRIMARY KEY, schedule_uid CHAR(36) NOT NULL, name VARCHAR(128) NOT NULL,
          enabled INT NOT NULL, freq_type INT NOT NULL, freq_interval INT NOT NULL, freq_subday_type INT NOT NULL, freq_subday_interval INT NOT NULL DEFAULT 0,
          freq_relative_interval INT NOT NULL DEFAULT 0, freq_recurrence_factor INT NOT NULL DEFAULT 0, active_start_date INT NOT NULL,
          active_end_date INT NOT NULL DEFAULT 99991231, active_start_time INT NOT NULL, active_end_time INT NOT NULL DEFAULT 235959,
          date_created DATETIME(3) NOT NULL, date_modified DATETIME(3) NOT NULL)",
        @"CREATE TABLE IF NOT EXISTS msdb.sysjobschedules (schedule_id INT NOT NULL, job_id CHAR(36) NOT NULL, next_run_date INT NOT NULL DEFAULT 0,
          next_run_time INT NOT NULL DEFAULT 0, PRIMARY KEY (schedule_id, job_id))",
        @"CREATE TABLE IF NOT EXISTS msdb.sysjobservers (job_id CHAR(36) NOT NULL, server_id INT NOT NULL, last_run_outcome TINYINT UNSIGNED NOT NULL DEFAULT 5,
          last_outcome_message VARCHAR(4000), last_run_date INT NOT NULL DEFAULT 0, last_run_time INT NOT NULL DEFAULT 0,
          last_run_duration INT NOT NULL DEFAULT 0, PRIMARY KEY (job_id, server_id))",
        @"CREATE TABLE IF NOT EXISTS msdb.sysjobhistory (instance_id INT AUTO_INCREMENT PRIMARY KEY, job_id CHAR(36) NOT NULL, step_id INT NOT NULL,
          step_name VARCHAR(128) NOT NULL, message VARCHAR(4000), run_status INT NOT NULL, run_date INT NOT NULL, run_time INT NOT NULL, run_duration INT NOT NULL)",
        @"CREATE TABLE IF NOT EXISTS msdb.backupset (backup_set_id INT AUTO_INCREMENT PRIMARY KEY, database_name VARCHAR(128), type CHAR(1),
          backup_start_date DATETIME(3), backup_finish_date DATETIME(3))",
        "CREATE OR REPLACE VIEW msdb.sysjobs_view AS SELECT * FROM msdb.sysjobs",
        "CREATE OR REPLACE VIEW msdb.sysschedules_localserver_view AS SELECT * FROM msdb.sysschedules",

        // msdb's job procedures, with the parameters the suite's script passes
        @"CREATE OR REPLACE PROCEDURE msdb.sp_add_job(IN job_name VARCHAR(128), IN enabled TINYINT UNSIGNED, IN description LONGTEXT, OUT job_id CHAR(36))
          BEGIN
            SET job_id = UPPER(UUID());
            INSERT INTO msdb.sysjobs (job_id, name, enabled, description, date_created, date_modified)
            VALUES (job_id, job_name, IFNULL(enabled, 1), IFNULL(description, ''), NOW(3), NOW(3));
          END",
        @"CREATE OR REPLACE PROCEDURE msdb.sp_add_jobstep(IN job_id CHAR(36), IN step_id INT, IN step_name VARCHAR(128), IN subsystem VARCHAR(40),
            IN command LONGTEXT, IN database_name VARCHAR(128), IN on_success_action TINYINT UNSIGNED, IN on_fail_action TINYINT UNSIGNED)
          INSERT INTO msdb.sysjobsteps (job_id, step_id, step_name, subsystem, command, database_name, on_success_action, on_fail_action)
          VALUES (job_id, IFNULL(step_id, 1), step_name, IFNULL(subsystem, 'TSQL'), command, database_name, IFNULL(on_success_action, 1), IFNULL(on_fail_action, 2))",
        @"CREATE OR REPLACE PROCEDURE msdb.sp_add_jobschedule(IN job_id CHAR(36), IN name VARCHAR(128), IN enabled INT, IN freq_type INT,
            IN freq_interval INT, IN freq_subday_type INT, IN active_start_time INT)
          BEGIN
            INSERT INTO msdb.sysschedules (schedule_uid, name, enabled, freq_type, freq_interval, freq_subday_type, active_start_date, active_start_time, date_created, date_modified)
            VALUES (UPPER(UUID()), name, IFNULL(enabled, 1), freq_type, IFNULL(freq_interval, 0), IFNULL(freq_subday_type, 0),
                    DATE_FORMAT(NOW(), '%Y%m%d'), IFNULL(active_start_time, 0), NOW(3), NOW(3));
            INSERT INTO msdb.sysjobschedules (schedule_id, job_id) VALUES (LAST_INSERT_ID(), job_id);
          END",
        @"CREATE OR REPLACE PROCEDURE msdb.sp_add_jobserver(IN job_id CHAR(36), IN server_name VARCHAR(128))
          INSERT INTO msdb.sysjobservers (job_id, server_id) VALUES (job_id, 0)",
        @"CREATE OR REPLACE PROCEDURE msdb.sp_delete_job(IN job_id CHAR(36), IN job_name VARCHAR(128), IN delete_unused_schedule TINYINT)
          BEGIN
            DECLARE jid CHAR(36) DEFAULT IFNULL(job_id, (SELECT j.job_id FROM msdb.sysjobs j WHERE j.name = job_name));
            IF jid IS NULL OR NOT EXISTS (SELECT 1 FROM msdb.sysjobs j WHERE j.job_id = jid) THEN
              SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 14262, MESSAGE_TEXT = 'The specified @job_name does not exist.';
            END IF;
            IF IFNULL(delete_unused_schedule, 1) <> 0 THEN
              DELETE s FROM msdb.sysschedules s JOIN msdb.sysjobschedules js ON js.schedule_id = s.schedule_id
              WHERE js.job_id = jid AND NOT EXISTS (SELECT 1 FROM msdb.sysjobschedules o WHERE o.schedule_id = s.schedule_id AND o.job_id <> jid);
            END IF;
            DELETE js FROM msdb.sysjobschedules js WHERE js.job_id = jid;
            DELETE st FROM msdb.sysjobsteps st WHERE st.job_id = jid;
            DELETE sv FROM msdb.sysjobservers sv WHERE sv.job_id = jid;
            DELETE h FROM msdb.sysjobhistory h WHERE h.job_id = jid;
            DELETE j FROM msdb.sysjobs j WHERE j.job_id = jid;
          END",
    };
}
