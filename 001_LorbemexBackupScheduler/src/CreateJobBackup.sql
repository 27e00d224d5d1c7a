SET XACT_ABORT ON
BEGIN TRANSACTION
DECLARE @jobId BINARY(16)
EXEC msdb.dbo.sp_add_job @job_name = N'MYDATABASENAME_Backup', @enabled = 1, @description = N'Backup automatico del database MYDATABASENAME', @job_id = @jobId OUTPUT
EXEC msdb.dbo.sp_add_jobstep @job_id = @jobId, @step_id = 1, @step_name = N'StepBackup', @subsystem = N'TSQL', @database_name = N'master', @on_success_action = 3, @on_fail_action = 2, @command = N'DECLARE @dir nvarchar(4000), @file nvarchar(4000) EXEC master.dbo.xp_instance_regread N''HKEY_LOCAL_MACHINE'', N''Software\Microsoft\MSSQLServer\MSSQLServer'', N''BackupDirectory'', @dir OUTPUT SET @dir = @dir + N''\MYDATABASENAME'' EXEC master.dbo.xp_create_subdir @dir SET @file = @dir + N''\MYDATABASENAME_'' + CONVERT(nvarchar(8), GETDATE(), 112) + N''.bak'' BACKUP DATABASE [MYDATABASENAME] TO DISK = @file WITH INIT'
EXEC msdb.dbo.sp_add_jobstep @job_id = @jobId, @step_id = 2, @step_name = N'StepDelete', @subsystem = N'TSQL', @database_name = N'master', @on_success_action = 1, @on_fail_action = 2, @command = N'DECLARE @date datetime, @dir nvarchar(4000) SET @date = DATEADD(week, -MYWEEKS, getdate()) EXEC master.dbo.xp_instance_regread N''HKEY_LOCAL_MACHINE'', N''Software\Microsoft\MSSQLServer\MSSQLServer'', N''BackupDirectory'', @dir OUTPUT SET @dir = @dir + N''\MYDATABASENAME'' EXEC master.dbo.xp_delete_file 0, @dir, N''bak'', @date'
EXEC msdb.dbo.sp_add_jobschedule @job_id = @jobId, @name = N'MYDATABASENAME_Backup', @enabled = 1, @freq_type = 4, @freq_interval = MYINTERVAL, @freq_subday_type = 1, @active_start_time = MYSTARTTIME
EXEC msdb.dbo.sp_add_jobserver @job_id = @jobId, @server_name = N'(local)'
COMMIT TRANSACTION
